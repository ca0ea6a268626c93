/*
 * Declares the managed view of a COM panel-layout object. Callers drive it through property gets
 * and sets plus two accessor methods. No member has a managed body, so the runtime forwards every
 * call to the COM object through a runtime callable wrapper. Callers reach an area through GetArea
 * and the title text object through GetTitles, and read or write orientation, size, text facing,
 * arrangement, grid counts and title content. No member is declared with PreserveSig, so a failing
 * HRESULT from any member surfaces as a managed exception. Late-bound clients find each member by
 * its DispId rather than by name.
 */
namespace TelnoTec
{

	/// <summary>
	/// COM-imported interface; TypeLibType is the flag combination for a dual, dispatchable
	/// interface. The runtime binds calls by the order of members in the vtable, so members must
	/// keep their declared order, and the base interface's members come first.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	[System.Runtime.InteropServices.Guid("70778FE8-F6F6-11D1-9C09-0060975001E5")]
	[System.Runtime.InteropServices.ComImport()]
	public interface IFensaraIGraphPanels : IFensaraIGraphDataRegion
	{
		/// <summary>
		/// Takes a query that MarshalAs Struct sends as a VARIANT and returns the matching area as
		/// an interface pointer, which the runtime wraps for managed use. The Optional flag tells
		/// type-library consumers that the argument may be left out. What happens on an empty or
		/// unrecognised query is decided by the COM object, not by this declaration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		 IFensaraIGraphArea GetArea
			([System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pQuery);
	
		/// <summary>
		/// Orientation is read and written under the same DispId 2. COM dispatch tells the two
		/// apart by invoke kind (property get versus property put), so a getter and a setter never
		/// need separate ids.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraOrientation")]
		 FensaraOrientation Orientation 
		{
			[System.Runtime.InteropServices.DispId(2)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraOrientation")]
			get;
			// In() marks the new value as flowing only into the COM object, so nothing is
			// marshalled back to the caller after the set.
			[System.Runtime.InteropServices.DispId(2)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraOrientation")]
			set;
		}
	
		/// <summary>
		/// Width, Height and Depth (DispIds 3 to 5) pass as plain doubles with no managed range
		/// check. Any value, including zero or a negative one, reaches the COM object unchanged and
		/// is accepted or rejected there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		 double Width 
		{
			[System.Runtime.InteropServices.DispId(3)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(3)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(4)]
		 double Height 
		{
			[System.Runtime.InteropServices.DispId(4)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(4)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(5)]
		 double Depth 
		{
			[System.Runtime.InteropServices.DispId(5)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(5)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// Both facing properties share the enum type FensaraIGraphTextFacing, which crosses the
		/// boundary as its underlying integer. ComAliasName only records the type-library alias
		/// name for tools that read the metadata.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphTextFacing")]
		 FensaraIGraphTextFacing AxisTitlesFacing 
		{
			[System.Runtime.InteropServices.DispId(6)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphTextFacing")]
			get;
			[System.Runtime.InteropServices.DispId(6)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphTextFacing")]
			set;
		}
	
		/// <summary>
		/// Uses DispId 7, so a late-bound caller setting label facing reaches a different member
		/// from the title facing at DispId 6, even though both take the same enum type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphTextFacing")]
		 FensaraIGraphTextFacing AxisLabelsFacing 
		{
			[System.Runtime.InteropServices.DispId(7)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphTextFacing")]
			get;
			[System.Runtime.InteropServices.DispId(7)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphTextFacing")]
			set;
		}
	
		/// <summary>
		/// Takes no arguments and returns the title text object as an interface pointer. The ids
		/// jump from 7 to 101 here, and dispatch callers bind by these numbers, so each id must
		/// stay exactly as declared even though the sequence has a gap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		 IFensaraIGraphText GetTitles();
	
		[System.Runtime.InteropServices.DispId(102)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraItemArrangement")]
		 FensaraItemArrangement Arrangement 
		{
			[System.Runtime.InteropServices.DispId(102)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraItemArrangement")]
			get;
			[System.Runtime.InteropServices.DispId(102)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraItemArrangement")]
			set;
		}
	
		/// <summary>
		/// Rows and Columns are 32-bit signed integers passed straight through. The declaration
		/// does not tie them to Arrangement or to each other, so any coupling between them lives in
		/// the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		 System.Int32 Rows 
		{
			[System.Runtime.InteropServices.DispId(103)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(103)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(104)]
		 System.Int32 Columns 
		{
			[System.Runtime.InteropServices.DispId(104)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(104)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// Titles travels as a Boolean. In COM interface methods the runtime marshals bool by
		/// default as VARIANT_BOOL, so true arrives as -1 and false as 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		 System.Boolean Titles 
		{
			[System.Runtime.InteropServices.DispId(105)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(105)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(106)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphPanelTitleVariable")]
		 FensaraIGraphPanelTitleVariable VariablesInTitles 
		{
			[System.Runtime.InteropServices.DispId(106)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphPanelTitleVariable")]
			get;
			[System.Runtime.InteropServices.DispId(106)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphPanelTitleVariable")]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(107)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphPanelTitleValue")]
		 FensaraIGraphPanelTitleValue ValuesInTitles 
		{
			[System.Runtime.InteropServices.DispId(107)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphPanelTitleValue")]
			get;
			[System.Runtime.InteropServices.DispId(107)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraIGraphPanelTitleValue")]
			set;
		}
	
	}
}
