/*
 * Declares a dual COM interface through which .NET code reads and writes per-cell settings of a
 * row-and-column grid held by an unmanaged COM object. Cell members take a row and a column pair.
 * Each settable cell attribute is split into a get_ and set_ method pair that share one DispId, so
 * COM sees the pair as a single property. Calls go straight to the COM object through the runtime
 * callable wrapper, and no state is kept on the managed side. A failing HRESULT from any member is
 * raised as a COMException, because no member uses PreserveSig.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace landeza {
    /// <summary>
    /// ComImport means the runtime builds no implementation and routes each call to the COM
    /// object's vtable in declaration order, so members must not be reordered, inserted or removed,
    /// or calls reach the wrong slot. The dual flags also allow late-bound IDispatch callers, who
    /// find members by DispId.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("49806483-5026-11CF-8865-0020AFEE30B1")]
    public interface IFensaraDataCells {
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper for
        /// IFensaraFootnotes, which then holds its own reference on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraFootnotes GetReferredFootnotesAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void HideFootnotesAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int InsertNewFootnoteAt([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.BStr)] string newText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void InsertSharedFootnoteAt([In] int row, [In] int col, [In] int footnoteIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ReSizeColumn([In] int col, [In] int points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void SelectCellAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SelectReferredFootnotesAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void ShowFootnotesAt([In] int row, [In] int col);
        /// <summary>
        /// C# allows only one indexer name per type, so background colour is the one attribute
        /// exposed as an indexer, and the rest become explicit get_ and set_ methods. The
        /// IndexerName fixes the generated accessor names at get_BackgroundColorAt and
        /// set_BackgroundColorAt for COM.
        /// </summary>
        [DispId(9)]
        [IndexerName("BackgroundColorAt")]
        int this[[In] int row, [In] int col] {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The assigned value is passed after row and col, as the last argument of the COM
            // property put.
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// SpecialName plus the get_ prefix marks this as the getter of a parameterised COM
        /// property. C# cannot declare that property directly, so callers invoke the method by
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [SpecialName]
        int get_BottomMarginAt([In] int row, [In] int col);
        /// <summary>
        /// Same DispId as the getter, so this is the put half of one property, and the new value
        /// must be the last parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [SpecialName]
        void set_BottomMarginAt([In] int row, [In] int col, [In] int newMargin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [SpecialName]
        int get_ForegroundColorAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [SpecialName]
        void set_ForegroundColorAt([In] int row, [In] int col, [In] int rgb);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [SpecialName]
        FensaraHAlignTypes get_HAlignAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [SpecialName]
        void set_HAlignAt([In] int row, [In] int col, [In] FensaraHAlignTypes type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [SpecialName]
        int get_HDecDigitsAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [SpecialName]
        void set_HDecDigitsAt([In] int row, [In] int col, [In] int digits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [SpecialName]
        int get_LeftMarginAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [SpecialName]
        void set_LeftMarginAt([In] int row, [In] int col, [In] int newMargin);
        /// <summary>
        /// The format string comes back as a BSTR, which the marshaller turns into a managed string
        /// and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NumericFormatAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [SpecialName]
        void set_NumericFormatAt([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.BStr)] string format);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [SpecialName]
        int get_RightMarginAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [SpecialName]
        void set_RightMarginAt([In] int row, [In] int col, [In] int margin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [SpecialName]
        int get_ShadingAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [SpecialName]
        void set_ShadingAt([In] int row, [In] int col, [In] int Shading);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [SpecialName]
        int get_TextColorAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [SpecialName]
        void set_TextColorAt([In] int row, [In] int col, [In] int rgb);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextFontAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [SpecialName]
        void set_TextFontAt([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.BStr)] string fontName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [SpecialName]
        int get_TextSizeAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [SpecialName]
        void set_TextSizeAt([In] int row, [In] int col, [In] int points);
        /// <summary>
        /// As a COM interop parameter, bool marshals by default as VARIANT_BOOL, so true crosses as
        /// -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [SpecialName]
        bool get_TextHiddenAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [SpecialName]
        void set_TextHiddenAt([In] int row, [In] int col, [In] bool effects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [SpecialName]
        bool get_TextUnderlinedAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [SpecialName]
        void set_TextUnderlinedAt([In] int row, [In] int col, [In] bool effects);
        /// <summary>
        /// Enum values cross as their underlying integer. A value outside the declared members is
        /// passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [SpecialName]
        FensaraTextStyleTypes get_TextStyleAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [SpecialName]
        void set_TextStyleAt([In] int row, [In] int col, [In] FensaraTextStyleTypes type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [SpecialName]
        int get_TopMarginAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [SpecialName]
        void set_TopMarginAt([In] int row, [In] int col, [In] int margin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [SpecialName]
        FensaraVAlignTypes get_VAlignAt([In] int row, [In] int col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [SpecialName]
        void set_VAlignAt([In] int row, [In] int col, [In] FensaraVAlignTypes alignment);
        /// <summary>
        /// UnmanagedType.Struct on object marshals as a VARIANT, so the managed type returned
        /// depends on the VARIANT type the COM object fills in, for example VT_R8 gives a double
        /// and VT_BSTR gives a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueAt([In] int row, [In] int col);
        /// <summary>
        /// The managed value is converted to a VARIANT by its runtime type before the call, so the
        /// boxed type chosen by the caller decides the VARIANT type the COM object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [SpecialName]
        void set_ValueAt([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// Read-only, so the grid's size cannot be changed through this interface. Only
        /// ReSizeColumn alters a column, and it changes width, not count.
        /// </summary>
        [DispId(27)]
        int NumColumns {
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(28)]
        int NumRows {
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
