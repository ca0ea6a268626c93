/*
 * Declares a dual COM import interface through which managed code drives an element object
 * supplied by an external COM server, which registers the IID shown below. No member has a managed
 * body. The runtime forwards each call to the native object, using the vtable slot for early-bound
 * calls and the member's DispId for late-bound ones through IDispatch. The getters return further
 * COM interfaces wrapped by the runtime, so callers move from this element to its text, frame,
 * area, line, connector and spike sub-objects and set properties on those.
 */
namespace TelnoTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The GUID must equal the IID the COM server answers to in QueryInterface, or the cast to this
  /// interface fails. FDual lets the same object be called both through the vtable and through
  /// IDispatch.
  /// </summary>
  [Guid("70778FF8-F6F6-11D1-9C09-0060975001E5")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
[ComImport]
  public interface IFensaraIGraphRegressionFitElement : IFensaraIGraphElement
  {
    /// <summary>
    /// The runtime lays out this interface's vtable from the members declared here, in source
    /// order. Reordering, inserting or removing a member shifts every slot after it, so early-bound
    /// calls would reach the wrong native method. DispIds only affect late binding.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphText GetKeyTitle();

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphFrame GetKeyFrame();

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphText GetKeyDescription();

    [DispId(4)]
    int Instance { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The [param: In] on each setter means the new value is marshalled one way, to the server, and
    /// nothing is copied back.
    /// </summary>
    [DispId(5)]
    bool Key { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(6)]
    [ComAliasName("TelnoTec.FensaraTextAlign")]
    FensaraTextAlign KeyTitleAlign { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraTextAlign")] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("TelnoTec.FensaraTextAlign")] set; }

    [DispId(7)]
    [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
    FensaraLegendTitleLocation KeyTitleLocation { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] set; }

    [DispId(8)]
    [ComAliasName("TelnoTec.FensaraIGraphElementType")]
    FensaraIGraphElementType Type { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraIGraphElementType")] get; }

    /// <summary>
    /// pQuery is a VARIANT passed by reference. C# allows COM callers to drop the ref keyword and
    /// to omit the argument, in which case a missing-argument value is sent. The [In] attribute
    /// keeps marshalling one way, into the call.
    /// </summary>
    [DispId(101)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphArea GetSurface([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(102)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphLine GetLine([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(103)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphText GetLabel([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(104)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphConnector GetLabelConnector([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    /// <summary>
    /// TypeLibFunc marks this member as hidden and restricted in the type library; callers can
    /// still invoke it through DispId 111.
    /// </summary>
    [DispId(111)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
    IFensaraIGraphText GetRSquareLabel([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(112)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphConnector GetRSquareLabelConnector([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    /// <summary>
    /// The DispIds run 111, 112, 113 and then return to 105. That is harmless, because late binding
    /// finds members by number while vtable calls use position.
    /// </summary>
    [DispId(113)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphSpike GetSpike([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(105)]
    bool IncludeConstant { [DispId(105), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(105), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(106)]
    bool MeanPredictionInterval { [DispId(106), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(106), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(107)]
    bool IndividualPredictionInterval { [DispId(107), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(107), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(108)]
    double PredictionIntervalPercent { [DispId(108), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(108), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(109)]
    bool Total { [DispId(109), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(109), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(110)]
    bool Subgroups { [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    /// <summary>
    /// IndexerName exposes this parameterized COM property to other .NET languages as RSquareLabel,
    /// with get_RSquareLabel and set_RSquareLabel accessors. C# reaches it as element[query]. C#
    /// indexers need an argument, so a caller with no query must pass a value such as Type.Missing.
    /// </summary>
    [IndexerName("RSquareLabel")]
    [DispId(114)]
    bool this[[In] [MarshalAs(UnmanagedType.Struct)] [Optional] object pQuery] { [DispId(114), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(114), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
  }
}
