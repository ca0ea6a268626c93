/*
 * Declares a COM interface that lets .NET code drive a native graph component's element through
 * its type library. The interface derives from IFensaraIGraphElement and declares that base's
 * members again, followed by its own members with dispatch IDs from 101. Getters from 101 return
 * further COM interfaces for parts of the element, each chosen by an optional query argument.
 * Properties from 112 read and write enum and double settings directly on the component. There is
 * no managed state or call order here; every call goes straight to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace TelnoTec{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the COM interface with
    /// that IID. FDual with FDispatchable means callers can bind through the vtable or late-bind
    /// through IDispatch using the DispId values.
    /// </summary>
    [ComImport()]
    [Guid("70778FF5-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFensaraIGraphBoxElement: IFensaraIGraphElement {
        /// <summary>
        /// DispIds 1 to 8 repeat the base interface's IDs so late-bound calls reach the same
        /// members through either interface.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IFensaraIGraphText GetKeyTitle();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IFensaraIGraphFrame GetKeyFrame();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IFensaraIGraphText GetKeyDescription();
        [DispId(4)]
        new int Instance {
            [DispId(4)]
            get;
        }
        [DispId(5)]
        new bool Key {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In()]
            set;
        }
        [DispId(6)]
        [ComAliasName("TelnoTec.FensaraTextAlign")]
        new FensaraTextAlign KeyTitleAlign {
            [return: ComAliasName("TelnoTec.FensaraTextAlign")]
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In()]
            [param: ComAliasName("TelnoTec.FensaraTextAlign")]
            set;
        }
        [DispId(7)]
        [ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
        new FensaraLegendTitleLocation KeyTitleLocation {
            [return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
            [DispId(7)]
            get;
            [DispId(7)]
            [param: In()]
            [param: ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
            set;
        }
        [DispId(8)]
        [ComAliasName("TelnoTec.FensaraIGraphElementType")]
        new FensaraIGraphElementType Type {
            [return: ComAliasName("TelnoTec.FensaraIGraphElementType")]
            [DispId(8)]
            get;
        }
        /// <summary>
        /// pQuery is an optional VARIANT passed by reference; Struct marshaling turns the object
        /// into a VARIANT. The component interprets it to decide which sub-object to return.
        /// Methods 101 through 111 all follow this pattern, differing only in the interface type
        /// they return.
        /// </summary>
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphArea GetArea([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphLine GetMedianLine([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphLine GetWhisker([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(105)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSymbol GetOutlier([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(106)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphSymbol GetExtreme([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetCountLabel([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(108)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetExtremeLabel([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetExtremeLabelConnector([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphText GetOutlierLabel([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFensaraIGraphConnector GetOutlierLabelConnector([In(), Optional()] [MarshalAs(UnmanagedType.Struct)] ref System.Object pQuery);
        /// <summary>
        /// ComAliasName records the type library alias name for the enum, which is marshaled as its
        /// underlying integer value.
        /// </summary>
        [DispId(112)]
        [ComAliasName("TelnoTec.FensaraBaseShape3DConst")]
        FensaraBaseShape3DConst BaseType {
            [return: ComAliasName("TelnoTec.FensaraBaseShape3DConst")]
            [DispId(112)]
            get;
            [DispId(112)]
            [param: In()]
            [param: ComAliasName("TelnoTec.FensaraBaseShape3DConst")]
            set;
        }
        [DispId(113)]
        [ComAliasName("TelnoTec.fensaraWhiskerCapStyle")]
        fensaraWhiskerCapStyle WhiskerCapShape {
            [return: ComAliasName("TelnoTec.fensaraWhiskerCapStyle")]
            [DispId(113)]
            get;
            [DispId(113)]
            [param: In()]
            [param: ComAliasName("TelnoTec.fensaraWhiskerCapStyle")]
            set;
        }
        /// <summary>
        /// The double properties are passed through unchecked, so any range limits on widths or
        /// percentages are applied by the component itself.
        /// </summary>
        [DispId(114)]
        double WhiskerCapWidth {
            [DispId(114)]
            get;
            [DispId(114)]
            [param: In()]
            set;
        }
        [DispId(115)]
        double WidthPercent {
            [DispId(115)]
            get;
            [DispId(115)]
            [param: In()]
            set;
        }
        [DispId(116)]
        double DepthPercent {
            [DispId(116)]
            get;
            [DispId(116)]
            [param: In()]
            set;
        }
        [DispId(117)]
        double ClusterWidthPercent {
            [DispId(117)]
            get;
            [DispId(117)]
            [param: In()]
            set;
        }
        [DispId(118)]
        double ClusterDepthPercent {
            [DispId(118)]
            get;
            [DispId(118)]
            [param: In()]
            set;
        }
        /// <summary>
        /// ExtremeLabelLocation and OutlierLabelLocation share the FensaraPointLabelLocation enum,
        /// so the same values apply to both label kinds.
        /// </summary>
        [DispId(119)]
        [ComAliasName("TelnoTec.FensaraPointLabelLocation")]
        FensaraPointLabelLocation ExtremeLabelLocation {
            [return: ComAliasName("TelnoTec.FensaraPointLabelLocation")]
            [DispId(119)]
            get;
            [DispId(119)]
            [param: In()]
            [param: ComAliasName("TelnoTec.FensaraPointLabelLocation")]
            set;
        }
        [DispId(120)]
        [ComAliasName("TelnoTec.FensaraPointLabelLocation")]
        FensaraPointLabelLocation OutlierLabelLocation {
            [return: ComAliasName("TelnoTec.FensaraPointLabelLocation")]
            [DispId(120)]
            get;
            [DispId(120)]
            [param: In()]
            [param: ComAliasName("TelnoTec.FensaraPointLabelLocation")]
            set;
        }
    }
}
