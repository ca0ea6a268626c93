/*
 * Plain record of one R command parameter, with every field public and defaulting to empty strings
 * and an index of -1. addParameter overwrites all seven fields at once and adds to no list.
 */
namespace pedstat2
{
	/// <summary>
	/// Summary description for Reditor_parameters.
	/// </summary>
	public class Reditor_parameters
	{
		public int r_command_index = -1;
		public string name="";
		public string quoted ="";
		public string userdefined = "";
		public string type ="";
		public string cardval = "";
		public string displayname = "";
		public void addParameter(int rCommandIndex,string parameterName, string parameterQuote, string parameterUserDefined, string parameterType,string parameterCardValue,string parameterDisplayName)
		{
			r_command_index=rCommandIndex;
			name = parameterName;
			quoted = parameterQuote;
			userdefined = parameterUserDefined;
			type =parameterType;
			cardval = parameterCardValue;
			displayname=parameterDisplayName;
		}
	}
}
