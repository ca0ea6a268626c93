/*
 * Holds one input of an R step as plain properties with no checks: a name, whether the user
 * supplies it, a control type, a cardinal value and an input value.
 */
namespace pedstat2
{
	/// <summary>
	/// Summary description for Input.
	/// </summary>
	public class Input
	{
		private string pname;
		private bool puserdefined;
		private string ptype;
		/// <summary>
		/// Set in the shown code only for user-defined inputs whose type is the combo control; for
		/// other inputs it stays null.
		/// </summary>
		private string pcardval;
		private string pinputval;

        
		public string name
		{
			get
			{
				return pname;
			}
			set
			{
				 pname = value;
			}
		}
		public bool userdefined
		{
			get
			{
				return puserdefined;
			}
			set
			{
				puserdefined = value;
			}

		}
		public string type
		{
			get
			{
				return ptype;
			}
			set
			{
				ptype = value;
			}
		}
		public string inputval
		{
			get
			{
				return pinputval;
			}
			set
			{
				pinputval = value;
			}
		}

		public string cardval
		{
			get
			{
				return pcardval;
			}
			set
			{
				pcardval = value;
			}
		}
		
	}
}
