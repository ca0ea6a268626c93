/*
 * Describes the COM interface for one line's display settings: visibility, colour, style and
 * weight. Each is a property read and written by DispId or by vtable slot.
 */
namespace TelnoTec {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("70778FE3-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IFensaraIGraphLine
    {
        [DispId(1)]
        bool Show { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [param: In][DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// color and style are plain integers here. Their meaning is decided by the component, not
        /// by this declaration.
        /// </summary>
        [DispId(2)]
        int color { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)][MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        int style { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(3)] set; }
        [DispId(4)]
        double weight { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] set; }
    }
}
