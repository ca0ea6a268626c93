using System;
using System.Runtime.InteropServices;

namespace TelnoTec
{
	/// <summary>
	/// Basic interface for an IGraph area.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("70779009-F6F6-11D1-9C09-0060975001E5")]
	public interface IFensaraIGraphAreaElement : IFensaraIGraphElement
	{
		/// <summary>
		/// Get the key title.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphText GetKeyTitle();

		/// <summary>
		/// Get the key frame.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphFrame GetKeyFrame();

		/// <summary>
		/// Get the key description.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphText GetKeyDescription();

		/// <summary>
		/// Read only attribute to get the instance number (sequence number) of the line.
		/// </summary>
		// Read only attribute to get the instance number (sequence number) of the line 
		// (that is, line, area, or interval area).
		[DispId(4)]
		int Instance
		{
			// There is no setter, so assigning Instance does not compile.
			[DispId(4)]
			
			get;
		}

		/// <summary>
		/// Read/write attribute to get/set the key visibility. A true value means that the keys are visible.
		/// </summary>
		// Read/write attribute.
		// A true value means that the keys are visible by default.
		[DispId(5)]
		bool Key
		{
			// Getter and setter share DispId 5.
			[DispId(5)]
			
			get;
			[DispId(5)]
			
			set;
		}

		/// <summary>
		/// Read/write attribute for the key description text alignment.
		/// </summary>
		[ComAliasName("TelnoTec.FensaraTextAlign")]
		[DispId(6)]
		FensaraTextAlign KeyTitleAlign
		{
			[return: ComAliasName("TelnoTec.FensaraTextAlign")]
			[DispId(6)]
			
			get;
			[DispId(6)]
			
			set;
		}

		/// <summary>
		/// Read/write attribute for the key description alignment. In a vertical layout, the legend title
		/// can be above or below the legend. In horizontal layout, it can be right or left of the legend.
		/// </summary>
		[ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
		[DispId(7)]
		FensaraLegendTitleLocation KeyTitleLocation
		{
			[return: ComAliasName("TelnoTec.FensaraLegendTitleLocation")]
			[DispId(7)]
			
			get;
			[DispId(7)]
			
			set;
		}
		/// <summary>
		/// Type is read-only. Only a getter is declared, with the enum alias on its return value.
		/// </summary>
		[ComAliasName("TelnoTec.FensaraIGraphElementType")]
		[DispId(8)]
		FensaraIGraphElementType Type
		{
			[return: ComAliasName("TelnoTec.FensaraIGraphElementType")]
			[DispId(8)]
			
			get;
		}

		/// <summary>
		/// Gets the specified sub-area.
		/// </summary>
		/// <param name="pQuery">(query, if not given, the first area, i.e. the default value is [0]).</param>
		[DispId(101)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphArea GetArea([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);

		/// <summary>
		/// Gets the point label text object for the given point.
		/// </summary>
		/// <param name="pQuery">(default value makes all points the same).</param>
		[DispId(102)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphText GetPointLabel([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);

		/// <summary>
		/// Gets the point label connector for the given point.
		/// </summary>
		/// <param name="pQuery">(default value makes all points the same).</param>
		[DispId(103)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphConnector GetPointLabelConnector([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);

		/// <summary>
		/// Gets the area label text object for the given point.
		/// </summary>
		/// <param name="pQuery">(default value makes all area labels appear the same).</param>
		[DispId(104)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphText GetAreaLabel([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);

		/// <summary>
		/// Gets the area label connector for the given point.
		/// </summary>
		/// <param name="pQuery">(default value makes all area labels appear the same).</param>
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphConnector GetAreaLabelConnector([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pQuery);

		/// <summary>
		/// Gets the summary function (mean, mode, median, max, min, stdev, max ssq, min ssq, or percentile).
		/// </summary>
		/// <param name="pvParam1">Additional parameter of the summary function.</param>
		/// <param name="pvParam2">Points being used for the calculations.</param>
		[DispId(115)]
		[return: ComAliasName("TelnoTec.FensaraSummaryFunction")]
		FensaraSummaryFunction GetSummaryFunction([Optional][MarshalAs(UnmanagedType.Struct)] out object pvParam1, [Optional][MarshalAs(UnmanagedType.Struct)] out object pvParam2);

		/// <summary>
		/// Sets the summary function (mean, mode, median, max, min, stdev, max ssq, min ssq, or percentile).
		/// </summary>
		/// <param name="sumFunc">The summary function.</param>
		/// <param name="vParam1">Additional parameter of the summary function.</param>
		/// <param name="vParam2">Points being used for the calculations.</param>
		[DispId(116)]
		void SetSummaryFunction([In][ComAliasName("TelnoTec.FensaraSummaryFunction")] FensaraSummaryFunction sumFunc, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vParam1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vParam2);
		/// <summary>
		/// DispIds in this block are out of numeric order, but that is harmless. Dispatch uses the
		/// id, while the vtable slot comes from position, so the declaration order must stay as
		/// written.
		/// </summary>
		[DispId(126)]
		[ComAliasName("TelnoTec.FensaraLineInterpolation")]
		FensaraLineInterpolation Interpolation
		{
			// The alias on the getter's return value keeps the typelib name FensaraLineInterpolation.
			[return: ComAliasName("TelnoTec.FensaraLineInterpolation")]
			[DispId(126)]
			
			get;
			[DispId(126)]
			
			set;
		}
		/// <summary>
		/// Getter and setter share DispId 127. The property sits between Interpolation and the
		/// label flags in slot order.
		/// </summary>
		[DispId(127)]
		bool BreakLinesAtMissingValues
		{
			[DispId(127)]
			
			get;
			[DispId(127)]
			
			set;
		}
		/// <summary>
		/// CountsAvailable has a setter as well as a getter, so the component accepts it as
		/// writable state.
		/// </summary>
		[DispId(106)]
		bool CountsAvailable
		{
			[DispId(106)]
			
			get;
			[DispId(106)]
			
			set;
		}
		/// <summary>
		/// The point and area label flags are separate properties, each with its own DispId from
		/// 107 to 112.
		/// </summary>
		[DispId(107)]
		bool PointValueLabel
		{
			[DispId(107)]
			
			get;
			[DispId(107)]
			
			set;
		}
		[DispId(108)]
		bool PointPercentLabel
		{
			[DispId(108)]
			
			get;
			[DispId(108)]
			
			set;
		}
		[DispId(109)]
		bool PointCountLabel
		{
			[DispId(109)]
			
			get;
			[DispId(109)]
			
			set;
		}
		[DispId(110)]
		bool AreaPercentLabel
		{
			[DispId(110)]
			
			get;
			[DispId(110)]
			
			set;
		}
		[DispId(111)]
		bool AreaCountLabel
		{
			[DispId(111)]
			
			get;
			[DispId(111)]
			
			set;
		}
		[DispId(112)]
		bool AreaCategoryLabel
		{
			[DispId(112)]
			
			get;
			[DispId(112)]
			
			set;
		}
		/// <summary>
		/// Baseline uses DispId 118 but sits before DateBaseLine (113) and AutoBaseLine (114). Keep
		/// this order for the vtable layout.
		/// </summary>
		[DispId(118)]
		double Baseline
		{
			[DispId(118)]
			
			get;
			[DispId(118)]
			
			set;
		}
		/// <summary>
		/// DateBaseLine is carried as a double, so no date conversion happens in marshalling.
		/// </summary>
		[DispId(113)]
		double DateBaseLine
		{
			[DispId(113)]
			
			get;
			[DispId(113)]
			
			set;
		}
		/// <summary>
		/// AutoBaseLine is the last slot of the interface. New members can only be appended after
		/// it.
		/// </summary>
		[DispId(114)]
		bool AutoBaseLine
		{
			[DispId(114)]
			
			get;
			[DispId(114)]
			
			set;
		}
	}
}
