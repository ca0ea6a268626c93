/*
 * Pairs a program command with its ordered list of Step objects; createEmptySublets fills both,
 * and the list stays null until something assigns it.
 */
namespace pedstat2
{
	using System.Collections;
	/// <summary>
	/// Summary description for SubletMap.
	/// </summary>
	public class SubletMap
	{
		private string pprogram_command;
		

	

		private ArrayList pr_commands;

		public SubletMap()
		{
		}

		public string  program_command
		{
			set
			{
				pprogram_command = value;
			}
			get
			{
				return pprogram_command;
			}
		}
		
		public ArrayList r_commands
		{
			set
			{
				pr_commands = value;
			}
			get
			{
				return pr_commands;
			}

		}
	}
}
