/*
 * Declares the managed bindings for a native pivot-table COM control, so .NET code can drive the
 * control and receive its graph request. IFensaraPivotTable lists the control's methods and its
 * get/set accessor pairs. PivotTableClass repeats the same list as extern members that the runtime
 * routes into the native object. The PivotTable interface joins the two, so constructing it yields
 * a PivotTableClass. Calls flow from managed code into the component, and the one event flows the
 * other way: it enters through _DLandezaEvents by DispId and reaches subscribers as the
 * RequestGraph .NET event of _DLandezaEvents_Event.
 */
namespace landeza
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using TelnoTec;


    /// <summary>
    /// With no InterfaceType attribute, the runtime treats a ComImport interface as dual. Callers
    /// can then bind through the vtable, in declaration order after the IDispatch slots, or through
    /// Invoke with the DispIds. Adding, removing or reordering a member shifts every later slot.
    /// This GUID is the same one PivotTable carries, so both names describe one native interface.
    /// </summary>
    [Guid("B351E704-B5B8-11CD-9FFA-08002B368EE7"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IFensaraPivotTable
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime gives these members no managed body, and the
        /// runtime supplies the call into the COM object. PreserveSig is absent on every member, so
        /// a failing HRESULT is raised as a managed exception rather than returned to the caller.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Autofit();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearSelection();
        /// <summary>
        /// fileName and indString are marshaled as VARIANTs (UnmanagedType.Struct), so any value
        /// the marshaler can place in a VARIANT is accepted. bDumpGui uses the default COM
        /// marshaling for bool, which is a VARIANT_BOOL.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DumpTable([In, MarshalAs(UnmanagedType.Struct)] object fileName, [In, MarshalAs(UnmanagedType.Struct)] object indString, [In] bool bDumpGui);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Int4();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideCaption();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideFootnote();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Int1();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideTitle();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertFootnote([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectAllFootnotes();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectCaption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void SelectCorner();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectTable();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectTableBody();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectTitle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void ShowAll();
        /// <summary>
        /// DispIds are written in hexadecimal from here on. 0x11 is 17, the value after ShowAll's
        /// 16, and the sequence runs unbroken to 0x18, which is 24. ShowCaption's decimal 20 is
        /// 0x14 and sits in that run.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowAllFootnotes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void Int2();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Int3();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void ShowCaption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void ShowFootnote();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Int5([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void ShowTitle();
        /// <summary>
        /// bShow is marshaled as a VARIANT_BOOL, like the other bool parameters on this interface.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowWindow([In] bool bShow);
        /// <summary>
        /// This is declared after ShowWindow despite its higher DispId. Its place in the list fixes
        /// its vtable slot, so it must stay here. The element type comes from the graph-control
        /// library, and the subtype comes from FensaraGraphTypeInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)]
        void CreateChart([ComAliasName("TelnoTec.FensaraIGraphElementType"), In] TelnoTec.FensaraIGraphElementType enGraphType, [In] FensaraGraphTypeInfo enGraphSubType, [In] bool bSelCellsOnly);
        /// <summary>
        /// get_TitleText and set_TitleText share DispId 0x1b as the get and put halves of a single
        /// property. They are declared as plain methods, so C# callers invoke them by these names
        /// instead of through a property. The marshaler turns the returned BSTR into a managed
        /// string.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TitleText();
        /// <summary>
        /// Because the value is passed by ref, the caller must supply an assignable variable, not a
        /// literal. The [In] attribute means nothing is copied back into that variable after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        void set_TitleText([In, MarshalAs(UnmanagedType.BStr)] ref string retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        void NumericFormat([In, MarshalAs(UnmanagedType.BStr)] string format, [In] int numDecimals);
        /// <summary>
        /// Each accessor in this group returns a COM interface pointer, which the marshaler wraps
        /// in a runtime callable wrapper. That wrapper keeps a reference on the native object until
        /// it is collected or released through Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraDataCells DataCellArray();
        /// <summary>
        /// RowLabelArray and ColumnLabelArray both return IFensaraLabels. DispId 50 is 0x32, so the
        /// accessors from 0x31 through 0x36 form one contiguous run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraLabels RowLabelArray();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraLabels ColumnLabelArray();
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraLayerLabels LayerLabelArray();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraPivotMgr PivotManager();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraFootnotes FootnotesArray();
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Group();
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ungroup();
        /// <summary>
        /// pData is marshaled as an IUnknown pointer. The argument must therefore be a COM object,
        /// or a managed object the runtime can expose through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        void SetItemData([In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        void WriteControlData([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadControlData([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DataFile();
        /// <summary>
        /// DataFile follows the same get/put pattern as TitleText, with both accessors sharing
        /// DispId 0x3f. The setter again takes its value by ref, with [In] direction only.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DataFile([In, MarshalAs(UnmanagedType.BStr)] ref string retval);
        /// <summary>
        /// The bool result is the method's retval and crosses as a VARIANT_BOOL. A failing HRESULT
        /// throws an exception instead of producing false. The three dimension arguments are
        /// VARIANTs, like the arguments of DumpTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        bool InsertCategories([In, MarshalAs(UnmanagedType.Struct)] object rowDims, [In, MarshalAs(UnmanagedType.Struct)] object colDims, [In, MarshalAs(UnmanagedType.Struct)] object layerDims);
    }

    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of anything exported to COM, so it serves only as
    /// the type of managed subscribers. A handler receives the IPivotData the component passes,
    /// wrapped as a COM interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLandezaEvents_RequestGraphEventHandler([MarshalAs(UnmanagedType.Interface)] IPivotData pPivotData);


    /// <summary>
    /// InterfaceIsIDispatch means the component reaches this sink only through IDispatch.Invoke
    /// with the DispId. Unlike IFensaraPivotTable, member order here has no vtable meaning. This
    /// type is the one that PivotTableClass names in ComSourceInterfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("575916E2-D068-11CF-99CE-0020AFF9DED2")]
    public interface _DLandezaEvents
    {
        /// <summary>
        /// The DispId is FensaraIPivotEvent.eventidRequestGraph (101): the component fires the event
        /// by this number. PreserveSig keeps the handler's signature free of an HRESULT wrapper.
        /// </summary>
        [DispId((int)FensaraIPivotEvent.eventidRequestGraph), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void RequestGraph([MarshalAs(UnmanagedType.Interface)] IPivotData pPivotData);
    }


    /// <summary>
    /// The control's events as .NET events. The runtime creates the provider named here on the
    /// control and hands each add and remove to it.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_DLandezaEvents), typeof(_DLandezaEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DLandezaEvents_Event
    {
        /// <summary>
        /// The delegate's single IPivotData parameter mirrors _DLandezaEvents.RequestGraph, so the
        /// delegate and the sink method have to change together.
        /// </summary>
        event _DLandezaEvents_RequestGraphEventHandler RequestGraph;
    }


    /// <summary>
    /// The coclass interface: new PivotTable() creates PivotTableClass. It carries the table's
    /// members and its event.
    /// </summary>
    [Guid("B351E704-B5B8-11CD-9FFA-08002B368EE7"), CoClass(typeof(PivotTableClass)), ComImport]
    public interface PivotTable : IFensaraPivotTable, _DLandezaEvents_Event
    {
    }


    /// <summary>
    /// This COM coclass is created through its CLSID. Its members are extern and dispatched into
    /// the native component. The ComSourceInterfaces string is a null-separated list ended by a
    /// double null, and it names _DLandezaEvents as the event source. Without it, handlers could
    /// not be attached to RequestGraph.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("575916E3-D068-11CF-99CE-0020AFF9DED2"), ComSourceInterfaces("landeza._DLandezaEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PivotTableClass : IFensaraPivotTable, PivotTable, _DLandezaEvents_Event
    {
        /// <summary>
        /// Each DispId here must match the one on IFensaraPivotTable for the same member. The class
        /// and interface lists are kept in step by hand.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Autofit();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearSelection();
        /// <summary>
        /// This member has the same VARIANT marshaling as on the interface. Each MarshalAs here
        /// must match its counterpart there, or a call made through the class and a call made
        /// through the interface would pass different native types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void DumpTable([In, MarshalAs(UnmanagedType.Struct)] object fileName, [In, MarshalAs(UnmanagedType.Struct)] object indString, [In] bool bDumpGui);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Int4();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HideCaption();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HideFootnote();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Int1();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HideTitle();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertFootnote([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectAllFootnotes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void SelectCaption();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectCorner();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectTable();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectTableBody();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectTitle();
        /// <summary>
        /// 0x10 here and 16 on the interface are the same DispId, written in different bases.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void ShowAll();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowAllFootnotes();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Int2();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Int3();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void ShowCaption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern void ShowFootnote();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void Int5([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowTitle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void ShowWindow([In] bool bShow);
        /// <summary>
        /// CreateChart sits in the same position as on the interface, after ShowWindow, although
        /// 0x44 is the highest DispId in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)]
        public virtual extern void CreateChart([ComAliasName("TelnoTec.FensaraIGraphElementType"), In] TelnoTec.FensaraIGraphElementType enGraphType, [In] FensaraGraphTypeInfo enGraphSubType, [In] bool bSelCellsOnly);
        /// <summary>
        /// This is the class-side get half of the TitleText pair at 0x1b. Its matching setter below
        /// also takes its value by ref with [In] only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TitleText();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TitleText([In, MarshalAs(UnmanagedType.BStr)] ref string retval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        public virtual extern void NumericFormat([In, MarshalAs(UnmanagedType.BStr)] string format, [In] int numDecimals);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFensaraDataCells DataCellArray();
        /// <summary>
        /// The DispIds here must equal those on IFensaraPivotTable: 50 for rows, 0x33 for columns
        /// and 0x34 for layers. Calls made through IDispatch resolve by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFensaraLabels RowLabelArray();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFensaraLabels ColumnLabelArray();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFensaraLayerLabels LayerLabelArray();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFensaraPivotMgr PivotManager();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFensaraFootnotes FootnotesArray();
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Group();
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ungroup();
        /// <summary>
        /// As on the interface, the object is marshaled as an IUnknown pointer and not as a
        /// VARIANT.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetItemData([In, MarshalAs(UnmanagedType.IUnknown)] object pData);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteControlData([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReadControlData([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// The DataFile getter and setter share DispId 0x3f here, matching the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DataFile();
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DataFile([In, MarshalAs(UnmanagedType.BStr)] ref string retval);
        /// <summary>
        /// The bool retval is marshaled as a VARIANT_BOOL, and a failing HRESULT becomes an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern bool InsertCategories([In, MarshalAs(UnmanagedType.Struct)] object rowDims, [In, MarshalAs(UnmanagedType.Struct)] object colDims, [In, MarshalAs(UnmanagedType.Struct)] object layerDims);
        /// <summary>
        /// The method target applies MethodImpl to the event's add and remove accessors. Both
        /// accessors are therefore runtime-supplied, like the extern methods above, and have no
        /// managed body.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DLandezaEvents_RequestGraphEventHandler RequestGraph;
    }
}
