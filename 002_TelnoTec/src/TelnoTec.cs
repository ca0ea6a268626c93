/*
 * Declares .NET bindings for a COM chart control and routes its events into .NET delegates.
 * ISPSSGraphCtrl and IFensaraIGraphArea are ComImport interfaces whose runtime-implemented members
 * forward each call to the COM object. _DSPSSGCtlEvents_EventProvider wraps the control's
 * connection point container. Adding a handler to any of its three events creates one
 * _DSPSSGCtlEvents_SinkHelper, advises it on the _DSPSSGCtlEvents connection point and stores it
 * in one list shared by all three events. When the control fires an event, it calls the matching
 * helper method, which invokes the stored delegate. Removing a handler unadvises that helper and
 * drops it from the list.
 */
namespace TelnoTec
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// With no class interface generated, COM clients reach this object only through the
    /// _DSPSSGCtlEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DSPSSGCtlEvents_SinkHelper : _DSPSSGCtlEvents
    {
        /// <summary>
        /// Each helper is created for a single handler, so at most one of these three delegates is
        /// set on it. The other two stay null, and their event methods then do nothing.
        /// </summary>
        public _DSPSSGCtlEvents_NewSizeEventHandler m_NewSizeDelegate = null;
        public _DSPSSGCtlEvents_DataHasDetachedEventHandler m_DataHasDetachedDelegate = null;
        public _DSPSSGCtlEvents_InitializationDoneEventHandler m_InitializationDoneDelegate = null;
        /// <summary>
        /// Cookie written by Advise. The remove accessor passes it to Unadvise to detach exactly
        /// this helper.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Called by the COM control through the connection point. The null check is needed for two
        /// reasons: helpers advised for the other two events receive this call too, and add calls
        /// Advise before it assigns the delegate.
        /// </summary>
        public void NewSize(int Width, int Height)
        {
            if (this.m_NewSizeDelegate != null)
            {
                this.m_NewSizeDelegate(Width, Height);
            }
        }

        /// <summary>
        /// Same dispatch as NewSize. It does nothing unless this helper was created by a
        /// DataHasDetached add.
        /// </summary>
        public void DataHasDetached()
        {
            if (this.m_DataHasDetachedDelegate != null)
            {
                this.m_DataHasDetachedDelegate();
            }
        }

        /// <summary>
        /// Same dispatch as NewSize. bSuccess is passed through unchanged to the handler.
        /// </summary>
        public void InitializationDone(bool bSuccess)
        {
            if (this.m_InitializationDoneDelegate != null)
            {
                this.m_InitializationDoneDelegate(bSuccess);
            }
        }
    }

    internal sealed partial class _DSPSSGCtlEvents_EventProvider : _DSPSSGCtlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init asks it for the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per added handler, shared by all three events. It is null before the first add
        /// and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Each add accessor checks this to decide whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the GUID of _DSPSSGCtlEvents and starts an empty helper
        /// list. It runs only while m_ConnectionPoint is null. The list is also null then, either
        /// initially or after a full remove, so no helpers are lost.
        /// </summary>
        private void Init()
        {
            Guid riid = typeof(_DSPSSGCtlEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add creates and advises its own helper. Adding the same delegate twice therefore
        /// advises twice, and the delegate runs twice per event until it is removed twice.
        /// </summary>
        public event _DSPSSGCtlEvents_NewSizeEventHandler NewSize
        {
            add
            {
                // Adds and removes of all three events lock on this provider, so the shared list
                // and connection point always change under the same lock.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DSPSSGCtlEvents_SinkHelper item = new _DSPSSGCtlEvents_SinkHelper();
                    // Advise hands the helper to the COM control and fills in its cookie. The
                    // helper joins the list only after Advise returns, so if Advise throws,
                    // nothing is recorded.
                    this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                    item.m_NewSizeDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    // The count is read before RemoveAt. It therefore reflects the list size
                    // including the removed helper. Because the loop breaks right after removal,
                    // the index shift does not matter. With no list (nothing added yet, or the last
                    // sink removed) the count is 0 and nothing is removed.
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSPSSGCtlEvents_SinkHelper helper = (_DSPSSGCtlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals matches an equal target and method. The loop stops at
                        // the first match, so one remove undoes one add. A delegate that was never
                        // added is ignored.
                        if ((helper.m_NewSizeDelegate != null) && helper.m_NewSizeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count covers the helpers of all three events before this removal.
                            // Example: one NewSize and one InitializationDone handler give count
                            // 2, so removing NewSize keeps the connection. A later removal of the
                            // InitializationDone handler sees count 1 and clears both fields.
                            if (count != 1)
                            {
                                break;
                            }
                            // With no helpers left, both references are dropped. The next add on
                            // any event then calls Init again and does a fresh lookup.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove logic as NewSize. Here helpers are created and matched through
        /// m_DataHasDetachedDelegate.
        /// </summary>
        public event _DSPSSGCtlEvents_DataHasDetachedEventHandler DataHasDetached
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DSPSSGCtlEvents_SinkHelper item = new _DSPSSGCtlEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                    item.m_DataHasDetachedDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSPSSGCtlEvents_SinkHelper helper = (_DSPSSGCtlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only helpers created by a DataHasDetached add can match. A helper
                        // holding an equal delegate under another event is left alone.
                        if ((helper.m_DataHasDetachedDelegate != null) && helper.m_DataHasDetachedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count != 1)
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove logic as NewSize. Here helpers are created and matched through
        /// m_InitializationDoneDelegate.
        /// </summary>
        public event _DSPSSGCtlEvents_InitializationDoneEventHandler InitializationDone
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DSPSSGCtlEvents_SinkHelper item = new _DSPSSGCtlEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                    item.m_InitializationDoneDelegate = value;
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSPSSGCtlEvents_SinkHelper helper = (_DSPSSGCtlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only helpers created by an InitializationDone add can match.
                        if ((helper.m_InitializationDoneDelegate != null) && helper.m_InitializationDoneDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count != 1)
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The container must be a COM object that supports the connection point container
        /// interface, or the cast throws InvalidCastException. A null container passes the cast,
        /// but the first add then fails in Init. Nothing is connected until a handler is added.
        /// </summary>
        public _DSPSSGCtlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Finalize, run here through reflection, unadvises the sinks that are still advised.
        /// </summary>
        public void Dispose()
        {
            // Finalize is looked up on object and invoked on this instance. Reflection dispatches
            // virtual methods to the most derived override, so this provider's Finalize runs.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Finalize has already run at this point, so the GC is told not to run it again.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// As a ComImport interface with no InterfaceType attribute, it is called through its vtable in
    /// declaration order. Members must not be reordered, inserted or removed. The DispId values
    /// serve only late-bound IDispatch calls, which is why they need not follow that order.
    /// InternalCall with the Runtime code type marks each method as implemented by the runtime's
    /// COM forwarding.
    /// </summary>
    [Guid("45BDC065-C39C-11CF-BF2B-0020AFF9DF1B"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISPSSGraphCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-552)]
        void AboutBox();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetItemData([In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        /// <summary>
        /// The result comes back as a VARIANT in an object. The caller must check its runtime type
        /// before using it.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetGDSIDs([MarshalAs(UnmanagedType.Struct)] out object pIDArray);
        [DispId(5), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSerializationMode([In] int serializationMode);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDataSetDescriptor([In, MarshalAs(UnmanagedType.BStr)] ref string pDescriptor);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void UpdateDataState();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void SwitchToInlineNextStore();
        /// <summary>
        /// A bool with no MarshalAs crosses a COM interface as VARIANT_BOOL. FRestricted and
        /// FHidden only change how type library browsers show the member.
        /// </summary>
        [DispId(0x38), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetModified([In] bool bFlag);
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSerializationEvent([In, ComAliasName("TelnoTec.FensaraIGraphSerializationEvent")] FensaraIGraphSerializationEvent bFlag);
        /// <summary>
        /// All three strings are marshalled as BSTRs and passed by reference.
        /// </summary>
        [DispId(3), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectChartItems([In, MarshalAs(UnmanagedType.BStr)] ref string pElement, [In, MarshalAs(UnmanagedType.BStr)] ref string pItem, [In, MarshalAs(UnmanagedType.BStr)] ref string pCriteria);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowItemProperties();
        /// <summary>
        /// The output size is given as two ints, xPoints and yPoints. ExportChartPercent below
        /// takes a single percent value instead.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportChart([In, MarshalAs(UnmanagedType.BStr)] ref string fname, [In, MarshalAs(UnmanagedType.BStr)] ref string fExportType, [In] int xPoints, [In] int yPoints, [In] bool showStatusDlg, [In] bool useTranslation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void ExportChartPercent([In, MarshalAs(UnmanagedType.BStr)] ref string fname, [In, MarshalAs(UnmanagedType.BStr)] ref string fExportType, [In] int percent, [In] bool showStatusDlg, [In] bool useTranslation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void Redraw();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. A null pointer
        /// from the control arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetTitle();
        /// <summary>
        /// The text goes in as a BSTR by value. The control answers with an IFensaraIGraphText.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText SetTitle([In, MarshalAs(UnmanagedType.BStr)] string pText);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteTitle();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetSubtitle();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText SetSubtitle([In, MarshalAs(UnmanagedType.BStr)] string pText);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteSubtitle();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetCaption();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText SetCaption([In, MarshalAs(UnmanagedType.BStr)] string pText);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteCaption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphDataRegion GetDataRegion();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphPanels GetPanels();
        /// <summary>
        /// The enum argument crosses COM as its underlying integer. ComAliasName only records the
        /// type library name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphAxis GetAxis([In, ComAliasName("TelnoTec.FensaraAxisType")] FensaraAxisType axisType);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphLegend GetLegend([In, ComAliasName("TelnoTec.FensaraIGraphLegendType")] FensaraIGraphLegendType legendType);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphElement GetElement([In, ComAliasName("TelnoTec.FensaraIGraphElementType")] FensaraIGraphElementType elementType);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertElement([In, ComAliasName("TelnoTec.FensaraIGraphElementType")] FensaraIGraphElementType elemType);
        /// <summary>
        /// Instance is a 16-bit short, so values outside -32768 to 32767 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void DeleteElement([In, ComAliasName("TelnoTec.FensaraIGraphElementType")] FensaraIGraphElementType elemType, [In] short Instance);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphVariablesMgr VariablesMgr();
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphWarnings Warnings();
        /// <summary>
        /// The return value is a VARIANT_BOOL converted to bool by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        bool IsDeadChart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        void DumpText([In, MarshalAs(UnmanagedType.BStr)] ref string fname);
        /// <summary>
        /// Both arguments are plain 32-bit ints passed in.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetActiveDataset([In] int originator, [In] int sequence);
    }

    /// <summary>
    /// The control's coclass interface: new IFensaraIGraph() creates IFensaraIGraphClass. It carries
    /// the control's members and its events.
    /// </summary>
    [Guid("45BDC065-C39C-11CF-BF2B-0020AFF9DF1B"), ComImport, CoClass(typeof(IFensaraIGraphClass))]
    public interface IFensaraIGraph : ISPSSGraphCtrl, _DSPSSGCtlEvents_Event
    {
    }

    /// <summary>
    /// The same vtable rule applies here. Each property takes a get slot and then a set slot, in
    /// declaration order, so the property order must stay as declared.
    /// </summary>
    [Guid("70778FE0-F6F6-11D1-9C09-0060975001E5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IFensaraIGraphArea
    {
        /// <summary>
        /// Both accessors share DispId 1. IDispatch tells them apart by the property-get or
        /// property-put call flag.
        /// </summary>
        [DispId(1)]
        int ForegroundColor { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(2)]
        int BackgroundColor { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The enum is read and written as its underlying integer. The aliases only carry the type
        /// library name.
        /// </summary>
        [DispId(3), ComAliasName("TelnoTec.FensaraFillType")]
        FensaraFillType FillType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: ComAliasName("TelnoTec.FensaraFillType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In, ComAliasName("TelnoTec.FensaraFillType")] set; }

        /// <summary>
        /// Read and written as a BSTR. A .NET null string travels as a null BSTR.
        /// </summary>
        [DispId(4)]
        string FillPattern { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [ComAliasName("TelnoTec.FensaraGradientStyle"), DispId(5)]
        FensaraGradientStyle GradientStyle { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraGradientStyle")] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TelnoTec.FensaraGradientStyle")] set; }

        [DispId(6)]
        string TextureName { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Like the other colors, this is a plain int. The interface does not define its encoding.
        /// </summary>
        [DispId(7)]
        int BorderColor { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(8)]
        int BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// BorderWeight is the only floating-point property here, marshalled as a COM double.
        /// </summary>
        [DispId(9)]
        double BorderWeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Like Show below, this bool crosses COM as VARIANT_BOOL.
        /// </summary>
        [DispId(10)]
        bool BorderTransparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(11)]
        bool Show { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
