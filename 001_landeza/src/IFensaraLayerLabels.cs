/*
 * Declares a COM dual interface that managed code imports but does not implement. Callers use it
 * to read and change the text, formatting and footnotes of labels, and every call takes a
 * dimension index. Each member has a dispatch ID, so late-bound callers can reach the same member
 * by number. C# allows only one indexer per type, so every indexed property except the background
 * colour is written as a get_/set_ method pair sharing one DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace landeza
{
    /// <summary>
    /// COM uses this GUID as the interface identity when the object is queried, so changing it
    /// stops the cast to this interface from binding.
    /// </summary>
    [Guid("7A1D2E42-5281-11CF-8867-0020AFEE30B1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFensaraLayerLabels
    {
        [DispId(1)]
        void HideFootnotesAt([In] int dimIndex);

        [DispId(4)]
        int InsertNewFootnoteAt([In] int dimIndex, [In][MarshalAs(UnmanagedType.BStr)] string newText);

        [DispId(5)]
        void InsertSharedFootnoteAt([In] int dimIndex, [In] int footnoteIndex);

        [DispId(7)]
        void SelectLabelAt([In] int dimIndex);

        [DispId(8)]
        void SelectReferredFootnotesAt([In] int dimIndex);

        [DispId(9)]
        void ShowFootnotesAt([In] int dimIndex);

        /// <summary>
        /// IndexerName gives this indexer the name BackgroundColorAt in metadata, so COM and
        /// late-bound callers see an indexed property with that name rather than the default Item.
        /// </summary>
        [IndexerName("BackgroundColorAt")]
        [DispId(13)]
        int this[[In] int dimIndex] { [DispId(13)] get; [DispId(13)] [param: In] set; }

        /// <summary>
        /// Both methods share DispId 14, which makes them the get and put halves of one indexed
        /// property. The setter's last parameter, named retval, carries the new value.
        /// </summary>
        [DispId(14)]
        int get_BottomMarginAt([In] int dimIndex);
        [DispId(14)]
        void set_BottomMarginAt([In] int dimIndex, [In] int retval);

        [DispId(15)]
        int get_ForegroundColorAt([In] int dimIndex);
        [DispId(15)]
        void set_ForegroundColorAt([In] int dimIndex, [In] int retval);

        [DispId(16)]
        FensaraHAlignTypes get_HAlignAt([In] int dimIndex);
        [DispId(16)]
        void set_HAlignAt([In] int dimIndex, [In] FensaraHAlignTypes retval);

        [DispId(17)]
        int get_LeftMarginAt([In] int dimIndex);
        [DispId(17)]
        void set_LeftMarginAt([In] int dimIndex, [In] int retval);

        [DispId(18)]
        int get_RightMarginAt([In] int dimIndex);
        [DispId(18)]
        void set_RightMarginAt([In] int dimIndex, [In] int retval);

        [DispId(19)]
        int get_ShadingAt([In] int dimIndex);
        [DispId(19)]
        void set_ShadingAt([In] int dimIndex, [In] int retval);

        [DispId(20)]
        int get_TextColorAt([In] int dimIndex);
        [DispId(20)]
        void set_TextColorAt([In] int dimIndex, [In] int retval);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextFontAt([In] int dimIndex);
        [DispId(21)]
        void set_TextFontAt([In] int dimIndex, [In][MarshalAs(UnmanagedType.BStr)] string retval);

        [DispId(22)]
        int get_TextSizeAt([In] int dimIndex);
        [DispId(22)]
        void set_TextSizeAt([In] int dimIndex, [In] int retval);

        [DispId(23)]
        bool get_TextHiddenAt([In] int dimIndex);
        [DispId(23)]
        void set_TextHiddenAt([In] int dimIndex, [In] bool retval);

        [DispId(24)]
        bool get_TextUnderlinedAt([In] int dimIndex);
        [DispId(24)]
        void set_TextUnderlinedAt([In] int dimIndex, [In] bool retval);

        [DispId(25)]
        FensaraTextStyleTypes get_TextStyleAt([In] int dimIndex);
        [DispId(25)]
        void set_TextStyleAt([In] int dimIndex, [In] FensaraTextStyleTypes retval);

        [DispId(26)]
        int get_TopMarginAt([In] int dimIndex);
        [DispId(26)]
        void set_TopMarginAt([In] int dimIndex, [In] int retval);

        [DispId(27)]
        FensaraVAlignTypes get_VAlignAt([In] int dimIndex);
        [DispId(27)]
        void set_VAlignAt([In] int dimIndex, [In] FensaraVAlignTypes retval);

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the value can be any type a
        /// VARIANT holds. This property is indexed by both dimIndex and col.
        /// </summary>
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueAt([In] int dimIndex, [In] int col);
        [DispId(28)]
        void set_ValueAt([In] int dimIndex, [In] int col, [In][MarshalAs(UnmanagedType.Struct)] object retval);

        /// <summary>
        /// Read-only, so only a getter is declared under DispId 29.
        /// </summary>
        [DispId(29)]
        int NumLabelsWide { [DispId(29)] get; }

        [DispId(30)]
        int NumDimensions { [DispId(30)] get; }
    }
}
