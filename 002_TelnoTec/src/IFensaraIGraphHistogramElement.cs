namespace TelnoTec {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The flags mark this as a dual, dispatchable interface. Calls can go through the vtable or
    /// through IDispatch by DispId, so slot order and DispIds must both match the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    [Guid("70778FF6-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIGraphHistogramElement : IFensaraIGraphElement
    {
        /// <summary>
        /// These eight members repeat the key members of IFensaraIGraphElement. A ComImport
        /// interface's vtable holds only the members it declares, so they must stay first and in
        /// this order, or every later call lands in the wrong slot.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphText GetKeyTitle();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphFrame GetKeyFrame();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphText GetKeyDescription();
        /// <summary>
        /// Read-only because only a getter is declared. Adding a setter would add a slot the COM
        /// object does not have.
        /// </summary>
        [DispId(4)]
        int Instance { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        bool Key { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        [DispId(6)]
        FensaraTextAlign KeyTitleAlign { [return: ComAliasName("TelnoTec.FensaraTextAlign")] [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: ComAliasName("TelnoTec.FensaraTextAlign")] set; }
        [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        [DispId(7)]
        FensaraLegendTitleLocation KeyTitleLocation { [DispId(7)] [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [param: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)]
        [ComAliasName("TelnoTec.FensaraIGraphElementType")]
        FensaraIGraphElementType Type { [return: ComAliasName("TelnoTec.FensaraIGraphElementType")] [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// pQuery is marshalled as a VARIANT and may be omitted. It is passed by ref, so a C#
        /// caller needs a variable even when it has nothing to pass.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphArea GetArea([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        /// <summary>
        /// Returns the line object for the normal curve. Its colour, style and weight are then set
        /// through IFensaraIGraphLine.
        /// </summary>
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphLine GetNormalCurve();
        /// <summary>
        /// DispId 103 follows the element-specific range that starts at 101. Keep it after
        /// GetNormalCurve so the vtable order stays unchanged.
        /// </summary>
        [DispId(103)]
        bool CumulativeHistogram { [DispId(103)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(103)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
