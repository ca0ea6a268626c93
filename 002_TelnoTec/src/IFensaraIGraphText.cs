/*
 * Declares the COM dual interface for a graph text element, adding fill, border, font, alignment,
 * orientation and frame settings to the area members it inherits. Each property can be reached
 * early-bound through the vtable or late-bound through IDispatch by its dispatch ID. Enum-typed
 * properties carry ComAliasName so the type-library alias of their enum is kept.
 */
using System;
using System.Runtime.InteropServices;



namespace TelnoTec
{
	/// <summary>
	/// Members declared here follow the inherited IFensaraIGraphArea members in the vtable, so their
	/// order must not change.
	/// </summary>
	[Guid("70778FE5-F6F6-11D1-9C09-0060975001E5")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IFensaraIGraphText : IFensaraIGraphArea
	{
		#region IFensaraIGraphText Members

		/// <summary>
		/// Dispatch IDs run 1 to 11 and then resume at 102; late-bound callers use these numbers,
		/// so renumbering any of them breaks IDispatch calls.
		/// </summary>
		[DispId(1)]
		int ForegroundColor { get; set; }

		[DispId(2)]
		int BackgroundColor { get; set; }

		[DispId(3)]
		[ComAliasName("TelnoTec.FensaraFillType")]
		FensaraFillType FillType { get; set; }

		[DispId(4)]
		string FillPattern { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In,MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(5)]
		[ComAliasName("TelnoTec.FensaraGradientStyle")]
		FensaraGradientStyle GradientStyle { get; set; }

		[DispId(6)]
		string TextureName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In,MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(7)]
		int BorderColor { get; set; }

		[DispId(8)]
		int BorderStyle { get; set; }

		[DispId(9)]
		double BorderWeight { get; set; }

		[DispId(10)]
		bool BorderTransparent { get; set; }

		[DispId(11)]
		bool Show { get; set; }

		[DispId(102)]
		int color { get; set; }

		[DispId(103)]
		bool Italic { get; set; }

		[DispId(104)]
		string FontName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In,MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(105)]
		short CharSet { get; set; }

		[DispId(106)]
		double FontSize { get; set; }

		[DispId(107)]
		double FontWeight { get; set; }

		/// <summary>
		/// The display format travels as a COM interface pointer, not as a copied value.
		/// </summary>
		[DispId(108)]
		IFensaraIOFormat DisplayFormat { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In,MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(110)]
		bool Underline { get; set; }

		/// <summary>
		/// HAlign and VAlign share the FensaraTextAlign enum, so one set of alignment values serves
		/// both axes.
		/// </summary>
		[DispId(111)]
		[ComAliasName("TelnoTec.FensaraTextAlign")]
		FensaraTextAlign HAlign { get; set; }

		[DispId(112)]
		[ComAliasName("TelnoTec.FensaraTextAlign")]
		FensaraTextAlign VAlign { get; set; }

		[DispId(113)]
		[ComAliasName("TelnoTec.FensaraTextJustify")]
		FensaraTextJustify Justify { get; set; }

		[DispId(114)]
		[ComAliasName("TelnoTec.FensaraTextOrientation")]
		FensaraTextOrientation Orientation { get; set; }

		[DispId(115)]
		bool FrameOn { get; set; }

		#endregion
	}
}
