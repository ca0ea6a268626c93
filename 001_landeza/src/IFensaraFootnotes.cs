/*
 * Declares the managed view of a COM interface so .NET code can call an object that lives outside
 * the runtime. No managed code implements any member; each call goes through COM interop, either
 * to the object's vtable slot (early-bound) or by DispId (late-bound). The four methods and every
 * property except Count take an int index, and Count is read-only. Only BackgroundColorAt is a C#
 * indexer; the other indexed properties are written as get_/set_ method pairs that share one
 * DispId, so C# callers call them as methods while COM sees a single property. Declaration order
 * sets the vtable layout, so members must not be reordered, inserted or removed.
 */
namespace landeza
{
    /// <summary>
    /// The type library flags mark this as a dual, dispatchable interface, so each member's DispId must
    /// match the type library; renumbering a DispId breaks late-bound calls even when the vtable
    /// order is kept.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("F2C77740-7D17-11CF-8879-0020AFEE30B1")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFensaraFootnotes
    {
        
        #region Methods
        
        /// <summary>
        /// InternalCall leaves the method with no managed body, and the runtime passes index
        /// through as a 32-bit integer. No range check happens on the managed side, and a failing
        /// HRESULT from the COM object reaches the caller as an exception, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ChangeMarkerToRegular([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// newMarker is marshaled as a VARIANT (UnmanagedType.Struct), so any boxed value can be
        /// passed. Which VARIANT types are accepted is decided by the COM object; a rejected one
        /// comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ChangeMarkerToSpecial([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newMarker);
        
        /// <summary>
        /// Takes no arguments and returns nothing. As with every void member here, its effect shows
        /// only as changed state in the COM object or as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void RenumberFootnotes();
        
        /// <summary>
        /// In a ComImport interface the vtable slots follow declaration order, so this method must
        /// stay in fourth place, ahead of the properties; moving it would shift every later slot
        /// and send early-bound calls to the wrong member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SelectCellAt([System.Runtime.InteropServices.In()] int index);
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// IndexerName gives the indexer's accessors the names get_BackgroundColorAt and
        /// set_BackgroundColorAt, which is how COM sees them. C# callers still write obj[index] and
        /// cannot use the name BackgroundColorAt. An interface can hold only one indexer taking a
        /// single int, so the other indexed properties are declared below as explicit method pairs.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("BackgroundColorAt")]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int this[[System.Runtime.InteropServices.In()] int index] {
            // The getter and setter repeat DispId 5, so a late-bound property get and property put
            // both reach the same property.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Within this pair and the others below, set_ is declared before get_, and the vtable
        /// follows that order. Swapping the two methods of a pair would route each call to the
        /// other accessor's slot. SpecialName marks the method as an accessor in metadata, but C#
        /// code still calls set_BottomMarginAt(index, value); the parameter named retval carries
        /// the value being stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void set_BottomMarginAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        /// <summary>
        /// Shares DispId 6 with the setter above, so a late-bound client sees one BottomMarginAt
        /// property that it can both read and write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int get_BottomMarginAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Count takes no index, so it can be an ordinary property. It has only a getter, so
        /// managed callers cannot assign it through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
        }

        /// <summary>
        /// Colors travel as plain 32-bit ints, as do BackgroundColorAt and TextColorAt. No
        /// conversion from a managed color type happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void set_ForegroundColorAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int get_ForegroundColorAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Alignment and style use the FensaraHAlignTypes, FensaraVAlignTypes and FensaraTextStyleTypes
        /// enums; values outside those enums are passed through unchecked as their underlying
        /// integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void set_HAlignAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] FensaraHAlignTypes retval);

        /// <summary>
        /// Whatever integer the COM object returns comes back typed as FensaraHAlignTypes, even if
        /// no member of the enum has that value. A switch over the result therefore needs a default
        /// case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        FensaraHAlignTypes get_HAlignAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// The margins are four separate pairs with their own DispIds (6, 10, 11 and 19). Setting
        /// all four margins for one index takes four calls, each a separate round trip to the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void set_LeftMarginAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int get_LeftMarginAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void set_RightMarginAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int get_RightMarginAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Any range limit on the int passed here is enforced, if at all, by the COM object and
        /// surfaces as an exception. The getter below returns the value through the same DispId 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void set_ShadingAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int get_ShadingAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void set_TextColorAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int get_TextColorAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// The font name is marshaled as a BSTR that the marshaler allocates for the call and frees
        /// afterwards. A null string is passed as a null BSTR, and the COM object decides what that
        /// means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void set_TextFontAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string retval);

        /// <summary>
        /// The returned BSTR is converted to a managed string and then freed by the marshaler, so
        /// the caller holds only the managed copy and has nothing to release.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string get_TextFontAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void set_TextSizeAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int get_TextSizeAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// By default, bool in a COM interop interface marshals as VARIANT_BOOL, so the COM side
        /// receives -1 for true and 0 for false. On the getter below, any nonzero value returned
        /// reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void set_TextHiddenAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] bool retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool get_TextHiddenAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void set_TextUnderlinedAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] bool retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool get_TextUnderlinedAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void set_TextStyleAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] FensaraTextStyleTypes retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        FensaraTextStyleTypes get_TextStyleAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void set_TopMarginAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int retval);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int get_TopMarginAt([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void set_VAlignAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] FensaraVAlignTypes retval);

        /// <summary>
        /// Like get_HAlignAt, this can return an integer that has no named FensaraVAlignTypes
        /// member. Enum.IsDefined tells such values apart when that matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        FensaraVAlignTypes get_VAlignAt([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// The value travels as a VARIANT, so boxed ints, doubles and strings reach the COM object
        /// in their VARIANT forms, and null is passed as VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void set_ValueAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object retval);

        /// <summary>
        /// The returned VARIANT becomes a boxed managed value whose type depends on the VARIANT
        /// type, so callers must test the runtime type before casting. VT_EMPTY comes back as null
        /// and VT_NULL as DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        object get_ValueAt([System.Runtime.InteropServices.In()] int index);

        #endregion
    }
}
