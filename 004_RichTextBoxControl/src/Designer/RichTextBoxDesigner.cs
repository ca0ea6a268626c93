namespace RichTextBoxControl.Designer
{
	/// <summary>The designer the RichTextBox names in its Designer attribute; it adds nothing.</summary>
	public class RichTextBoxDesigner
	{
	}
}
