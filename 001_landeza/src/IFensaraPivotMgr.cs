#pragma warning disable CS0109

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace landeza
{
    [Guid("F3C33940-576D-11CF-8867-0020AFEE30B1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFensaraPivotMgr
    {
        [DispId(1)]
        void MoveLayersToColumns();

        [DispId(2)]
        void MoveLayersToRows();

        [DispId(3)]
        void TransposeRowsWithColumns();

        /// <summary>
        /// For a ComImport interface the declaration order sets the vtable slots, so this member
        /// keeps its place even though its DispId is 10.
        /// </summary>
        [DispId(10)]
        void GotoBookmark([In][MarshalAs(UnmanagedType.BStr)] string bookmark);

        /// <summary>
        /// C# callers index the manager directly, as mgr[i]; IndexerName gives the property the
        /// name ColumnDimension.
        /// </summary>
        [IndexerName("ColumnDimension")]
        [DispId(4)]
        IFensaraDimension this[[In] short index]
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraDimension get_LayerDimension([In] short index);

        [DispId(6)]
        short NumColumnDimensions { [DispId(6)] get; }

        [DispId(7)]
        short NumLayerDimensions { [DispId(7)] get; }

        [DispId(8)]
        short NumRowDimensions { [DispId(8)] get; }

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraDimension get_RowDimension([In] short index);

        [DispId(11)]
        short NumBookMarks { [DispId(11)] get; }

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_bookmark([In] short index);
    }
}
