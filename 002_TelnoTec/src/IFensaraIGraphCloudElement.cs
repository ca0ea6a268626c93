/*
 * Declares the COM interface for one element kind of the chart, built on the base element
 * interface. It adds a key with a title, frame and description, settings for key title alignment
 * and location, and a read-only instance number and type. It also adds symbol, label and connector
 * access plus label location and jitter settings. Getters return further COM wrappers that callers
 * configure through their own members. Each property's get and set accessors share one DispId and
 * forward straight to the control.
 */
namespace TelnoTec
{
    /// <summary>
    /// Dual interface, so members can be called through the vtable or late-bound by DispId. The
    /// declaration order fixes the vtable slots, and members here must not be reordered, inserted
    /// or removed. The runtime does not place IFensaraIGraphElement's members in this vtable, so the
    /// slots follow only the members declared in this interface. Casting an element returned by
    /// GetElement to this type triggers QueryInterface on this Guid. That cast throws
    /// InvalidCastException if the element does not support the interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("70778FF0-F6F6-11D1-9C09-0060975001E5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFensaraIGraphCloudElement : TelnoTec.IFensaraIGraphElement
    {
        
        /// <summary>
        /// GetKeyTitle, GetKeyFrame and GetKeyDescription take no arguments and have no matching
        /// setters, so the key's parts are changed only through the members of the objects they
        /// return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TelnoTec.IFensaraIGraphText GetKeyTitle();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TelnoTec.IFensaraIGraphFrame GetKeyFrame();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TelnoTec.IFensaraIGraphText GetKeyDescription();
        
        /// <summary>
        /// Read-only, since there is no set accessor, so the value is the control's to assign. The
        /// getter repeats the property's DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Instance
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        /// <summary>
        /// Both accessors share DispId 5. IDispatch tells a get from a put by the invoke flags, not
        /// by the id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool Key
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The alignment crosses as its integer value. A value outside FensaraTextAlign's defined
        /// members is not stopped by this declaration, and a rejection by the control would surface
        /// as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraTextAlign")]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        TelnoTec.FensaraTextAlign KeyTitleAlign
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraTextAlign")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraTextAlign")]
            set;
        }
        
        /// <summary>
        /// Same get/set pattern as KeyTitleAlign, under DispId 7 with FensaraLegendTitleLocation
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraLegendTitleLocation")]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        TelnoTec.FensaraLegendTitleLocation KeyTitleLocation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraLegendTitleLocation")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraLegendTitleLocation")]
            set;
        }
        
        /// <summary>
        /// Read-only. After this member the DispIds jump from 8 to 101, so the key members and the
        /// point-level members below use separate id ranges, and late-bound callers must use these
        /// exact ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")]
        TelnoTec.FensaraIGraphElementType Type
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIGraphElementType")]
            get;
        }
        
        /// <summary>
        /// Unlike GetLabel and GetConnector, this takes no query argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TelnoTec.IFensaraIGraphSymbol GetSymbol();
        
        /// <summary>
        /// pQuery is an optional VARIANT passed by reference. When a C# caller omits it,
        /// Type.Missing is sent, which marshals as VT_ERROR with DISP_E_PARAMNOTFOUND, so the
        /// control sees no query.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TelnoTec.IFensaraIGraphText GetLabel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pQuery);
        
        /// <summary>
        /// Uses the same optional pQuery convention as GetLabel. This declaration does not
        /// constrain the query, so any object that marshals to a VARIANT compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TelnoTec.IFensaraIGraphConnector GetConnector([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pQuery);
        
        /// <summary>
        /// Get and set share DispId 104, and values cross as FensaraPointLabelLocation's underlying
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraPointLabelLocation")]
        TelnoTec.FensaraPointLabelLocation LabelLocation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraPointLabelLocation")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraPointLabelLocation")]
            set;
        }
        
        /// <summary>
        /// The bool travels as a VARIANT_BOOL, -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        bool JitterScaleVariables
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A plain double with no range set by the declaration, so a value such as 250 or -5
        /// reaches the control unchanged, and any clamping or rejection happens there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        double JitterPercent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
