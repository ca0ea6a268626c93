/*
 * Declares the COM dual interface for an axis tick mark: visibility, colour, and enum-typed size,
 * location and shape.
 */
using System;
using System.Runtime.InteropServices;

namespace TelnoTec
{
    [Guid("70778FE6-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
    public interface IFensaraIGraphTick
    {
        #region IFensaraIGraphTick Members

		[DispId(1)]
		bool Show { get; set; }

		[DispId(2)]
		int color { get; set; }

		/// <summary>
		/// Unlike the double size on the symbol interface, size here takes a FensaraIGraphTickSize
		/// value.
		/// </summary>
		[DispId(3)]
		[ComAliasName("TelnoTec.FensaraIGraphTickSize")]
		FensaraIGraphTickSize size { get; set; }

		[DispId(4)]
		[ComAliasName("TelnoTec.FensaraIGraphTickLocation")]
		FensaraIGraphTickLocation Location { get; set; }

		[DispId(5)]
		[ComAliasName("TelnoTec.FensaraIGraphTickShape")]
		FensaraIGraphTickShape Shape { get; set; }

		#endregion
	}
}
