/*
 * Pairs one R command string with the list of Input objects for its step; both stay null until
 * assigned.
 */
namespace pedstat2
{
	using System.Collections;

	/// <summary>
	/// Summary description for Step.
	/// </summary>
	public class Step
	{
		private string pr_command;

		private ArrayList pinputs;

		public string r_command
		{
			set
			{
				pr_command = value; 
			}
			get
			{
				return pr_command;
			}
		}

		public ArrayList inputs
		{
			set
			{
				pinputs = value;
			}
			get
			{
				return pinputs;
			}
		}

		


	}
}
