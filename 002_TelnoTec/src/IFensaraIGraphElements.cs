/*
 * Read-only COM collection of graph elements. Callers read Count, then fetch each element and its
 * type by int index, or walk the collection with foreach.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("70778FEE-F6F6-11D1-9C09-0060975001E5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphElements : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it without naming
        /// it.
        /// </summary>
        [DispId(0)]
        IFensaraIGraphElement this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }

        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }

        /// <summary>
        /// This is a parameterized property in COM; C# cannot declare one, so it appears as a
        /// method with the get_ prefix and SpecialName.
        /// </summary>
        [DispId(2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TelnoTec.FensaraIGraphElementType")]
        FensaraIGraphElementType get_Type([In] int Index);
        [DispId(3), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphElement get_Element([In] int Index);
        /// <summary>
        /// DispId -4 is the COM new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator. The new modifier makes foreach on this interface use
        /// this member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
