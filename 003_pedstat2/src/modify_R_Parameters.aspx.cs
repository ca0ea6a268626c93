/*
 * Web page that lets the user pick a program command from r_map.xml, read its comment and go on to
 * edit its mapping. OnInit fills the drop-down from the program_command nodes on each request.
 * Button2 shows the matching comment, and Button1 stores the matching sublet_mapping's id in the
 * session and redirects to the edit page. Each handler loads the XML file from disk again.
 */
namespace pedstat2
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Xml;

	/// <summary>
	/// Summary description for Modify_R_Parameters.
	/// </summary>
	public class modify_R_Parameters : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label lblProgramCommandDesc;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.DropDownList cmbProgramCommandName;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label5;

		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		protected override void OnInit(EventArgs e)
		{
			// 
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
			// Filling the list on every request, postbacks included, keeps the items present so
			// the posted selection can be matched against them.
			XmlDocument r_map_xml = new XmlDocument();
			r_map_xml.Load(Server.MapPath("../pedstat/r_map.xml"));
			XmlNodeList program_commands = r_map_xml.SelectNodes("/rmapping/sublet_mapping/program_command");
			for(int i=0; i < program_commands.Count;i++)
				cmbProgramCommandName.Items.Add(program_commands.Item(i).InnerText.Trim());
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbProgramCommandName.SelectedIndexChanged += new System.EventHandler(this.cmbProgramCommandName_SelectedIndexChanged);
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			XmlDocument r_map_xml = new XmlDocument();
			r_map_xml.Load(Server.MapPath("../pedstat/r_map.xml"));
			XmlNodeList sublet_mappings = r_map_xml.SelectNodes("/rmapping/sublet_mapping");
			for(int i = 0; i < sublet_mappings.Count; i++)
			{
				
				string program_command = sublet_mappings.Item(i).SelectSingleNode("program_command").InnerText.Trim();
				string comment = sublet_mappings.Item(i).SelectSingleNode("comment").InnerText.Trim();
				// Matching is on trimmed text, and the first match wins; if nothing matches, the
				// label keeps its earlier text.
				if(program_command.Equals(cmbProgramCommandName.SelectedItem.Value.Trim()))
				{
					lblProgramCommandDesc.Text = comment;
					break;
				}
			}
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// If no mapping matches, 0 is what gets stored in the session.
			int program_command_index = 0;
			XmlDocument r_map_xml = new XmlDocument();
			r_map_xml.Load(Server.MapPath("../pedstat/r_map.xml"));
			XmlNodeList sublet_mappings = r_map_xml.SelectNodes("/rmapping/sublet_mapping");
			for(int i = 0; i < sublet_mappings.Count; i++)
			{
				
				string program_command = sublet_mappings.Item(i).SelectSingleNode("program_command").InnerText.Trim();
				if(program_command.Equals(cmbProgramCommandName.SelectedItem.Value.Trim()))
				{
					// A missing or non-numeric id attribute throws here, before anything is
					// stored.
					program_command_index =  Convert.ToInt32(sublet_mappings.Item(i).Attributes["id"].Value.Trim());
					break;
				}
			}
			// Add overwrites any earlier value under this key, so each click replaces the stored
			// index.
			Session.Contents.Add("rparameter_index",program_command_index);
			Response.Redirect("edit_R_map.aspx");
		
		}

		private void cmbProgramCommandName_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}
	}
}
