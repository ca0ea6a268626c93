/*
 * Describes the COM interface for a mean-fit graph element. Its first eight members share DispIds
 * 1 to 8 with the histogram element's. Next come getters for the surface, line, label, label
 * connector and spike objects, each taking an optional VARIANT query. Four properties for the
 * confidence interval, total and subgroups follow. The getters hand back further interfaces whose
 * own properties are then set.
 */
namespace TelnoTec {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("70778FF7-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IFensaraIGraphMeanFitElement : IFensaraIGraphElement
    {
        /// <summary>
        /// The interface derives from IFensaraIGraphElement, but a ComImport interface's vtable
        /// lists only the members declared in it. So these eight must come first and keep this
        /// order.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphText GetKeyTitle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        IFensaraIGraphFrame GetKeyFrame();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        IFensaraIGraphText GetKeyDescription();
        /// <summary>
        /// Instance and Type have only a getter, so they expose values that the component sets
        /// itself.
        /// </summary>
        [DispId(4)]
        int Instance { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
        [DispId(5)]
        bool Key { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)][MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(6)]
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign KeyTitleAlign { [return: ComAliasName("TelnoTec.FensaraTextAlign")] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [param: ComAliasName("TelnoTec.FensaraTextAlign")] set; }
        [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        [DispId(7)]
        FensaraLegendTitleLocation KeyTitleLocation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] get; [param: ComAliasName("TelnoTec.FensaraLegendTitleLocation")][param: In][MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] set; }
        [DispId(8)]
        [ComAliasName("TelnoTec.FensaraIGraphElementType")]
        FensaraIGraphElementType Type { [return: ComAliasName("TelnoTec.FensaraIGraphElementType")] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] get; }
        /// <summary>
        /// As with the legend getters, pQuery crosses as an In-only VARIANT and may be left out, in
        /// which case Type.Missing is sent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphArea GetSurface([In][MarshalAs(UnmanagedType.Struct)][Optional] ref object pQuery);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        IFensaraIGraphLine GetLine([MarshalAs(UnmanagedType.Struct)][In][Optional] ref object pQuery);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphText GetLabel([MarshalAs(UnmanagedType.Struct)][In][Optional] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetLabelConnector([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pQuery);
        /// <summary>
        /// Slots follow declaration order, not DispId. GetSpike carries DispId 109 yet sits in the
        /// vtable right after GetLabelConnector, ahead of the properties numbered 105 to 108.
        /// Moving it would shift those later slots for vtable callers, while IDispatch callers
        /// would still bind correctly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphSpike GetSpike([In][MarshalAs(UnmanagedType.Struct)][Optional] ref object pQuery);
        [DispId(105)]
        bool ConfidenceInterval { [DispId(105)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(105)][MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The percent is passed as a double, and this declaration enforces no range. Any limits
        /// are left to the component.
        /// </summary>
        [DispId(106)]
        double ConfidenceIntervalPercent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(106)] get; [param: In][DispId(106)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(107)]
        bool Total { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(107)] get; [param: In][DispId(107)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(108)]
        bool Subgroups { [DispId(108)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] [DispId(108)] set; }
    }
}
