/*
 * Extends the base graph element interface with accessors for a line, symbol, drop line, point and
 * line labels and their connectors, plus a summary function, interpolation and label placement.
 * The vtable begins with the base's eight members, then seven Get methods, the summary-function
 * pair and four properties. Each Get method hands back another COM interface pointer wrapped in a
 * runtime callable wrapper and takes an optional pQuery VARIANT.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This IID differs from the base's. Casting an element wrapper to this interface makes the
    /// runtime query the object for it, so an element that lacks it throws InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("70778FF2-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIGraphDotLineElement : IFensaraIGraphElement
    {
        #region Methods
        /// <summary>
        /// Base-interface members are re-declared with "new" because a COM import interface gets no
        /// vtable slots from its base; their order and DispIds 1 to 8 must match
        /// IFensaraIGraphElement or calls reach the wrong slot.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IFensaraIGraphText GetKeyTitle();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IFensaraIGraphFrame GetKeyFrame();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IFensaraIGraphText GetKeyDescription();
        #endregion

        #region Properties
        /// <summary>
        /// Instance and Type stay get-only, as in the base. Adding a setter here would insert a
        /// slot and shift every later member off the object's real layout.
        /// </summary>
        [DispId(4)]
        new int Instance { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        new bool Key { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)][param: In] set; }
        [DispId(6), ComAliasName("TelnoTec.FensaraTextAlign")]
        new FensaraTextAlign KeyTitleAlign { [return: ComAliasName("TelnoTec.FensaraTextAlign")][MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][param: In, ComAliasName("TelnoTec.FensaraTextAlign")] set; }
        [DispId(7), ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        new FensaraLegendTitleLocation KeyTitleLocation { [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")][MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][param: In, ComAliasName("TelnoTec.FensaraLegendTitleLocation")] set; }
        [DispId(8), ComAliasName("TelnoTec.FensaraIGraphElementType")]
        new FensaraIGraphElementType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)][return: ComAliasName("TelnoTec.FensaraIGraphElementType")] get; }
        #endregion

        #region Methods
        /// <summary>
        /// pQuery is a VARIANT passed by reference but marked [In], so the marshaler does not copy
        /// back any change the callee makes. A null interface pointer returned by the callee comes
        /// back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphLine GetLine([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSymbol GetSymbol([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        /// <summary>
        /// GetDropLine returns the same interface type as GetLine, but under its own DispId, 0x67
        /// against 0x65, so the two are distinct members to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphLine GetDropLine([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        /// <summary>
        /// The attribute order differs from its neighbours, but that has no effect; only the DispId
        /// and the declaration position matter for dispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        IFensaraIGraphText GetPointLabel([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetPointLabelConnector([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        /// <summary>
        /// This DispId is written in decimal: 110 is 0x6e, which sits between
        /// GetPointLabelConnector's 0x69 and GetLineLabelConnector's 0x6f. No member here uses 0x6a
        /// to 0x6d.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetLineLabel([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetLineLabelConnector([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);

        /// <summary>
        /// The signature matches IFensaraIGraphDimension.GetSummaryFunction, but the DispId is 120
        /// (0x78) rather than 0x79. DispIds belong to each interface, so late-bound calls must use
        /// this interface's numbers.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("TelnoTec.FensaraSummaryFunction")]
        FensaraSummaryFunction GetSummaryFunction([Optional, MarshalAs(UnmanagedType.Struct)] out object pvParam1, [Optional, MarshalAs(UnmanagedType.Struct)] out object pvParam2);
        /// <summary>
        /// On this interface 0x79 is the setter, whereas on the dimension interface 0x79 is the
        /// getter. Binding by name resolves this correctly, but reusing hard-coded ids across the
        /// two interfaces does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        void SetSummaryFunction([In, ComAliasName("TelnoTec.FensaraSummaryFunction")] FensaraSummaryFunction sumFunc, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vParam1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vParam2);
        #endregion

        #region Properties
        [DispId(0x74), ComAliasName("TelnoTec.FensaraLineInterpolation")]
        FensaraLineInterpolation Interpolation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)][return: ComAliasName("TelnoTec.FensaraLineInterpolation")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)][param: In, ComAliasName("TelnoTec.FensaraLineInterpolation")] set; }
        /// <summary>
        /// By default a bool on a COM interface marshals as VARIANT_BOOL, so the callee sees -1 for
        /// true and 0 for false.
        /// </summary>
        [DispId(0x75)]
        bool BreakLinesAtMissingValues { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)][param: In] set; }
        /// <summary>
        /// Point and line labels share the FensaraLineLabelLocation enum but are separate
        /// properties with their own ids.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraLineLabelLocation")]
        [DispId(0x76)]
        FensaraLineLabelLocation PointLabelLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)][return: ComAliasName("TelnoTec.FensaraLineLabelLocation")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)][param: In, ComAliasName("TelnoTec.FensaraLineLabelLocation")] set; }
        /// <summary>
        /// LineLabelLocation at 0x77 is the last declared member. New members belong after it so
        /// that every earlier slot keeps its position.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraLineLabelLocation")]
        [DispId(0x77)]
        FensaraLineLabelLocation LineLabelLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)][return: ComAliasName("TelnoTec.FensaraLineLabelLocation")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)][param: In, ComAliasName("TelnoTec.FensaraLineLabelLocation")] set; }
        #endregion
    }
}
