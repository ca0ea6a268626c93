/*
 * Declares a dual COM import interface for a legend object from an external COM server, extending
 * IFensaraIGraphLegend. Each member is forwarded by the runtime to the native object, by vtable
 * slot for early-bound calls and by DispId for late-bound ones. The getters return runtime-wrapped
 * COM interfaces for the title, labels, frame and item sub-objects. GetSummaryFunction and
 * SetSummaryFunction read and write a summary function together with up to two VARIANT parameters.
 */
namespace TelnoTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This must match the IID the server registers for this interface. It is distinct from the GUIDs
  /// of the other interfaces in the namespace.
  /// </summary>
  [Guid("70778FED-F6F6-11D1-9C09-0060975001E5")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
[ComImport]
  public interface IFensaraIGraphSizeLegend : IFensaraIGraphLegend
  {
    /// <summary>
    /// Vtable slots follow this declaration order, so members must not be moved or removed even
    /// when their DispIds would still resolve late-bound calls.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphText GetTitle();

    /// <summary>
    /// The optional pQuery goes across as a VARIANT. An omitted argument is sent as a missing value
    /// rather than null.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphText GetLabels([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphFrame GetFrame([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphArea GetSwatchItem([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pQuery);

    /// <summary>
    /// These item getters take no argument, unlike the labels, frame and swatch getters above. Each
    /// returns whatever interface pointer the server supplies, wrapped for managed use.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphSymbol GetSymbolItem();

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphLine GetLineItem();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphLine GetDotLineItemLine();

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFensaraIGraphSymbol GetDotLineItemSymbol();

    [DispId(9)]
    [ComAliasName("TelnoTec.FensaraTextAlign")]
    FensaraTextAlign TitleAlign { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraTextAlign")] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("TelnoTec.FensaraTextAlign")] set; }

    [DispId(10)]
    [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
    FensaraLegendTitleLocation TitleLocation { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] set; }

    [DispId(11)]
    [ComAliasName("TelnoTec.FensaraItemArrangement")]
    FensaraItemArrangement ItemArrangement { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraItemArrangement")] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("TelnoTec.FensaraItemArrangement")] set; }

    [DispId(12)]
    bool ItemsSameHeight { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    /// <summary>
    /// The DispIds jump from 12 to 102. Late-bound callers must use these exact numbers, and gaps
    /// carry no meaning for vtable calls.
    /// </summary>
    [DispId(102)]
    [ComAliasName("TelnoTec.FensaraOrientation")]
    FensaraOrientation StripOrientation { [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraOrientation")] get; [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("TelnoTec.FensaraOrientation")] set; }

    [DispId(103)]
    int NumberOfStripSymbols { [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    /// <summary>
    /// Returns the function as the result and its parameters through two out VARIANTs. Despite
    /// Optional, C# callers must still supply both out variables. An empty VARIANT coming back
    /// arrives as null.
    /// </summary>
    [DispId(104)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("TelnoTec.FensaraSummaryFunction")]
    FensaraSummaryFunction GetSummaryFunction([Optional, MarshalAs(UnmanagedType.Struct), Out] out object pvParam1, [Optional, MarshalAs(UnmanagedType.Struct), Out] out object pvParam2);

    /// <summary>
    /// Omitted vParam1 and vParam2 are sent as missing-argument VARIANTs. Supplied objects are
    /// converted by their runtime type, so an int arrives as VT_I4 and a double as VT_R8.
    /// </summary>
    [DispId(105)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetSummaryFunction([In] [ComAliasName("TelnoTec.FensaraSummaryFunction")] FensaraSummaryFunction sumFunc, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vParam1, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vParam2);
  }
}
