/*
 * Declares the managed view of a COM object that holds styling for a pie area. It covers fill
 * colors, fill type, pattern, gradient and texture, the border, visibility, and the explode
 * settings. Every member is a property whose getter and setter share one DispId and have no
 * managed body. Each access is therefore forwarded to the COM object through a runtime callable
 * wrapper, and a failing HRESULT comes back as a managed exception. Ids 1 to 11 cover the general
 * styling, and 201 and 202 cover Exploded and ExplodePercent.
 */
namespace TelnoTec
{

	/// <summary>
	/// Dual COM interface for pie slice styling. It derives from IFensaraIGraphArea, so the base
	/// members occupy the first vtable slots and this interface's members must keep their declared
	/// order after them.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	[System.Runtime.InteropServices.Guid("70779001-F6F6-11D1-9C09-0060975001E5")]
	[System.Runtime.InteropServices.ComImport()]
	public interface IFensaraIGraphPieArea : IFensaraIGraphArea
	{
		/// <summary>
		/// Colors are carried as 32-bit signed integers. The managed side neither interprets nor
		/// validates them, so the value reaches the COM object bit for bit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		 System.Int32 ForegroundColor 
		{
			[System.Runtime.InteropServices.DispId(1)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(1)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(2)]
		 System.Int32 BackgroundColor 
		{
			[System.Runtime.InteropServices.DispId(2)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(2)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// FillType is a FensaraFillType enum that crosses the boundary as its underlying integer.
		/// ComAliasName only keeps the type-library alias name for tools that read the metadata.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraFillType")]
		 FensaraFillType FillType 
		{
			[System.Runtime.InteropServices.DispId(3)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraFillType")]
			get;
			[System.Runtime.InteropServices.DispId(3)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraFillType")]
			set;
		}
	
		/// <summary>
		/// FillPattern is marshalled as a BSTR in both directions. The getter's COM-allocated BSTR
		/// is copied by the runtime into a managed string and then freed. The setter builds a BSTR
		/// from the managed string for the duration of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		 System.String FillPattern 
		{
			[System.Runtime.InteropServices.DispId(4)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.InteropServices.DispId(4)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(5)]
		[System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraGradientStyle")]
		 FensaraGradientStyle GradientStyle 
		{
			[System.Runtime.InteropServices.DispId(5)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraGradientStyle")]
			get;
			[System.Runtime.InteropServices.DispId(5)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("TelnoTec.FensaraGradientStyle")]
			set;
		}
	
		/// <summary>
		/// TextureName uses the same BSTR marshalling as FillPattern. A null managed string is
		/// passed as a null BSTR, and how that is treated is up to the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		 System.String TextureName 
		{
			[System.Runtime.InteropServices.DispId(6)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.InteropServices.DispId(6)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
	
		/// <summary>
		/// BorderColor follows the same plain Int32 rule as the fill colors. BorderStyle below is
		/// also a raw Int32 rather than an enum, so no managed type limits which style numbers a
		/// caller may set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		 System.Int32 BorderColor 
		{
			[System.Runtime.InteropServices.DispId(7)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(7)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(8)]
		 System.Int32 BorderStyle 
		{
			[System.Runtime.InteropServices.DispId(8)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(8)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// BorderWeight is a double passed unchanged with no managed bounds check, so zero or
		/// negative weights are left to the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		 System.Double BorderWeight 
		{
			[System.Runtime.InteropServices.DispId(9)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(9)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// BorderTransparent and Show are bool values. The runtime marshals these by default as
		/// VARIANT_BOOL in COM interface calls, so true crosses as -1 and false as 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		 System.Boolean BorderTransparent 
		{
			[System.Runtime.InteropServices.DispId(10)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(10)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		[System.Runtime.InteropServices.DispId(11)]
		 System.Boolean Show 
		{
			[System.Runtime.InteropServices.DispId(11)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(11)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// The id jumps from 11 to 201 for the explode settings. Dispatch callers bind by these
		/// numbers, so each one must stay as declared even though the range has a gap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		 System.Boolean Exploded 
		{
			[System.Runtime.InteropServices.DispId(201)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(201)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
		/// <summary>
		/// ExplodePercent is a double with no managed range check. Whether it takes effect while
		/// Exploded is false is decided by the COM object, not by this declaration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		 System.Double ExplodePercent 
		{
			[System.Runtime.InteropServices.DispId(202)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(202)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	
	}
}
