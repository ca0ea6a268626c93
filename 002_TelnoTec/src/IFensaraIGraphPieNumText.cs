/*
 * Declares the COM contract for a pie chart's numeric text label. It has three blocks: fill and
 * border styling under dispatch ids 1 to 11, font, format and alignment under 0x66 to 0x73, and
 * four switches under 0xc9 to 0xcc that choose what the label shows. Every accessor is an
 * InternalCall stub, so each get or set is forwarded through the runtime's COM wrapper to the
 * object implementing the interface, and no state is kept in managed code. The interface is dual,
 * so late-bound callers reach members by dispatch id and early-bound callers reach them by
 * declaration order. Both the numbering and the order must therefore stay fixed.
 */
namespace TelnoTec
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The Guid is the interface id the runtime passes to QueryInterface when a COM object is cast
    /// to this type. If the implementing object does not answer to exactly this id, the cast throws
    /// InvalidCastException.
    /// </summary>
    [Guid("70778FFE-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IFensaraIGraphPieNumText : IFensaraIGraphText
    {
        [DispId(1)]
        int ForegroundColor
        {
            // The setter is declared before the getter, and in a ComImport interface the declared
            // order fixes the vtable slots. Swapping the two accessors would send early-bound
            // calls to the wrong entry. The int crosses the boundary unchanged, with no colour
            // conversion in managed code.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
        }

        [DispId(2)]
        int BackgroundColor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the type library alias. The enum travels as its underlying
        /// integer, so any integer cast to FensaraFillType is passed through without a range check.
        /// </summary>
        [DispId(3)]
        [ComAliasName("TelnoTec.FensaraFillType")]
        FensaraFillType FillType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [param: In, ComAliasName("TelnoTec.FensaraFillType")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [return: ComAliasName("TelnoTec.FensaraFillType")]
            get;
        }

        [DispId(4)]
        string FillPattern
        {
            // The string is marshalled as a BSTR. On set, the marshaller allocates the BSTR for
            // the call and frees it afterwards, and a null string is sent as a null BSTR. On get,
            // the returned BSTR is copied into a managed string and the native copy is freed.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(5)]
        [ComAliasName("TelnoTec.FensaraGradientStyle")]
        FensaraGradientStyle GradientStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In, ComAliasName("TelnoTec.FensaraGradientStyle")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [return: ComAliasName("TelnoTec.FensaraGradientStyle")]
            get;
        }

        [DispId(6)]
        string TextureName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(7)]
        int BorderColor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            get;
        }

        [DispId(8)]
        int BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            get;
        }

        [DispId(9)]
        double BorderWeight
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            get;
        }

        /// <summary>
        /// In COM interface calls a bool marshals by default as a VARIANT_BOOL. True therefore
        /// travels as -1 and false as 0, not as a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(10)]
        bool BorderTransparent
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            get;
        }

        [DispId(11)]
        bool Show
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            get;
        }

        /// <summary>
        /// Dispatch ids jump here from 11 to 0x66 (102) and run on to 0x73 (115). Late-bound
        /// callers depend on these exact numbers.
        /// </summary>
        [DispId(0x66)]
        int color
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
            get;
        }

        [DispId(0x67)]
        bool Italic
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
            get;
        }

        [DispId(0x68)]
        string FontName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// CharSet is a 16-bit short, so only values from -32768 to 32767 can be passed.
        /// </summary>
        [DispId(0x69)]
        short CharSet
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
            get;
        }

        [DispId(0x6a)]
        double FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
            get;
        }

        [DispId(0x6b)]
        double FontWeight
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
            get;
        }

        /// <summary>
        /// Get wraps the returned interface pointer in a runtime callable wrapper, and a null
        /// pointer comes back as null. If a managed object implementing IFensaraIOFormat is
        /// assigned, the runtime exposes it to the callee through a COM callable wrapper.
        /// </summary>
        [DispId(0x6c)]
        IFensaraIOFormat DisplayFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This DispId is written in decimal: 110 equals 0x6e, which keeps the run consecutive
        /// between 0x6d and 0x6f.
        /// </summary>
        [DispId(110)]
        bool Underline
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
            get;
        }

        /// <summary>
        /// HAlign and VAlign share the FensaraTextAlign type, so the compiler cannot tell a
        /// horizontal setting from a vertical one.
        /// </summary>
        [DispId(0x6f)]
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign HAlign
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
            [param: In, ComAliasName("TelnoTec.FensaraTextAlign")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
            [return: ComAliasName("TelnoTec.FensaraTextAlign")]
            get;
        }

        [DispId(0x70)]
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign VAlign
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
            [param: In, ComAliasName("TelnoTec.FensaraTextAlign")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
            [return: ComAliasName("TelnoTec.FensaraTextAlign")]
            get;
        }

        [DispId(0x71)]
        [ComAliasName("TelnoTec.FensaraTextJustify")]
        FensaraTextJustify Justify
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
            [param: In, ComAliasName("TelnoTec.FensaraTextJustify")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
            [return: ComAliasName("TelnoTec.FensaraTextJustify")]
            get;
        }

        [DispId(0x72)]
        [ComAliasName("TelnoTec.FensaraTextOrientation")]
        FensaraTextOrientation Orientation
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)]
            [param: In, ComAliasName("TelnoTec.FensaraTextOrientation")]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)]
            [return: ComAliasName("TelnoTec.FensaraTextOrientation")]
            get;
        }

        [DispId(0x73)]
        bool FrameOn
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)]
            get;
        }

        /// <summary>
        /// Ids 0xc9 to 0xcc (201 to 204) hold the four show switches. Each one is an independent
        /// VARIANT_BOOL, and the interface itself places no limit on which combinations may be set
        /// together.
        /// </summary>
        [DispId(0xc9)]
        bool ValueShow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
            get;
        }

        [DispId(0xca)]
        bool PercentShow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
            get;
        }

        [DispId(0xcb)]
        bool CountShow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
            get;
        }

        [DispId(0xcc)]
        bool ClusterCategoryShow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
            get;
        }
    }
}
