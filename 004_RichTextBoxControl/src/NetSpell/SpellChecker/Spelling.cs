namespace RichTextBoxControl.NetSpell.SpellChecker
{
	/// <summary>The spell checker the SpellingForm is given; the form keeps it and uses none of it.</summary>
	public class Spelling
	{
	}
}
