/*
 * Declares the COM view of an error-bar element, so managed code calls the native graph component
 * through runtime-built interop and no member has a managed body. A cast from an element taken out
 * of IFensaraIGraphElements performs a QueryInterface with the Guid below, and a wrong Guid makes
 * that cast fail. The key members at DispIds 1 to 8 repeat the names, ids and slot order of
 * IFensaraIGraphAreaElement. The Get methods from 0x65 take an optional query VARIANT and return
 * sub-objects for lines, symbols, labels and connectors. The properties from 0x6B set how the bars
 * are shaped, sized and labelled.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derives from IFensaraIGraphElement, so the base interface's members occupy the first vtable
    /// slots and these follow. DispIds 1 to 8 and the 0x65-and-up range are separate blocks; a new
    /// member needs an id unused in both.
    /// </summary>
    [ComImport, Guid("70778FF4-F6F6-11D1-9C09-0060975001E5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphErrorBarElement : IFensaraIGraphElement
    {
        /// <summary>
        /// MethodImplOptions.InternalCall with MethodCodeType.Runtime tells the runtime to supply
        /// the call itself, so each invocation goes straight to the COM object and there is no
        /// managed code to step into or change.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyTitle();
        /// <summary>
        /// The order of attributes inside the brackets has no effect; only the DispId value and the
        /// member's position in the declaration matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphFrame GetKeyFrame();
        /// <summary>
        /// GetKeyDescription returns the same IFensaraIGraphText type as GetKeyTitle, so title and
        /// description text are edited through one interface.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyDescription();
        /// <summary>
        /// Read-only; there is no setter on the native side.
        /// </summary>
        [DispId(4)]
        int Instance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        /// <summary>
        /// The setter parameter is marked In, so the bool only travels to the component, and
        /// reading Key asks the component again rather than a managed field.
        /// </summary>
        [DispId(5)]
        bool Key { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }
        /// <summary>
        /// The alias sits on the setter parameter as well as the getter's return, so both
        /// directions carry the typelib name FensaraTextAlign.
        /// </summary>
        [DispId(6), ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign KeyTitleAlign { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraTextAlign")] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TelnoTec.FensaraTextAlign")] set; }
        /// <summary>
        /// Same enum and DispId 7 as on IFensaraIGraphAreaElement, so a late-bound call by name or
        /// by id reaches the matching member on either interface.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraLegendTitleLocation"), DispId(7)]
        FensaraLegendTitleLocation KeyTitleLocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In, ComAliasName("TelnoTec.FensaraLegendTitleLocation")] set; }
        /// <summary>
        /// Read-only. This shares its enum with IFensaraIGraphElements.get_Type, so that call lets
        /// a caller check an element's type before casting it to this interface.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraIGraphElementType"), DispId(8)]
        FensaraIGraphElementType Type { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraIGraphElementType")] get; }
        /// <summary>
        /// The optional query is marshalled as a VARIANT by reference. Leaving it out sends the
        /// VARIANT missing-parameter value rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphLine GetLine([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        /// <summary>
        /// With In on a ref parameter the marshaller copies the VARIANT to the callee only, so the
        /// caller's variable should not be expected to come back changed.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSymbol GetSymbol([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        /// <summary>
        /// GetCountLabel and GetCountLabelConnector form a pair, the text object and the connector
        /// line for the count label, and both use the same optional query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetCountLabel([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        /// <summary>
        /// IFensaraIGraphConnector declares no members, so from managed code a returned connector
        /// can only be held, passed on or released.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetCountLabelConnector([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        /// <summary>
        /// GetMeanLabel and GetMeanLabelConnector repeat the count-label pairing for the mean
        /// label; MeanLabelLocation further down sets where it is placed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetMeanLabel([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        /// <summary>
        /// This is the last of the query-taking getters; DispIds 0x65 to 0x6A run without gaps in
        /// slot order.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetMeanLabelConnector([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        /// <summary>
        /// TypeLibFunc 0x40 marks this as hidden in the type library. Both out VARIANTs are always
        /// written back; which of them holds meaningful data depends on the returned summary
        /// function.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        [return: ComAliasName("TelnoTec.FensaraSummaryFunction")]
        FensaraSummaryFunction GetSummaryFunction([Optional, MarshalAs(UnmanagedType.Struct), Out] out object pvParam1, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pvParam2);
        /// <summary>
        /// Counterpart of GetSummaryFunction, also hidden. vParam1 and vParam2 go by value as
        /// VARIANTs, and an omitted argument is sent as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x77)]
        void SetSummaryFunction([ComAliasName("TelnoTec.FensaraSummaryFunction"), In] FensaraSummaryFunction sumFunc, [Optional, MarshalAs(UnmanagedType.Struct), In] object vParam1, [MarshalAs(UnmanagedType.Struct), Optional, In] object vParam2);
        /// <summary>
        /// The lower-case name is how the type library spells it; late-bound callers match names as
        /// written, so keep the spelling.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraErrorBarDirection"), DispId(0x6b)]
        FensaraErrorBarDirection direction { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)] [return: ComAliasName("TelnoTec.FensaraErrorBarDirection")] get; [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarDirection")] set; }
        /// <summary>
        /// Shape follows direction at 0x6C. Inserting a property between them would shift every
        /// later slot, even if the DispIds stayed the same.
        /// </summary>
        [DispId(0x6c), ComAliasName("TelnoTec.FensaraErrorBarShape")]
        FensaraErrorBarShape Shape { [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraErrorBarShape")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarShape")] set; }
        /// <summary>
        /// CapShape3D takes FensaraBaseShape3DConst, an enum separate from FensaraErrorBarShape, so
        /// the two cannot be assigned to each other without a cast.
        /// </summary>
        [DispId(0x6d), ComAliasName("TelnoTec.FensaraBaseShape3DConst")]
        FensaraBaseShape3DConst CapShape3D { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)] [return: ComAliasName("TelnoTec.FensaraBaseShape3DConst")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)] [param: In, ComAliasName("TelnoTec.FensaraBaseShape3DConst")] set; }
        /// <summary>
        /// DispId 110 is 0x6E written in decimal, which keeps the sequence from 0x6B to 0x77
        /// unbroken.
        /// </summary>
        [DispId(110)]
        double WidthPercent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)] [param: In] set; }
        /// <summary>
        /// Like WidthPercent, DepthPercent is a plain double with no range check on this side; the
        /// component decides which values it accepts.
        /// </summary>
        [DispId(0x6f)]
        double DepthPercent { [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)] [param: In] set; }
        /// <summary>
        /// ClusterWidthPercent and ClusterDepthPercent follow the width and depth pair at 0x70 and
        /// 0x71, and they are also doubles passed unchecked.
        /// </summary>
        [DispId(0x70)]
        double ClusterWidthPercent { [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x71)]
        double ClusterDepthPercent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)] get; [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Representation is an enum property with the alias on both accessors, in the same pattern
        /// as Shape and direction.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraErrorBarRepresentation"), DispId(0x72)]
        FensaraErrorBarRepresentation Representation { [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraErrorBarRepresentation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarRepresentation")] set; }
        /// <summary>
        /// Multiplier is passed to the component as a raw double; zero, negative or NaN values are
        /// not filtered before the call.
        /// </summary>
        [DispId(0x73)]
        double Multiplier { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)] [param: In] set; }
        /// <summary>
        /// MeanLabelLocation uses FensaraPointLabelLocation, while CountLabelLocation uses
        /// FensaraErrorBarCountLabelLocation, so a value of one type cannot be stored in the other
        /// without a cast.
        /// </summary>
        [ComAliasName("TelnoTec.FensaraPointLabelLocation"), DispId(0x74)]
        FensaraPointLabelLocation MeanLabelLocation { [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraPointLabelLocation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] [param: In, ComAliasName("TelnoTec.FensaraPointLabelLocation")] set; }
        /// <summary>
        /// CountLabelLocation (0x75) is the last vtable slot, although the hidden summary-function
        /// pair with the higher ids 0x76 and 0x77 sits earlier. Any new member goes after this
        /// line.
        /// </summary>
        [DispId(0x75), ComAliasName("TelnoTec.FensaraErrorBarCountLabelLocation")]
        FensaraErrorBarCountLabelLocation CountLabelLocation { [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraErrorBarCountLabelLocation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarCountLabelLocation")] set; }
    }
}
