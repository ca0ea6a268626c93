/*
 * Keeps the working state of one R map entry being edited: a program command, a comment, a list of
 * R command strings and a list of Reditor_parameters. The getters hand out the live lists, so a
 * caller that changes a returned list changes this store.
 */
namespace pedstat2
{
	using System.Collections;
	/// <summary>
	/// Summary description for ReditorStorage.
	/// </summary>
	public class ReditorStorage
	{
		string program_command="";
		string comment ="";
		ArrayList r_commands = new ArrayList();
		ArrayList r_parameters = new ArrayList();

		/// <summary>
		/// The arguments are as follows int r_index, Reditor_parameters old2 = (Reditor_parameters)rStorage.getRParameters()[r_index],Reditor_parameters new_reditor_Val
		/// </summary>
		public void editRParameter(int rindex,Reditor_parameters rold,Reditor_parameters rnew)
		{
			// Inserting before removing shifts items. For [A,B,C], editRParameter(1,B,X) gives
			// [A,X,B,C] and then [A,X,C]. If rold sits before rindex, X ends one place early:
			// editRParameter(2,A,X) gives [B,X,C].
			r_parameters.Insert(rindex,rnew);
			r_parameters.Remove(rold);
		}
		public void removeRParameter(Reditor_parameters rold)
		{
			r_parameters.Remove(rold);
		}
		public void setProgramCommand(string str)
		{
			program_command = str;
		}

		public void setComment(string str)
		{
			comment = str;
		}
		public void addRCommand(string str)
		{
			r_commands.Add(str);
		}
		public void addRParameters(Reditor_parameters r)
		{
			r_parameters.Add(r);
		}
		public string getProgramCommand()
		{
			return program_command;
		}

		public string getComment()
		{
			return comment;
		}
		public ArrayList getRCommands()
		{
			return r_commands;
		}
		public ArrayList getRParameters()
		{
			return r_parameters;
		}
	}
}
