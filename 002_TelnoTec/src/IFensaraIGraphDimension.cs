/*
 * Exposes, over COM, the scale, tick, title and summary settings of one graph dimension. Every
 * member is an InternalCall stub, so no managed code runs: the runtime forwards each call to the
 * COM object through its vtable, or by DispId through IDispatch. Vtable slots follow declaration
 * order. Here that puts the six methods (DispIds 0x67, 0x68 and 0x79 to 0x7c) ahead of the
 * properties (0x69 to 0x78), so members must not be reordered or moved between regions. Strings
 * cross as BSTRs and object parameters as VARIANTs.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual with FDispatchable means the interface derives from IDispatch and can be reached
    /// either through its vtable or by DispId. The Guid is the IID that a cast to this interface
    /// asks the COM object for.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("70778FFB-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIGraphDimension
    {
        #region Methods

        /// <summary>
        /// iTick selects which major tick's label comes back, and the returned BSTR is turned into
        /// a managed string. No index check happens on this side, so the COM object alone decides
        /// which values of iTick are accepted.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMajorTickLabel([In] int iTick);
        /// <summary>
        /// Uses the same tick index as GetMajorTickLabel. pTitle is passed as a BSTR built for the
        /// duration of the call.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        void SetMajorTickLabel([In] int iTick, [In, MarshalAs(UnmanagedType.BStr)] string pTitle);

        /// <summary>
        /// Both out parameters are VARIANTs filled by the callee and returned next to the enum
        /// result. They have the same shape as the two optional arguments SetSummaryFunction takes.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("TelnoTec.FensaraSummaryFunction")]
        FensaraSummaryFunction GetSummaryFunction([Optional, MarshalAs(UnmanagedType.Struct)] out object pvParam1, [Optional, MarshalAs(UnmanagedType.Struct)] out object pvParam2);
        /// <summary>
        /// vParam1 and vParam2 are by-value VARIANTs. [Optional] marks them as omittable in
        /// metadata, so a caller can leave either out.
        /// </summary>
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSummaryFunction([In, ComAliasName("TelnoTec.FensaraSummaryFunction")] FensaraSummaryFunction sumFunc, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vParam1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vParam2);
        /// <summary>
        /// The summarize-by variable name is read and written as a BSTR pair at 0x7b and 0x7c,
        /// right after the summary-function pair.
        /// </summary>
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSummarizeByVar();
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSummarizeByVar([In, MarshalAs(UnmanagedType.BStr)] string pVarName);
        #endregion

        #region Properties

        /// <summary>
        /// A property's getter and setter share one DispId. IDispatch tells them apart by invoke
        /// kind (property get or put), not by id.
        /// </summary>
        [DispId(0x69)]
        bool ReverseScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)][param: In] set; }
        /// <summary>
        /// DataMin and DataMax have only getters, so there is no put slot for them and assigning
        /// either does not compile.
        /// </summary>
        [DispId(0x6a)]
        double DataMin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] get; }
        [DispId(0x6b)]
        double DataMax { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] get; }
        [DispId(0x6c)]
        double ScaleMin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)][param: In] set; }
        [DispId(0x6d)]
        bool ScaleMinAutomatic { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)][param: In] set; }
        [DispId(0x6e)]
        double ScaleMax { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6e)][param: In] set; }
        [DispId(0x6f)]
        bool ScaleMaxAutomatic { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)][param: In] set; }
        /// <summary>
        /// ComAliasName only records the type library's alias for the enum. The value still
        /// marshals as the enum's underlying integer.
        /// </summary>
        [DispId(0x70), ComAliasName("TelnoTec.FensaraIGraphTickFormat")]
        FensaraIGraphTickFormat TickFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)][return: ComAliasName("TelnoTec.FensaraIGraphTickFormat")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)][param: In, ComAliasName("TelnoTec.FensaraIGraphTickFormat")] set; }
        [DispId(0x71)]
        double TickInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)][param: In] set; }
        [DispId(0x72)]
        bool TickIntervalAutomatic { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)][param: In] set; }
        [DispId(0x73)]
        bool TicksStartAtZero { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)][param: In] set; }
        [DispId(0x74)]
        double TickIndent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)][param: In] set; }
        [DispId(0x75)]
        int NumberOfMajorTicks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)][param: In] set; }
        [DispId(0x76)]
        bool NumberOfMajorTicksAutomatic { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)][param: In] set; }
        [DispId(0x77)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This DispId is written in decimal: 120 is 0x78, the next id after Title's 0x77.
        /// </summary>
        [DispId(120), ComAliasName("TelnoTec.FensaraCategoryOrderType")]
        FensaraCategoryOrderType CategoryOrderType { [MethodImpl(MethodImplOptions.InternalCall), DispId(120)][return: ComAliasName("TelnoTec.FensaraCategoryOrderType")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(120)][param: In, ComAliasName("TelnoTec.FensaraCategoryOrderType")] set; }
        #endregion
    }
}
