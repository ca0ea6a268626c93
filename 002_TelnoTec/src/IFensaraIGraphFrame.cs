/*
 * COM interface for a chart frame's look, with read-write properties for foreground and background
 * colors, fill type, pattern and gradient, texture name, border color, style, weight and
 * transparency, visibility and FrameOn. Every accessor is InternalCall with the Runtime code type,
 * so the runtime supplies its body and each get or set becomes one COM call to the control. A
 * caller that changes several properties therefore makes that many calls.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Frame styling sits on top of IFensaraIGraphArea and inherits its vtable slots in the same
    /// way. The setters take effect on the native chart right away; nothing here batches or rolls
    /// changes back.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("70778FE1-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIGraphFrame : IFensaraIGraphArea
    {
        /// <summary>
        /// Colors are plain ints; this interface sets no color format, so the value goes to the
        /// control as given.
        /// </summary>
        [DispId(1)]
        int ForegroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In] set; }
        [DispId(2)]
        int BackgroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        /// <summary>
        /// FillType is an enum with a ComAlias, while BorderStyle below is a bare int, so only
        /// FillType has named values here.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraFillType"), DispId(3)]
        FensaraFillType FillType { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraFillType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In, ComAliasName("TelnoTec.FensaraFillType")] set; }
        /// <summary>
        /// FillPattern and TextureName are marshaled as BSTR in both directions; which names are
        /// valid is up to the control.
        /// </summary>
        [DispId(4)]
        string FillPattern { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [ComAliasName("TelnoTec.FensaraGradientStyle"), DispId(5)]
        FensaraGradientStyle GradientStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [return: ComAliasName("TelnoTec.FensaraGradientStyle")] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TelnoTec.FensaraGradientStyle")] set; }
        [DispId(6)]
        string TextureName { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        int BorderColor { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(8)]
        int BorderStyle { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [param: In] set; }
        /// <summary>
        /// BorderWeight is a double, the only non-integer value in the frame.
        /// </summary>
        [DispId(9)]
        double BorderWeight { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(10)]
        bool BorderTransparent { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [param: In] set; }
        /// <summary>
        /// Show and FrameOn are separate properties with DispIds 11 and 0x65, so on the caller's
        /// side setting one does not set the other.
        /// </summary>
        [DispId(11)]
        bool Show { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// 0x65 is 101 in decimal, outside the run from 1 to 11 that the other members use;
        /// late-bound callers find the member by this DispId, not by its order.
        /// </summary>
        [DispId(0x65)]
        bool FrameOn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
