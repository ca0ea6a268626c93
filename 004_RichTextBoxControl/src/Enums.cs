namespace RichTextBoxControl
{
	/// <summary>Where the editor's user-interface culture comes from.</summary>
	public enum CultureBehavior { ClientUICulture, ServerCurrentCulture, ServerCurrentUICulture }

	/// <summary>What pasting does: keep the pasted HTML (less its script), or keep only its text.</summary>
	public enum PasteMode { Normal, StripFormatting }

	/// <summary>What browsers without rich editing get: the text as a document, a message, or a text area.</summary>
	public enum DownlevelMode { Document, Message, TextArea }

	/// <summary>What the Return key inserts.</summary>
	public enum BreakMode { ParagraphBreak, LineBreak }

	/// <summary>The toolbar configurations QuickConfigure sets.</summary>
	public enum Config { DisableAll, EnableAll, TableEditing, Forum, Minimal }

	/// <summary>Whether toolbar buttons are images or form buttons.</summary>
	public enum ButtonType { Button, Image }

	/// <summary>The toolbar's buttons and menus; a name in lower case is its command in ToolbarLayout.</summary>
	public enum ToolbarItem
	{
		StyleMenu, ParagraphMenu, FontMenu, FontSizeMenu, FontForeColorMenu, FontForeColorPicker, FontBackColorMenu, FontBackColorPicker,
		Bold, Italic, Underline, Superscript, Subscript, Strikethrough, Separator, LeftJustify, CenterJustify, RightJustify, FullyJustify,
		NumberedList, Bullets, Outdent, Indent, Cut, Copy, Paste, Undo, Redo, InsertImage, InsertImageMenu, InsertLink, RemoveLink,
		InsertRule, Print, SpellCheck, Help, Save, EditTable, InsertTable, InsertRow, InsertColumn, DeleteRow, DeleteColumn,
		ToggleGuidelines, MergeCells, SplitCell, SymbolMenu, HyperlinkMenu, InsertMenu, EmoticonMenu, InsertDate, InsertTime,
		RemoveFormatting, SelectAll, AbsolutelyPosition, BringForwards, MoveBackwards, CleanMSWord, PasteMSWord
	}
}
