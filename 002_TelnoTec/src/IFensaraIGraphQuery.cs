/*
 * Declares a dual COM interface whose three InternalCall methods take a BSTR through Where and
 * return a BSTR from GetVariable and a double from GetValue. FHidden and FRestricted mark it to be
 * hidden from object browsers and withheld from macro languages.
 */
namespace TelnoTec
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [Guid("70778FFC-F6F6-11D1-9C09-0060975001E5")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    public interface IFensaraIGraphQuery
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Where([In, MarshalAs(UnmanagedType.BStr)] string strWhere);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVariable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        double GetValue();
    }
}
