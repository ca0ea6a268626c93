/*
 * Defines the base COM interface that graph element interfaces extend. It has three getters that
 * return the key's title text, frame and description as interface pointers, plus properties for
 * Instance, a Key flag, key title alignment and location, and element type. Declaration order
 * matches DispIds 1 to 8, and a derived interface repeats these members in the same order.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is this interface's IID. It shares its trailing groups with the other interfaces in
    /// the namespace and differs only in the first group.
    /// </summary>
    [ComImport, Guid("70778FEF-F6F6-11D1-9C09-0060975001E5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFensaraIGraphElement
    {

        #region Methods
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        IFensaraIGraphText GetKeyTitle();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphFrame GetKeyFrame();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyDescription();
        #endregion

        #region Properties
        /// <summary>
        /// Instance and Type expose only getters, so each takes a single vtable slot, while Key,
        /// KeyTitleAlign and KeyTitleLocation take two slots each, one for get and one for put.
        /// </summary>
        [DispId(4)]
        int Instance { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]get; }
        [DispId(5)]
        bool Key { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)][param: In] set; }
        /// <summary>
        /// The alignment enum crosses as its underlying integer. ComAliasName only names the
        /// type-library alias and does not change how the value is marshaled.
        /// </summary>
        [DispId(6), ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign KeyTitleAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: ComAliasName("TelnoTec.FensaraTextAlign")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][param: In, ComAliasName("TelnoTec.FensaraTextAlign")] set; }
        [DispId(7), ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        FensaraLegendTitleLocation KeyTitleLocation { [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")][MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][param: In, ComAliasName("TelnoTec.FensaraLegendTitleLocation")] set; }
        [DispId(8), ComAliasName("TelnoTec.FensaraIGraphElementType")]
        FensaraIGraphElementType Type { [return: ComAliasName("TelnoTec.FensaraIGraphElementType")][MethodImpl(MethodImplOptions.InternalCall), DispId(8)]get; }
        #endregion
    }
}
