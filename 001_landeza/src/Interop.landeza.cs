/*
 * Declares the managed view of a COM component's pivot and chart data, and the wiring for its
 * RequestGraph event. Subscribing through _DLandezaEvents_EventProvider creates one
 * _DLandezaEvents_SinkHelper per handler and registers it with the component's connection point by
 * Advise. When the component raises the event it calls the sink's RequestGraph, which passes the
 * IPivotData argument to the stored delegate. The provider keeps its sinks in a list guarded by a
 * lock on itself, finds the connection point only on the first subscription, and drops both when
 * the last sink goes. IPivotData, IPivotColumns and IPivotColumn describe what handlers receive.
 */
namespace landeza {
    
    
    /// <summary>
    /// With no class interface, COM reaches the sink only through _DLandezaEvents, the event
    /// interface the connection point calls.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _DLandezaEvents_SinkHelper : landeza._DLandezaEvents {
        
        /// <summary>
        /// Public so the provider can set it after Advise. The component only sees the sink through
        /// _DLandezaEvents.
        /// </summary>
        public _DLandezaEvents_RequestGraphEventHandler m_RequestGraphDelegate;
        
        /// <summary>
        /// Cookie returned by Advise and later passed to Unadvise to end this sink's connection; it
        /// stays 0 until add_RequestGraph fills it through the out argument.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the component through _DLandezaEvents. It forwards pivotData to the one
        /// delegate held by this sink; with no delegate set, the call does nothing and returns.
        /// </summary>
        public void RequestGraph(IPivotData pivotData) {
            if ((this.m_RequestGraphDelegate != null)) {
                this.m_RequestGraphDelegate(pivotData);
                return;
            }
        }

        /// <summary>
        /// Starts with no cookie and no delegate; add_RequestGraph sets both, cookie first, then
        /// handler.
        /// </summary>
        internal _DLandezaEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_RequestGraphDelegate = null;
        }
    }
    
    internal sealed partial class _DLandezaEvents_EventProvider : landeza._DLandezaEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point for
        /// _DLandezaEvents.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every live sink, in subscription order, so remove_RequestGraph can find a
        /// handler's sink and its cookie. It is null until the first subscription and again after
        /// the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet initialised; add_RequestGraph checks this to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point by the GUID of _DLandezaEvents and creates an empty sink
        /// list. The GUID is copied to a local because FindConnectionPoint takes it by ref.
        /// </summary>
        private void Init() {
            System.Guid tmpGuid = typeof(landeza._DLandezaEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new sink, even for a handler already added, so adding the same
        /// handler twice gives two connections and two RequestGraph calls per event. The lock on
        /// this keeps add and remove from interleaving on the list and the connection point.
        /// </summary>
        public void add_RequestGraph(_DLandezaEvents_RequestGraphEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The sink is advised before its delegate is set; an event that arrives in between
                // finds the delegate null and is ignored by the sink.
                _DLandezaEvents_SinkHelper _SinkHelper = new _DLandezaEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie);
                _SinkHelper.m_RequestGraphDelegate = handler;
                // Added only after Advise returns, so a failing Advise leaves the list unchanged.
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first, in list order, whose delegate equals
        /// handler. With three sinks and a match at index 1, index 0 is skipped, index 1 is removed
        /// and unadvised, and two sinks remain. A null handler or one never added removes nothing.
        /// </summary>
        public void remove_RequestGraph(_DLandezaEvents_RequestGraphEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // count is read once. The loop stops right after a removal, so the index shift
                // from RemoveAt never reaches a later step. With no list (nothing added yet, or
                // the last sink removed) count is 0 and nothing is removed.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        _DLandezaEvents_SinkHelper _SinkHelper = ((_DLandezaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method as the one added still matches.
                        if (((_SinkHelper.m_RequestGraphDelegate != null) 
                                    && (_SinkHelper.m_RequestGraphDelegate.Equals(handler) != false))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie is read from the local sink, so taking it out of the list
                            // first does not lose it.
                            this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                            // count is the size before removal, so count greater than 1 means
                            // sinks remain and the connection point is kept.
                            if ((count > 1)) {
                                break;
                            }
                            // The last sink is gone: clearing both fields makes the next
                            // add_RequestGraph run Init again and start a fresh list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Explicit implementation, so subscribing through the _DLandezaEvents_Event interface goes
        /// through the locking add and remove methods above.
        /// </summary>
        event _DLandezaEvents_RequestGraphEventHandler landeza._DLandezaEvents_Event.RequestGraph {
            add { this.add_RequestGraph(value); }
            remove { this.remove_RequestGraph(value); }
        }
        
        /// <summary>
        /// The cast fails with an exception if the object does not implement the connection point
        /// container interface. No connection point is looked up here; that waits for the first
        /// subscription.
        /// </summary>
        public _DLandezaEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Invoking the virtual Finalize through reflection dispatches to this instance's
            // override, if one exists. SuppressFinalize then stops the garbage collector from
            // finalizing the object again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// One column of pivot data, a dual interface, so callers can use it through the vtable or
    /// through IDispatch with the DispIds shown. The getter and setter of each property share that
    /// property's DispId, and InternalCall means the runtime forwards each call to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F2C77742-7D17-11CF-8879-0020AFEE30B1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IPivotColumn {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int IoType {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int IoWidth {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int IoDec {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool Continuous {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string VarName {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string VarLabel {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ColumnData is exposed as a get_ and set_ method pair instead of a property. The value
        /// travels as a VARIANT, which is what UnmanagedType.Struct means for an object, so its
        /// managed type depends on what the component stores.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ColumnData();
        
        /// <summary>
        /// The value is passed by ref to match the COM signature, but In marshals it only toward
        /// the component, so changes made there are not copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_ColumnData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvData);
        
        /// <summary>
        /// The type comes from TelnoTec, so that interop assembly must be referenced alongside
        /// this one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphSlot")]
        TelnoTec.FensaraIGraphSlot VarAssignment {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphSlot")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphSlot")]
            set;
        }
    }
    
    /// <summary>
    /// Collection of IPivotColumn, declared as IUnknown-based, so calls go through the vtable only,
    /// even though members carry DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F2C77743-7D17-11CF-8879-0020AFEE30B1")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IPivotColumns {
        
        /// <summary>
        /// DispId 0 makes this the default member for automation clients. Which index is the first
        /// column is up to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IPivotColumn this[[System.Runtime.InteropServices.In()] int index] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The custom marshaler wraps the component's IEnumVARIANT as an IEnumerator, so foreach
        /// works over the columns. FRestricted hides this member from automation browsers and
        /// scripts.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Dual interface for the data behind one chart: its row count, chart kind and subtype, raw
    /// values, columns, titles and 3D flag. This is the argument a RequestGraph handler receives.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F2C77741-7D17-11CF-8879-0020AFEE30B1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IPivotData {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int NumRows {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Its values are those of FensaraIGraphElementType in TelnoTec.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")]
        TelnoTec.FensaraIGraphElementType ChartType {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        FensaraGraphTypeInfo ChartSubType {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The raw data comes back as a VARIANT converted to object; its managed shape, such as an
        /// array type, is decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_PivotData();
        
        /// <summary>
        /// As with set_ColumnData, ref with In sends the value to the component without copying any
        /// change back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_PivotData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvData);
        
        /// <summary>
        /// Read-only: callers get the component's column collection and change columns through it,
        /// not by replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        IPivotColumns Columns {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string ChartTitle {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string ChartSubTitle {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only here, with no setter, so callers cannot set the 3D flag directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool Is3D {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
