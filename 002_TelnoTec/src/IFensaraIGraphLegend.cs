/*
 * Describes the COM interface used to reach a graph legend's parts and set its layout. The getters
 * return further COM interfaces (text, frame, area, symbol, line), whose own properties are then
 * changed. The four properties at the end set title placement and item layout directly. Because
 * the interface is dual, a call can bind through the vtable in declaration order or through
 * IDispatch by DispId, so both must match the type library.
 */
namespace TelnoTec {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("70778FEA-F6F6-11D1-9C09-0060975001E5")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphLegend
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphText GetTitle();
        /// <summary>
        /// pQuery is marshaled as a VARIANT and, being marked In, only travels to the component. C#
        /// lets COM callers omit it, and an omitted Optional object is passed as Type.Missing.
        /// GetFrame and GetSwatchItem work the same way.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetLabels([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphFrame GetFrame([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphArea GetSwatchItem([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        /// <summary>
        /// These getters and the two dot-line getters take no arguments, so each returns one fixed
        /// object rather than one chosen by a query.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        IFensaraIGraphSymbol GetSymbolItem();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphLine GetLineItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        IFensaraIGraphLine GetDotLineItemLine();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSymbol GetDotLineItemSymbol();
        /// <summary>
        /// ComAliasName only records the enum's type-library name. The value itself crosses as the
        /// enum's underlying integer.
        /// </summary>
        [DispId(9)]
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign TitleAlign { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraTextAlign")] get; [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: ComAliasName("TelnoTec.FensaraTextAlign")] set; }
        [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        [DispId(10)]
        FensaraLegendTitleLocation TitleLocation { [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("TelnoTec.FensaraLegendTitleLocation")][param: In] set; }
        [DispId(11)]
        [ComAliasName("TelnoTec.FensaraItemArrangement")]
        FensaraItemArrangement ItemArrangement { [DispId(11)] [return: ComAliasName("TelnoTec.FensaraItemArrangement")] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: ComAliasName("TelnoTec.FensaraItemArrangement")][param: In] [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// On a COM interface, bool is marshaled as VARIANT_BOOL by default, so the component sees
        /// -1 for true and 0 for false.
        /// </summary>
        [DispId(12)]
        bool ItemsSameHeight { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] get; [DispId(12)][MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
