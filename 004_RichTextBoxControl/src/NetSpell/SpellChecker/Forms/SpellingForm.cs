using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RichTextBoxControl.NetSpell.SpellChecker.Forms
{
	#region SpellingForm
	/// <summary>
	/// Summary description for SpellingForm.
	/// </summary>
	public class SpellingForm : System.Windows.Forms.Form
	{
		// Spell Checker
		private Spelling SpellChecker;

		#region "Designer Variables"		
		#endregion

		/// <summary>
		/// Keeps the given Spelling instance for the dialog's lifetime; it is stored before
		/// InitializeComponent so designer-wired handlers can already reach it.
		/// </summary>
		public SpellingForm(Spelling spell)
		{
			// set spell checker
			this.SpellChecker = spell;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Control Events
		/// <summary>
		/// Load handler with no work yet; nothing in this form runs a spell check.
		/// </summary>
		void SpellingForm_Load(object sender, EventArgs e)
		{

		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			
		}
		#endregion
	}
	#endregion
}
