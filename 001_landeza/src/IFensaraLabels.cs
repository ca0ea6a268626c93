/*
 * Declares the managed view of a COM object that lays out labels in a grid, where almost every
 * member addresses one cell by a row and column pair. Through it, callers show, hide and select
 * labels, their data and their footnotes, and read or change per-cell formatting and values. A COM
 * property that takes arguments appears here as a get_/set_ method pair sharing one DispId, except
 * BackgroundColorAt, which is the interface's single indexer.
 */
namespace landeza {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies no implementation: calls reach the COM object behind an
    /// interface with this IID. As a dual interface, its vtable slots follow declaration order, so
    /// inserting, removing or reordering members shifts every later slot and breaks early-bound
    /// calls.
    /// </summary>
    [ComImport()]
    [Guid("7A1D2E40-5281-11CF-8867-0020AFEE30B1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraLabels {

        /// <summary>
        /// The returned interface pointer is wrapped as a landeza.IFensaraFootnotes runtime
        /// callable wrapper, not copied into managed data.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        landeza.IFensaraFootnotes GetReferredFootnotesAt([In] int row, [In] int col);

        [DispId(2)]
        void HideFootnotesAt([In] int row, [In] int col);

        [DispId(3)]
        void HideAllLabelsInDimensionAt([In] int row, [In] int col);

        [DispId(4)]
        void HideLabelsWithDataAt([In] int row, [In] int col);

        /// <summary>
        /// newText crosses as a BSTR, and the integer the COM method returns is passed back to the
        /// caller unchanged.
        /// </summary>
        [DispId(5)]
        int InsertNewFootnoteAt([In] int row, [In] int col, [In] [MarshalAs(UnmanagedType.BStr)] string newText);

        [DispId(6)]
        void InsertSharedFootnoteAt([In] int row, [In] int col, [In] int footnoteIndex);

        [DispId(7)]
        void SelectLabelDataAt([In] int row, [In] int col);

        [DispId(8)]
        void SelectLabelAt([In] int row, [In] int col);

        [DispId(9)]
        void SelectDataUnderLabelAt([In] int row, [In] int col);

        [DispId(10)]
        void SelectReferredFootnotesAt([In] int row, [In] int col);

        [DispId(11)]
        void ShowFootnotesAt([In] int row, [In] int col);

        [DispId(12)]
        void ShowAllLabelsAndDataInDimensionAt([In] int row, [In] int col);

        [DispId(13)]
        void ShowAllLabelsInDimensionAt([In] int row, [In] int col);

        [DispId(14)]
        void ShowHiddenDimensionLabelAt([In] int row, [In] int col);

        /// <summary>
        /// IndexerName renames the indexer's accessors to get_BackgroundColorAt and
        /// set_BackgroundColorAt, which matches the COM property name, while C# callers still write
        /// labels[row, col]. The getter and setter share DispId 15 because they are one property.
        /// </summary>
        [DispId(15)]
        [System.Runtime.CompilerServices.IndexerName("BackgroundColorAt")]
        int this[[In] int row, [In] int col] {
            [DispId(15)]
            get;
            [DispId(15)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// C# has no named properties that take arguments, so each such COM property is declared as
        /// two methods. The getter must stay directly before its setter to keep vtable order, and
        /// the setter's last parameter carries the new value, whatever it is named.
        /// </summary>
        [DispId(16)]
        int get_BottomMarginAt([In] int row, [In] int col);
        
        [DispId(16)]
        void set_BottomMarginAt([In] int row, [In] int col, [In] int retval);

        [DispId(17)]
        int get_ForegroundColorAt([In] int row, [In] int col);
        
        [DispId(17)]
        void set_ForegroundColorAt([In] int row, [In] int col, [In] int retval);

        /// <summary>
        /// FensaraHAlignTypes values cross as their underlying integer, so the enum's numbers must
        /// match those the COM object uses.
        /// </summary>
        [DispId(18)]
        landeza.FensaraHAlignTypes get_HAlignAt([In] int row, [In] int col);
        
        [DispId(18)]
        void set_HAlignAt([In] int row, [In] int col, [In] landeza.FensaraHAlignTypes retval);

        [DispId(19)]
        int get_LeftMarginAt([In] int row, [In] int col);
        
        [DispId(19)]
        void set_LeftMarginAt([In] int row, [In] int col, [In] int retval);

        [DispId(20)]
        int get_RightMarginAt([In] int row, [In] int col);
        
        [DispId(20)]
        void set_RightMarginAt([In] int row, [In] int col, [In] int retval);

        [DispId(21)]
        int get_ShadingAt([In] int row, [In] int col);
        
        [DispId(21)]
        void set_ShadingAt([In] int row, [In] int col, [In] int retval);

        [DispId(22)]
        int get_TextColorAt([In] int row, [In] int col);
        
        [DispId(22)]
        void set_TextColorAt([In] int row, [In] int col, [In] int retval);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextFontAt([In] int row, [In] int col);
        
        [DispId(23)]
        void set_TextFontAt([In] int row, [In] int col, [In] [MarshalAs(UnmanagedType.BStr)] string retval);

        [DispId(24)]
        int get_TextSizeAt([In] int row, [In] int col);
        
        [DispId(24)]
        void set_TextSizeAt([In] int row, [In] int col, [In] int retval);

        [DispId(25)]
        bool get_TextHiddenAt([In] int row, [In] int col);
        
        [DispId(25)]
        void set_TextHiddenAt([In] int row, [In] int col, [In] bool retval);

        [DispId(26)]
        bool get_TextUnderlinedAt([In] int row, [In] int col);
        
        [DispId(26)]
        void set_TextUnderlinedAt([In] int row, [In] int col, [In] bool retval);

        [DispId(27)]
        landeza.FensaraTextStyleTypes get_TextStyleAt([In] int row, [In] int col);
        
        [DispId(27)]
        void set_TextStyleAt([In] int row, [In] int col, [In] landeza.FensaraTextStyleTypes retval);

        [DispId(28)]
        int get_TopMarginAt([In] int row, [In] int col);
        
        [DispId(28)]
        void set_TopMarginAt([In] int row, [In] int col, [In] int retval);

        [DispId(29)]
        landeza.FensaraVAlignTypes get_VAlignAt([In] int row, [In] int col);
        
        [DispId(29)]
        void set_VAlignAt([In] int row, [In] int col, [In] landeza.FensaraVAlignTypes retval);

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the value may be a string, a
        /// number or any other VARIANT-compatible type.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueAt([In] int row, [In] int col);
        
        [DispId(30)]
        void set_ValueAt([In] int row, [In] int col, [In] [MarshalAs(UnmanagedType.Struct)] object retval);

        /// <summary>
        /// Only a getter is declared, so these counts are read-only from managed code.
        /// </summary>
        [DispId(31)]
        int NumColumns {
            [DispId(31)]
            get;
        }
        
        [DispId(32)]
        int NumRows {
            [DispId(32)]
            get;
        }

        [DispId(33)]
        void Swap([In] int row, [In] int col);

        [DispId(34)]
        void InsertBefore([In] int row, [In] int col);

        /// <summary>
        /// The setter names its value parameter newWidth rather than retval. Marshaling depends
        /// only on position and type, so the name has no effect.
        /// </summary>
        [DispId(35)]
        int get_RowLabelWidthAt([In] int row, [In] int col);
        
        [DispId(35)]
        void set_RowLabelWidthAt([In] int row, [In] int col, [In] int newWidth);

        [DispId(36)]
        int get_ColumnLabelWidthAt([In] int row, [In] int col);
        
        [DispId(36)]
        void set_ColumnLabelWidthAt([In] int row, [In] int col, [In] int newWidth);

        [DispId(37)]
        int get_TextWidthAt([In] int row, [In] int col);

        /// <summary>
        /// Unlike most members, these four take no row and column pair, and their integer arguments
        /// go to the COM object unchanged.
        /// </summary>
        [DispId(38)]
        void KeepTogether([In] int from, [In] int to);

        [DispId(39)]
        void BreakHere([In] int breakCat);

        [DispId(40)]
        void RemoveKeepTogether([In] int from, [In] int to);

        [DispId(41)]
        void RemoveBreakHere([In] int breakCat);
    }
}
