/*
 * Declares the managed face of a native COM interface so that .NET code can drive a bar element of
 * a graph through runtime interop. None of its members has a managed body. Getters hand back
 * further interfaces for the element's texts, frame, connectors and areas, while properties read
 * and write its settings on the native object. Arguments and results cross the boundary as
 * VARIANTs, as interface pointers or as the underlying integers of enums.
 */
namespace TelnoTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// TypeLibType combines the dual and dispatchable flags, so calls bind through the vtable,
    /// and DispIds matter for late binding. Slots follow declaration order, so members must not be
    /// reordered, inserted or removed, or calls reach the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("70778FF1-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIGraphBarElement : IFensaraIGraphElement
    {
        /// <summary>
        /// InternalCall together with ComImport means the runtime supplies the call and forwards it
        /// to the native object's slot. The returned interface pointer is wrapped so that it can be
        /// used as the declared managed interface.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyTitle();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphFrame GetKeyFrame();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetKeyDescription();

        /// <summary>
        /// This property is read-only, so its getter takes a single slot. Properties that also have
        /// a setter take one slot for each accessor.
        /// </summary>
        [DispId(4)]
        int Instance { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both accessors share DispId 5, and a late-bound caller tells them apart by whether it
        /// asks for a property get or a property put. Under default COM marshaling the bool crosses
        /// as a VARIANT_BOOL.
        /// </summary>
        [DispId(5)]
        bool Key { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ComAliasName only records the type-library alias of the enum. At the boundary the value
        /// travels as the enum's underlying integer.
        /// </summary>
        [DispId(6), ComAliasName("TelnoTec.FensaraTextAlign")]
        FensaraTextAlign KeyTitleAlign { 
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraTextAlign")] get;
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("TelnoTec.FensaraTextAlign")] set;
        }

        [DispId(7), ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        FensaraLegendTitleLocation KeyTitleLocation { 
            [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")] get;
            [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("TelnoTec.FensaraLegendTitleLocation")] set;
        }

        [DispId(8), ComAliasName("TelnoTec.FensaraIGraphElementType")]
        FensaraIGraphElementType Type { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraIGraphElementType")] get; }
        
        /// <summary>
        /// DispIds from here on are written in hex, so 0x65 is 101 and 0x69 is 105. The query is
        /// marshaled by reference as a VARIANT, and Optional lets a caller leave it out.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphArea GetArea([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);

        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetCountLabel([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetCountLabelConnector([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetValueLabel([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetValueLabelConnector([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pQuery);

        /// <summary>
        /// These are declared before Shape even though their DispIds, 0x73 = 115 and 0x74 = 116,
        /// are higher than Shape's 0x6a = 106. Vtable position follows declaration order, not
        /// DispId. Besides the returned enum, two more values come back as out VARIANTs.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("TelnoTec.FensaraSummaryFunction")]
        FensaraSummaryFunction GetSummaryFunction([Out, Optional, MarshalAs(UnmanagedType.Struct)] out object pvParam1, [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object pvParam2);
        /// <summary>
        /// This mirrors the getter in the opposite direction: the enum and both optional VARIANTs
        /// go in by value, and nothing is returned.
        /// </summary>
        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSummaryFunction([In, ComAliasName("TelnoTec.FensaraSummaryFunction")] FensaraSummaryFunction sumFunc, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vParam1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vParam2);

        /// <summary>
        /// This is a 16-bit integer with no enum alias, unlike BaseType just below it.
        /// </summary>
        [DispId(0x6a)]
        short Shape { [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6b), ComAliasName("TelnoTec.FensaraBaseShape3DConst")]
        FensaraBaseShape3DConst BaseType { 
            [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraBaseShape3DConst")] get;
            [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("TelnoTec.FensaraBaseShape3DConst")] set;
        }

        /// <summary>
        /// Doubles pass through unchanged, and the managed side enforces no range on them.
        /// </summary>
        [DispId(0x6c)]
        double Baseline { [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6d)]
        double WidthPercent { [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6e)]
        double DepthPercent { [DispId(0x6e), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispId(0x6f)]
        double ClusterWidthPercent { [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x70)]
        double ClusterDepthPercent { [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The count and value labels share the FensaraBarLabelLocation enum, each under its own
        /// DispId: 0x71 = 113 and 0x72 = 114.
        /// </summary>
        [DispId(0x71), ComAliasName("TelnoTec.FensaraBarLabelLocation")]
        FensaraBarLabelLocation CountLabelLocation { [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraBarLabelLocation")] get; [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("TelnoTec.FensaraBarLabelLocation")] set; }

        [DispId(0x72), ComAliasName("TelnoTec.FensaraBarLabelLocation")]
        FensaraBarLabelLocation ValueLabelLocation { [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("TelnoTec.FensaraBarLabelLocation")] get; [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("TelnoTec.FensaraBarLabelLocation")] set; }

    }
}
