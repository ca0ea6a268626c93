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
		public void addParameter(int ri,string n, string q, string u, string t,string c,string dn)
		{
			r_command_index=ri;
			name = n;
			quoted = q;
			userdefined = u;
			type =t;
			cardval = c;
			displayname=dn;
		}
	}
}
