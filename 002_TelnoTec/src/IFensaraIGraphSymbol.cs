/*
 * Declares the COM dual interface through which managed code reads and sets a graph symbol's
 * visibility, colour, size, font and style character; the implementation lives in the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace TelnoTec
{
    [Guid("70778FE2-F6F6-11D1-9C09-0060975001E5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
    public interface IFensaraIGraphSymbol
    {
        #region IFensaraIGraphSymbol Members

		[DispId(1)]
		bool Show { get; set; }

		[DispId(2)]
		int color { get; set; }

		[DispId(3)]
		double size { get; set; }

		/// <summary>
		/// FontName crosses the COM boundary as a BSTR in both directions.
		/// </summary>
		[DispId(4)]
		string FontName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In,MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(5)]
		short CharSet { get; set; }

		[DispId(6)]
		int StyleChar { get; set; }

		#endregion
	}
}
