/*
 * Declares the managed view of a licensed, creatable COM chart control. Every method and event is
 * an extern InternalCall stub, so a call runs no managed code and is instead forwarded by the
 * runtime to the COM object. The class implements ISPSSGraphCtrl, IFensaraIGraph and the event
 * interface, and exposes no class interface of its own. Many methods return further COM interface
 * wrappers for text, axes, legends, elements, panels, variables and warnings, which callers then
 * set up through those wrappers' own members.
 */
namespace TelnoTec
{
    /// <summary>
    /// With ComImport and this Guid, `new IFensaraIGraphClass()` creates the COM class registered
    /// under that CLSID. FLicensed records in the type library that the class supports licensing,
    /// and FControl records that it is a control. The ComSourceInterfaces string is a
    /// null-separated list naming the one source interface whose connection point backs the three
    /// events at the end of the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("25E1A150-4B1E-11D1-86AE-0060975BE2D1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("TelnoTec._DSPSSGCtlEvents\0\0")]
    public class IFensaraIGraphClass : TelnoTec.ISPSSGraphCtrl, TelnoTec.IFensaraIGraph, TelnoTec._DSPSSGCtlEvents_Event
    {
        
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, so a container can call this through
        /// IDispatch by id alone. FHidden only keeps it out of type-library browsers and does not
        /// block calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The argument crosses as a raw IUnknown pointer, so the parameter's static type adds no
        /// checking. A managed object passed here reaches the control through a COM callable
        /// wrapper, and InAttribute makes the transfer one-way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetItemData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pData);
        
        /// <summary>
        /// Nothing is passed in. The control fills a VARIANT that the marshaler turns into a
        /// managed object on return, so callers must test its runtime type before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetGDSIDs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pIDArray);
        
        /// <summary>
        /// The mode crosses as a plain int, and which values are accepted is decided by the
        /// control, since the stub passes any int through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetSerializationMode([System.Runtime.InteropServices.InAttribute()] int serializationMode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void GetDataSetDescriptor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pDescriptor);
        
        /// <summary>
        /// Takes and returns nothing. As with the other stubs here, a failing HRESULT from the
        /// control surfaces as a COMException instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void UpdateDataState();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SwitchToInlineNextStore();
        
        /// <summary>
        /// FRestricted together with FHidden keeps this away from scripting hosts. The bool is
        /// marshaled as a VARIANT_BOOL by default in COM calls, so true travels as -1 and false as
        /// 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetModified([System.Runtime.InteropServices.InAttribute()] bool bFlag);
        
        /// <summary>
        /// The enum crosses as its underlying integer, and ComAliasName only records the
        /// type-library name without changing marshaling. An int cast to this enum that matches no
        /// defined member is still passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetSerializationEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphSerializationEvent")] TelnoTec.FensaraIGraphSerializationEvent bFlag);
        
        /// <summary>
        /// Each string is copied into a new BSTR for the call. Because of InAttribute on these ref
        /// parameters, any change the control makes is not copied back, so ref here only forces
        /// callers to pass variables rather than literals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SelectChartItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pItem, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pCriteria);
        
        /// <summary>
        /// The DispIds in this class do not follow declaration order, for example 3 and 4 come
        /// after 57. Late-bound calls still work because they resolve by id, not by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ShowItemProperties();
        
        /// <summary>
        /// Width and height arrive as xPoints and yPoints, and fname and fExportType are in-only
        /// BSTRs. Neither int is range-checked before the call, so a zero or negative size reaches
        /// the control as given. The two bools cross as VARIANT_BOOLs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ExportChart([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fname, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fExportType, [System.Runtime.InteropServices.InAttribute()] int xPoints, [System.Runtime.InteropServices.InAttribute()] int yPoints, [System.Runtime.InteropServices.InAttribute()] bool showStatusDlg, [System.Runtime.InteropServices.InAttribute()] bool useTranslation);
        
        /// <summary>
        /// Same as ExportChart, except that one int percent replaces xPoints and yPoints. The
        /// string and bool parameters marshal the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ExportChartPercent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fname, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fExportType, [System.Runtime.InteropServices.InAttribute()] int percent, [System.Runtime.InteropServices.InAttribute()] bool showStatusDlg, [System.Runtime.InteropServices.InAttribute()] bool useTranslation);
        
        /// <summary>
        /// Like the two export methods, this carries no FHidden or FRestricted flag, so it stays in
        /// the type library's visible surface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Redraw();
        
        /// <summary>
        /// The returned pointer is wrapped in a runtime callable wrapper typed as
        /// IFensaraIGraphText. That wrapper holds a COM reference until it is collected, so code
        /// that must free it promptly can call Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphText GetTitle();
        
        /// <summary>
        /// Unlike GetTitle, this member is hidden and takes the text by value as a BStr, so no ref
        /// variable is needed, and it also returns an IFensaraIGraphText. Title, subtitle and
        /// caption each repeat this Get/Set/Delete set with consecutive DispIds: 13-15, 16-18 and
        /// 19-21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphText SetTitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pText);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void DeleteTitle();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphText GetSubtitle();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphText SetSubtitle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pText);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void DeleteSubtitle();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphText GetCaption();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphText SetCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pText);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void DeleteCaption();
        
        /// <summary>
        /// Returns an interface wrapper that takes no arguments. If the control reports failure
        /// through its HRESULT, the caller sees a COMException rather than null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphDataRegion GetDataRegion();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphPanels GetPanels();
        
        /// <summary>
        /// axisType picks which axis object comes back and crosses as the enum's integer value. An
        /// out-of-range value cast to FensaraAxisType is passed through, so only the control can
        /// reject it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphAxis GetAxis([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraAxisType")] TelnoTec.FensaraAxisType axisType);
        
        /// <summary>
        /// Same selection pattern as GetAxis, keyed by FensaraIGraphLegendType instead of an axis
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphLegend GetLegend([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphLegendType")] TelnoTec.FensaraIGraphLegendType legendType);
        
        /// <summary>
        /// The result is typed as the base IFensaraIGraphElement. To reach element-specific
        /// members, the caller must narrow it to a derived interface such as
        /// IFensaraIGraphCloudElement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphElement GetElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")] TelnoTec.FensaraIGraphElementType elementType);
        
        /// <summary>
        /// InsertElement takes only a type, while DeleteElement also takes an instance number, so a
        /// deletion has to name which instance of that type it means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void InsertElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")] TelnoTec.FensaraIGraphElementType elemType);
        
        /// <summary>
        /// Instance is a 16-bit short, while IFensaraIGraphCloudElement.Instance is an int. An
        /// unchecked narrowing cast wraps, so 40000 becomes -25536. Check that values fit before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void DeleteElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")] TelnoTec.FensaraIGraphElementType elemType, [System.Runtime.InteropServices.InAttribute()] short Instance);
        
        /// <summary>
        /// Despite having no Get prefix, this method and Warnings return interface wrappers rather
        /// than perform an action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphVariablesMgr VariablesMgr();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TelnoTec.IFensaraIGraphWarnings Warnings();
        
        /// <summary>
        /// The result is converted from a VARIANT_BOOL, so any nonzero value the control returns
        /// reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern bool IsDeadChart();
        
        /// <summary>
        /// fname is an in-only BSTR, like the export file names, so the caller's variable is not
        /// updated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void DumpText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string fname);
        
        /// <summary>
        /// Both ints pass straight through unchecked, and this declaration does not tie originator
        /// and sequence together, so any pairing rules belong to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetActiveDataset([System.Runtime.InteropServices.InAttribute()] int originator, [System.Runtime.InteropServices.InAttribute()] int sequence);
        
        /// <summary>
        /// Subscribing goes through the COM connection point of the _DSPSSGCtlEvents source
        /// interface, not a managed delegate field. Remove handlers before releasing the control so
        /// the sink is disconnected.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event TelnoTec._DSPSSGCtlEvents_InitializationDoneEventHandler InitializationDone;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event TelnoTec._DSPSSGCtlEvents_DataHasDetachedEventHandler DataHasDetached;
        
        /// <summary>
        /// The handler's parameters are fixed by the _DSPSSGCtlEvents_NewSizeEventHandler delegate
        /// type, not by this declaration.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event TelnoTec._DSPSSGCtlEvents_NewSizeEventHandler NewSize;
    }
}
