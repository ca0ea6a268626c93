/*
 * Defines the COM interface for a reference-line graph element. Its getters return key title,
 * frame and description objects, and its properties carry Instance, Key, the key title placement
 * and the element type. Four methods return line, label, connector and spike objects, each taking
 * an optional query VARIANT. All members are InternalCall stubs forwarded to the COM object.
 */
namespace TelnoTec
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Derives from IFensaraIGraphElement, so the base interface's slots come first. The members
    /// here start after them and depend on the base declaration staying unchanged.
    /// </summary>
    [Guid("7077900B-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IFensaraIGraphRefLineElement : IFensaraIGraphElement
    {
        /// <summary>
        /// Each getter returns a runtime callable wrapper for the COM object handed back, and a
        /// null interface pointer comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyTitle();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        IFensaraIGraphFrame GetKeyFrame();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        IFensaraIGraphText GetKeyDescription();
        [DispId(4)]
        int Instance
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            get;
        }

        [DispId(5)]
        bool Key
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
        }

        [DispId(6)]
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign KeyTitleAlign
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In, ComAliasName("TelnoTec.FensaraTextAlign")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [return: ComAliasName("TelnoTec.FensaraTextAlign")]
            get;
        }

        [DispId(7)]
        [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        FensaraLegendTitleLocation KeyTitleLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [param: In, ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
            get;
        }

        /// <summary>
        /// Like Instance, Type has only a getter. Its value arrives as the enum's underlying
        /// integer, without a range check.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraIGraphElementType")]
        [DispId(8)]
        FensaraIGraphElementType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: ComAliasName("TelnoTec.FensaraIGraphElementType")] get; }

        /// <summary>
        /// UnmanagedType.Struct marshals pQuery as a VARIANT. Because pQuery is Optional, a C#
        /// caller may omit it, and Type.Missing is then passed as a VARIANT flagged as a missing
        /// parameter. The [In] attribute limits marshalling to the caller-to-callee direction, so
        /// changes made by the callee are not copied back despite ref.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        IFensaraIGraphLine GetLine([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        IFensaraIGraphText GetLabel([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetLabelConnector([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSpike GetSpike([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
    }
}
