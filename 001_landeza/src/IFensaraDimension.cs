/*
 * Declares a dual COM interface for one dimension of the COM object's data: its name, its label
 * and its list of categories. It also offers calls to move that dimension to a given column, row
 * or layer position. Category positions and move targets are 16-bit short values, while the
 * category count is an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace landeza {
    [ComImport]
    [Guid("282E3E90-5819-11CF-8867-0020AFEE30B1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraDimension {
        /// <summary>
        /// Member order sets the vtable slot of each call on this ComImport interface, so it must
        /// match the COM definition exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void HideLabel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void MoveToColumn([In] short index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MoveToLayer([In] short index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MoveToRow([In] short index);
        /// <summary>
        /// Read-only indexer. The category value comes back as a BSTR converted to a managed
        /// string.
        /// </summary>
        [DispId(5)]
        [IndexerName("CategoryValueAt")]
        string this[[In] short category] {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Same short type as the indexer argument, so a category count above short.MaxValue cannot
        /// be addressed through these members.
        /// </summary>
        [DispId(6)]
        short CurrentCategory {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(7)]
        string DimensionName {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(8)]
        int NumCategories {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Get-only, unlike DimensionName, so this label cannot be set through this interface.
        /// </summary>
        [DispId(9)]
        string FullDimensionLabel {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
