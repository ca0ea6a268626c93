namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: the GUID and every DispId must match the native type library exactly,
    /// because late-bound callers dispatch by DispId and early-bound callers by vtable slot.
    /// Members are declared in vtable order, so reordering them breaks early binding.
    /// </summary>
    [ComImport, Guid("70778FEE-F6F6-11D1-9C09-0060975001E5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphElements : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member, so script and late-bound callers reach it by
        /// indexing the collection directly. It takes the same index argument as get_Element below.
        /// </summary>
        [DispId(0)]
        IFensaraIGraphElement this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }

        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }

        /// <summary>
        /// SpecialName keeps this as a plain get_ method because it takes an index argument; a
        /// parameterised property cannot be written in C# other than as the indexer.
        /// </summary>
        [DispId(2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TelnoTec.FensaraIGraphElementType")]
        FensaraIGraphElementType get_Type([In] int Index);
        /// <summary>
        /// Returns the same kind of element as the indexer, exposed under its own DispId so both
        /// dispatch names resolve.
        /// </summary>
        [DispId(3), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphElement get_Element([In] int Index);
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, so foreach over this collection goes through
        /// IEnumVARIANT; the custom marshaler turns that into a .NET IEnumerator. Changing the
        /// DispId or the marshaler breaks enumeration.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Derives from IFensaraIGraphElement, so the base interface's members occupy the first vtable
    /// slots and these follow. DispIds 1 to 8 and the 0x65-and-up range are separate blocks; a new
    /// member needs an id unused in both.
    /// </summary>
    [ComImport, Guid("70778FF4-F6F6-11D1-9C09-0060975001E5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphErrorBarElement : IFensaraIGraphElement
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyTitle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphFrame GetKeyFrame();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyDescription();
        /// <summary>
        /// Read-only; there is no setter on the native side.
        /// </summary>
        [DispId(4)]
        int Instance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        [DispId(5)]
        bool Key { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }
        [DispId(6), ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign KeyTitleAlign { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraTextAlign")] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TelnoTec.FensaraTextAlign")] set; }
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
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSymbol GetSymbol([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetCountLabel([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetCountLabelConnector([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetMeanLabel([Optional, MarshalAs(UnmanagedType.Struct), In] ref object pQuery);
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
        [DispId(0x6c), ComAliasName("TelnoTec.FensaraErrorBarShape")]
        FensaraErrorBarShape Shape { [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraErrorBarShape")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarShape")] set; }
        [DispId(0x6d), ComAliasName("TelnoTec.FensaraBaseShape3DConst")]
        FensaraBaseShape3DConst CapShape3D { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)] [return: ComAliasName("TelnoTec.FensaraBaseShape3DConst")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)] [param: In, ComAliasName("TelnoTec.FensaraBaseShape3DConst")] set; }
        /// <summary>
        /// DispId 110 is 0x6E written in decimal, which keeps the sequence from 0x6B to 0x77
        /// unbroken.
        /// </summary>
        [DispId(110)]
        double WidthPercent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)] [param: In] set; }
        [DispId(0x6f)]
        double DepthPercent { [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)] [param: In] set; }
        [DispId(0x70)]
        double ClusterWidthPercent { [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x71)]
        double ClusterDepthPercent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)] get; [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [ComAliasName("TelnoTec.FensaraErrorBarRepresentation"), DispId(0x72)]
        FensaraErrorBarRepresentation Representation { [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraErrorBarRepresentation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarRepresentation")] set; }
        [DispId(0x73)]
        double Multiplier { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)] [param: In] set; }
        [ComAliasName("TelnoTec.FensaraPointLabelLocation"), DispId(0x74)]
        FensaraPointLabelLocation MeanLabelLocation { [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraPointLabelLocation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] [param: In, ComAliasName("TelnoTec.FensaraPointLabelLocation")] set; }
        [DispId(0x75), ComAliasName("TelnoTec.FensaraErrorBarCountLabelLocation")]
        FensaraErrorBarCountLabelLocation CountLabelLocation { [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraErrorBarCountLabelLocation")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] [param: In, ComAliasName("TelnoTec.FensaraErrorBarCountLabelLocation")] set; }
    }

    /// <summary>
    /// Frame styling sits on top of IFensaraIGraphArea and inherits its vtable slots in the same
    /// way. The setters take effect on the native chart right away; nothing here batches or rolls
    /// changes back.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("70778FE1-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIGraphFrame : IFensaraIGraphArea
    {
        /// <summary>
        /// Colours cross the boundary as plain 32-bit ints with no conversion in this wrapper, so
        /// the caller must supply the encoding the native control expects.
        /// </summary>
        [DispId(1)]
        int ForegroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In] set; }
        [DispId(2)]
        int BackgroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        [ComAliasName("TelnoTec.FensaraFillType"), DispId(3)]
        FensaraFillType FillType { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TelnoTec.FensaraFillType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In, ComAliasName("TelnoTec.FensaraFillType")] set; }
        /// <summary>
        /// BSTR in and out; the marshaler allocates and frees the native string on every call.
        /// </summary>
        [DispId(4)]
        string FillPattern { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [ComAliasName("TelnoTec.FensaraGradientStyle"), DispId(5)]
        FensaraGradientStyle GradientStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [return: ComAliasName("TelnoTec.FensaraGradientStyle")] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TelnoTec.FensaraGradientStyle")] set; }
        /// <summary>
        /// Also BSTR. The string is passed through exactly as given, with no checking in this
        /// wrapper.
        /// </summary>
        [DispId(6)]
        string TextureName { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        int BorderColor { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A raw int rather than an enum, so out-of-range values are not caught at compile time.
        /// </summary>
        [DispId(8)]
        int BorderStyle { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [param: In] set; }
        [DispId(9)]
        double BorderWeight { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(10)]
        bool BorderTransparent { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [param: In] set; }
        [DispId(11)]
        bool Show { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// DispId 0x65 lies outside the 1 to 11 block. It sits in the same range the error bar
        /// interface uses for its own members, so DispIds are only unique within each interface.
        /// </summary>
        [DispId(0x65)]
        bool FrameOn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    /// <summary>
    /// The region that holds the plot, as GetDataRegion returns it. No member of it is called here.
    /// The IIDs of this interface and of the two below are not in the type library's other
    /// declarations; they stand here as placeholders.
    /// </summary>
    [ComImport, Guid("B1EE9DAF-46B1-4A60-A666-A47692B51ADA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphDataRegion
    {
    }

    /// <summary>
    /// The line from a label to the point it names, as the elements' Get*Connector return it. No
    /// member of it is called here.
    /// </summary>
    [ComImport, Guid("C0ED6031-E656-41E0-9DC1-17B30D92F404"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphConnector
    {
    }

    /// <summary>
    /// A fit line's spikes, as GetSpike returns them. No member of it is called here.
    /// </summary>
    [ComImport, Guid("AD209978-997F-4E52-8079-CCB6DD4759BC"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphSpike
    {
    }
}
