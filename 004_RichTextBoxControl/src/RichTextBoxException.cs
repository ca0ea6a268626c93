using System;

namespace RichTextBoxControl
{
	/// <summary>Thrown when the control is used in a way it cannot render (no form, no ID).</summary>
	public class RichTextBoxException : Exception
	{
		public RichTextBoxException(string message) : base(message)
		{
		}
	}
}
