/*
 * Looks up localized text and objects for the rich text box control from one embedded resource
 * set, using string constants as keys. Every constant's value equals its own name, so a key such
 * as Toolbar_Bold is both the field and the resource entry name. A single ResourceManager is
 * created in the constructor and shared by all lookups. Each lookup overload either takes an
 * explicit culture or falls back to the culture stored through DefaultCulture. If DefaultCulture
 * was never set, the culture-less overloads pass a null culture, and ResourceManager then uses the
 * thread's current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace RichTextBoxControl {
    internal sealed class AssemblyResourceManager
    {
        /// <summary>
        /// Keys for emoticon entries. Here and below, each value is the literal field name, so
        /// changing the string needs a matching entry in the resource file; renaming only the field
        /// leaves the lookup unchanged.
        /// </summary>
        public const string Emoticon_Angel = "Emoticon_Angel";
        public const string Emoticon_Angry = "Emoticon_Angry";
        public const string Emoticon_Devil = "Emoticon_Devil";
        public const string Emoticon_Confused = "Emoticon_Confused";
        public const string Emoticon_Crying = "Emoticon_Crying";
        public const string Emoticon_Disappointed = "Emoticon_Disappointed";
        public const string Emoticon_Embarrassed = "Emoticon_Embarrassed";
        public const string Emoticon_Hot = "Emoticon_Hot";
        public const string Emoticon_OpenMouth = "Emoticon_OpenMouth";
        public const string Emoticon_Sad = "Emoticon_Sad";
        public const string Emoticon_Smiley = "Emoticon_Smiley";
        public const string Emoticon_Surprised = "Emoticon_Surprised";
        public const string Emoticon_TongueOut = "Emoticon_TongueOut";
        public const string Emoticon_Winking = "Emoticon_Winking";
        /// <summary>
        /// Keys for error messages. A misspelt key is not caught at compile time and only shows up
        /// as a null string from GetString.
        /// </summary>
        public const string Error_RequireIE5 = "Error_RequireIE5";
        public const string Error_RequireID = "Error_RequireID";
        public const string Error_RequireFormTag = "Error_RequireFormTag";
        /// <summary>
        /// Keys for toolbar captions. The fields are grouped by prefix only; their order has no
        /// effect, since lookups go purely by name.
        /// </summary>
        public const string Toolbar_Undo = "Toolbar_Undo";
        public const string Toolbar_Underline = "Toolbar_Underline";
        public const string Toolbar_RightJustify = "Toolbar_RightJustify";
        public const string Toolbar_Redo = "Toolbar_Redo";
        public const string Toolbar_Paste = "Toolbar_Paste";
        public const string Toolbar_ParagraphMenu = "Toolbar_ParagraphMenu";
        public const string Toolbar_Outdent = "Toolbar_Outdent";
        public const string Toolbar_NumberedList = "Toolbar_NumberedList";
        public const string Toolbar_LeftJustify = "Toolbar_LeftJustify";
        public const string Toolbar_Italic = "Toolbar_Italic";
        public const string Toolbar_InsertRule = "Toolbar_InsertRule";
        public const string Toolbar_InsertLink = "Toolbar_InsertLink";
        public const string Toolbar_InsertImage = "Toolbar_InsertImage";
        public const string Toolbar_Indent = "Toolbar_Indent";
        public const string Toolbar_FontSizeMenu = "Toolbar_FontSizeMenu";
        public const string Toolbar_FontMenu = "Toolbar_FontMenu";
        public const string Toolbar_FontForeColorMenu = "Toolbar_FontForeColorMenu";
        public const string Toolbar_ErrorText = "Toolbar_ErrorText";
        public const string Toolbar_Cut = "Toolbar_Cut";
        public const string Toolbar_Copy = "Toolbar_Copy";
        public const string Toolbar_CenterJustify = "Toolbar_CenterJustify";
        public const string Toolbar_Bullets = "Toolbar_Bullets";
        public const string Toolbar_Bold = "Toolbar_Bold";
        public const string Toolbar_Help = "Toolbar_Help";
        public const string Toolbar_BulletList = "Toolbar_BulletList";
        public const string Toolbar_InsertTime = "Toolbar_InsertTime";
        public const string Toolbar_Strikethrough = "Toolbar_Strikethrough";
        public const string Toolbar_InsertTable = "Toolbar_InsertTable";
        public const string Toolbar_DeleteTableRow = "Toolbar_DeleteTableRow";
        public const string Toolbar_Font = "Toolbar_Font";
        public const string Toolbar_Emoticons = "Toolbar_Emoticons";
        public const string Toolbar_Paragraph = "Toolbar_Paragraph";
        public const string Toolbar_TextColor = "Toolbar_TextColor";
        public const string Toolbar_TextHighlight = "Toolbar_TextHighlight";
        public const string Toolbar_InsertDate = "Toolbar_InsertDate";
        public const string Toolbar_Print = "Toolbar_Print";
        public const string Toolbar_Save = "Toolbar_Save";
        public const string Toolbar_InsertTableRow = "Toolbar_InsertTableRow";
        public const string Toolbar_InsertTableColumn = "Toolbar_InsertTableColumn";
        public const string Toolbar_DeleteTableColumn = "Toolbar_DeleteTableColumn";
        public const string Toolbar_Highlight = "Toolbar_Highlight";
        public const string Toolbar_Size = "Toolbar_Size";
        public const string Toolbar_Symbols = "Toolbar_Symbols";
        public const string Toolbar_Links = "Toolbar_Links";
        public const string Toolbar_Insert = "Toolbar_Insert";
        public const string Toolbar_Style = "Toolbar_Style";
        public const string Toolbar_Image = "Toolbar_Image";
        public const string Toolbar_Subscript = "Toolbar_Subscript";
        public const string Toolbar_Superscript = "Toolbar_Superscript";
        public const string Toolbar_EditTable = "Toolbar_EditTable";
        public const string Toolbar_SpellCheck = "Toolbar_SpellCheck";
        public const string Toolbar_RemoveFormatting = "Toolbar_RemoveFormatting";
        public const string Toolbar_RemoveLink = "Toolbar_RemoveLink";
        public const string Toolbar_SelectAll = "Toolbar_SelectAll";
        public const string Toolbar_FullJustify = "Toolbar_FullJustify";
        public const string Toolbar_AbsolutePosition = "Toolbar_AbsolutePosition";
        public const string Toolbar_BringForwards = "Toolbar_BringForwards";
        public const string Toolbar_SendBackwards = "Toolbar_SendBackwards";
        public const string Toolbar_ToggleGuidelines = "Toolbar_ToggleGuidelines";
        public const string Toolbar_MergeCells = "Toolbar_MergeCells";
        public const string Toolbar_SplitCell = "Toolbar_SplitCell";
        public const string Toolbar_MSWordClean = "Toolbar_MSWordClean";
        public const string Toolbar_MSWordPaste = "Toolbar_MSWordPaste";
        /// <summary>
        /// Keys for the display names of paragraph formats, one key per suffix (BODY, H1 to H6,
        /// DIR, MENU, PRE, ADDRESS).
        /// </summary>
        public const string Toolbar_ParagraphNameBODY = "Toolbar_ParagraphNameBODY";
        public const string Toolbar_ParagraphNameH1 = "Toolbar_ParagraphNameH1";
        public const string Toolbar_ParagraphNameH2 = "Toolbar_ParagraphNameH2";
        public const string Toolbar_ParagraphNameH3 = "Toolbar_ParagraphNameH3";
        public const string Toolbar_ParagraphNameH4 = "Toolbar_ParagraphNameH4";
        public const string Toolbar_ParagraphNameH5 = "Toolbar_ParagraphNameH5";
        public const string Toolbar_ParagraphNameH6 = "Toolbar_ParagraphNameH6";
        public const string Toolbar_ParagraphNameDIR = "Toolbar_ParagraphNameDIR";
        public const string Toolbar_ParagraphNameMENU = "Toolbar_ParagraphNameMENU";
        public const string Toolbar_ParagraphNamePRE = "Toolbar_ParagraphNamePRE";
        public const string Toolbar_ParagraphNameADDRESS = "Toolbar_ParagraphNameADDRESS";
        public const string HtmlOptionText = "HtmlOptionText";
        /// <summary>
        /// Keys for color names; these are resource keys only and carry no color value themselves.
        /// </summary>
        public const string Color_Black = "Color_Black";
        public const string Color_Gray = "Color_Gray";
        public const string Color_DarkGray = "Color_DarkGray";
        public const string Color_LightGray = "Color_LightGray";
        public const string Color_White = "Color_White";
        public const string Color_Aquamarine = "Color_Aquamarine";
        public const string Color_Blue = "Color_Blue";
        public const string Color_Navy = "Color_Navy";
        public const string Color_Purple = "Color_Purple";
        public const string Color_DeepPink = "Color_DeepPink";
        public const string Color_Violet = "Color_Violet";
        public const string Color_Pink = "Color_Pink";
        public const string Color_DarkGreen = "Color_DarkGreen";
        public const string Color_Green = "Color_Green";
        public const string Color_YellowGreen = "Color_YellowGreen";
        public const string Color_Yellow = "Color_Yellow";
        public const string Color_Orange = "Color_Orange";
        public const string Color_Red = "Color_Red";
        public const string Color_Brown = "Color_Brown";
        public const string Color_BurlyWood = "Color_BurlyWood";
        public const string Color_Beige = "Color_Beige";
        /// <summary>
        /// Keys for the captions and labels of the dialogs.
        /// </summary>
        public const string Dialog_ChooseColor = "Dialog_ChooseColor";
        public const string Dialog_Close = "Dialog_Close";
        public const string Dialog_OK = "Dialog_OK";
        public const string Dialog_Cancel = "Dialog_Cancel";
        public const string Dialog_InsertHyperlink = "Dialog_InsertHyperlink";
        public const string Dialog_Address = "Dialog_Address";
        public const string Dialog_EditTable = "Dialog_EditTable";
        public const string Dialog_CellPadding = "Dialog_CellPadding";
        public const string Dialog_CellSpacing = "Dialog_CellSpacing";
        public const string Dialog_Width = "Dialog_Width";
        public const string Dialog_BorderWidth = "Dialog_BorderWidth";
        public const string Dialog_BorderColor = "Dialog_BorderColor";
        public const string Dialog_Expand = "Dialog_Expand";
        public const string Dialog_SpellCheck = "Dialog_SpellCheck";
        public const string Dialog_OpenNamedWindow = "Dialog_OpenNamedWindow";
        public const string Dialog_InsertImage = "Dialog_InsertImage";
        public const string Dialog_ImageLocation = "Dialog_ImageLocation";
        public const string Dialog_ImageBorder = "Dialog_ImageBorder";
        public const string Dialog_Pixels = "Dialog_Pixels";
        public const string Dialog_TooltipText = "Dialog_TooltipText";
        public const string Dialog_ImageAlignment = "Dialog_ImageAlignment";
        public const string Dialog_AlignLeft = "Dialog_AlignLeft";
        public const string Dialog_AlignCentrally = "Dialog_AlignCentrally";
        public const string Dialog_AlignRight = "Dialog_AlignRight";
        public const string Dialog_ImageSpacing = "Dialog_ImageSpacing";
        public const string Dialog_Horizontal = "Dialog_Horizontal";
        public const string Dialog_Vertical = "Dialog_Vertical";
        public const string Dialog_ImageSize = "Dialog_ImageSize";
        public const string Dialog_Height = "Dialog_Height";
        /// <summary>
        /// Keys for the labels and button texts of the spell check dialog.
        /// </summary>
        public const string SpellCheckDialog_ExplanationText = "SpellCheckDialog_ExplanationText";
        public const string SpellCheckDialog_ChangeToText = "SpellCheckDialog_ChangeToText";
        public const string SpellCheckDialog_SuggestionsText = "SpellCheckDialog_SuggestionsText";
        public const string SpellCheckDialog_FinishedButtonText = "SpellCheckDialog_FinishedButtonText";
        public const string SpellCheckDialog_CancelButtonText = "SpellCheckDialog_CancelButtonText";
        public const string SpellCheckDialog_IgnoreButtonText = "SpellCheckDialog_IgnoreButtonText";
        public const string SpellCheckDialog_IgnoreAllButtonText = "SpellCheckDialog_IgnoreAllButtonText";
        public const string SpellCheckDialog_AddButtonText = "SpellCheckDialog_AddButtonText";
        public const string SpellCheckDialog_ReplaceButtonText = "SpellCheckDialog_ReplaceButtonText";
        public const string SpellCheckDialog_ReplaceAllButtonText = "SpellCheckDialog_ReplaceAllButtonText";

		/// <summary>
		/// Shared by every lookup; it is assigned once in the constructor and not changed
		/// afterwards.
		/// </summary>
		private ResourceManager _resources;
		
		/// <summary>
		/// Culture used by the overloads that take no culture argument. It stays null until
		/// DefaultCulture is set, and a null culture makes ResourceManager fall back to the
		/// thread's CurrentUICulture.
		/// </summary>
		private System.Globalization.CultureInfo _defaultCulture=null;

        public AssemblyResourceManager()
        {
			
			// The base name is the namespace-qualified name of the embedded .resources file,
			// without its extension and culture suffix; satellite assemblies for other cultures
			// are searched relative to this assembly. A wrong base name does not fail here but on
			// the first lookup, which throws MissingManifestResourceException.
			_resources = new ResourceManager("RichTextBoxControl.Resources.Resources", typeof(AssemblyResourceManager).Assembly);
        }

		/// <summary>
		/// Write-only: callers can change the fallback culture but cannot read it back. Assigning
		/// null restores the fallback to the thread's UI culture.
		/// </summary>
		public CultureInfo DefaultCulture{
			set{
				_defaultCulture = value;
			}
		}

		/// <summary>
		/// Returns the entry as an object, so non-string resources come back unconverted and the
		/// caller casts them; the stored default culture is used.
		/// </summary>
		public object GetObject(string name){
			return GetObject(_defaultCulture, name);
		}

		/// <summary>
		/// Returns null when the entry is missing, while a resource set that cannot be found at all
		/// throws MissingManifestResourceException. This is the only overload that guards against a
		/// null _resources.
		/// </summary>
		public object GetObject(CultureInfo culture, string name){
			if(_resources!=null)
				return _resources.GetObject(name, culture);
			else return null;
		}

		/// <summary>
		/// Uses the stored default culture, which may be null and then means the thread's UI
		/// culture.
		/// </summary>
		public string GetString(string name){
			return GetString(_defaultCulture, name);			
		}

		/// <summary>
		/// Returns null when the name has no entry in either the culture-specific or the neutral
		/// resources. If the entry exists but is not a string, ResourceManager throws
		/// InvalidOperationException.
		/// </summary>
		public string GetString(CultureInfo culture, string name){
			return _resources.GetString(name, culture);					
		}

		/// <summary>
		/// Resolves several keys in one call with the default culture. For example,
		/// GetStringArray(Dialog_OK, Dialog_Cancel) yields a two-element array in argument order.
		/// </summary>
		public string[] GetStringArray(params string[] names){
			return GetStringArray(_defaultCulture, names);
		}

		/// <summary>
		/// The result has the same length as names and is filled index by index, so entries[i]
		/// always belongs to names[i]. A missing key leaves null at its position, and an empty
		/// argument list yields an empty array. Passing null for names throws
		/// NullReferenceException at names.Length.
		/// </summary>
		public string[] GetStringArray(CultureInfo culture, params string[] names){
			string[] entries = new string[names.Length];
			for(int i=0; i<names.Length; i++){
				_resources.GetString(names[i], culture);										
				entries[i] = _resources.GetString(names[i], culture);
			}
			return entries;
		}
    }
}
