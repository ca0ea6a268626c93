using System;
using System.Runtime.InteropServices;

namespace TelnoTec
{
	/// <summary>
	/// Interface to an axis in an IGraph.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("70778FE9-F6F6-11D1-9C09-0060975001E5")]
	[ComImport]
	public interface IFensaraIGraphAxis
	{
		/// <summary>
		/// Retrieves the axis title.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphText GetTitle();

		/// <summary>
		/// Retrieves the axis labels.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphText GetLabels();

		/// <summary>
		/// Retrieves the axis line.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphLine GetLine();

		/// <summary>
		/// Retrieves the axis major grid line.
		/// </summary>
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphLine GetMajorGridLine();

		/// <summary>
		/// Retrieves the axis minor grid line.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphLine GetMinorGridLine();

		/// <summary>
		/// Retrieves the axis's major tick mark appearance.
		/// </summary>
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphTick GetMajorTicks();

		/// <summary>
		/// Retrieves the axis's minor tick mark appearance.
		/// </summary>
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFensaraIGraphTick GetMinorTicks();
		/// <summary>
		/// Members of a ComImport interface are bound by declaration order, so methods and
		/// properties must stay in this sequence. Moving, inserting or removing one shifts every
		/// later slot and calls land on the wrong member.
		/// </summary>
		[DispId(8)]
		[ComAliasName("TelnoTec.FensaraTextAlign")]
		FensaraTextAlign TitleAlign
		{
			// The alias on the getter's return value keeps the typelib's enum name for the value
			// read back. It does not change what is marshalled.
			[return: ComAliasName("TelnoTec.FensaraTextAlign")]
			[DispId(8)]
			
			get;
			// Each accessor repeats the property's DispId. If the two disagree, late-bound callers
			// reach a different member than early-bound ones.
			[DispId(8)]
			
			set;
		}

		/// <summary>
		/// Set and Get the orientation of the axis labels.
		/// Setting the orientation does not update the graph - you must call IFensaraIGraph::Update to update the graph image.
		/// Read/write attribute.
		/// </summary>
		[ComAliasName("TelnoTec.FensaraAxisLabelOrientation")]
		[DispId(9)]
		FensaraAxisLabelOrientation LabelOrientation
		{
			// As with TitleAlign, the getter and setter both use DispId 9.
			[return: ComAliasName("TelnoTec.FensaraAxisLabelOrientation")]
			[DispId(9)]
			
			get;
			[DispId(9)]
			
			set;
		}

		/// <summary>
		/// Set and Get the frequency by which labels are shown for the axis
		/// </summary>
		[ComAliasName("TelnoTec.FensaraAxisLabelFrequency")]
		[DispId(10)]
		FensaraAxisLabelFrequency LabelFrequency
		{
			// Both accessors use DispId 10, the same as the property.
			[return: ComAliasName("TelnoTec.FensaraAxisLabelFrequency")]
			[DispId(10)]
			
			get;
			[DispId(10)]
			
			set;
		}
		/// <summary>
		/// A plain bool marshalled as a COM boolean. Getter and setter share DispId 12.
		/// </summary>
		[DispId(12)]
		bool GridLines
		{
			[DispId(12)]
			
			get;
			[DispId(12)]
			
			set;
		}
		/// <summary>
		/// A signed int. The range the component accepts is not checked on this side.
		/// </summary>
		[DispId(13)]
		int NumberOfEvenlySpacedGridLines
		{
			[DispId(13)]
			
			get;
			[DispId(13)]
			
			set;
		}
		/// <summary>
		/// The alias keeps the enum's typelib name on both the property and the getter.
		/// </summary>
		[ComAliasName("TelnoTec.FensaraIGraphGridLineLocation")]
		[DispId(14)]
		FensaraIGraphGridLineLocation GridLinesLocation
		{
			[return: ComAliasName("TelnoTec.FensaraIGraphGridLineLocation")]
			[DispId(14)]
			
			get;
			[DispId(14)]
			
			set;
		}

		/// <summary>
		/// Get and Set the location of the axis relative to the frame. You can set this property
		/// in the case where the axis scale "Begins and ends" at 0 and 100%.
		/// Setting the offset does not update the graph - you must call IFensaraIGraph::Update to update the graph image.
		/// </summary>
		[DispId(15)]
		double OffsetFromFramePct
		{
			// returns a percentage as a double, between 0 and 1. Returns an error when not in the proper scale
			[DispId(15)]
			
			get;
			// percent is between 0 and 1. Returns an error when not in the proper scale. Note that you must
			// call IFensaraIGraph::Update to update the graph with the new value set for offset.
			[DispId(15)]
			
			set;
		}
	}
}
