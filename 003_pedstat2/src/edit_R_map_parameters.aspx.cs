/*
 * Lets an editor attach parameter definitions to each R command of a sublet mapping and save the
 * result into r_map.xml. OnInit takes the ReditorStorage from Session["reditorsv"], mirrors it
 * under "reditorsv_final" and lists its non-blank commands. bAdd records one parameter against the
 * selected command's index. bSaveRCommand writes a sublet_mapping element, first replacing the one
 * whose id is in Session["rparameter_index"] when that is set. MapDataAlgo reads the layout
 * written here, so element order and attribute names must stay in step with it.
 */
using System;
using System.Data.Odbc;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Xml;

namespace pedstat2
{
	public class edit_R_map_parameters : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.ListBox lRCommands;
		protected System.Web.UI.WebControls.Label lblProgramcommand;
		protected System.Web.UI.WebControls.Label lblComment;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Label Label6;
		protected System.Web.UI.WebControls.Label Label7;
		protected System.Web.UI.WebControls.Label Label8;
		protected System.Web.UI.WebControls.Label Label9;
		protected System.Web.UI.WebControls.TextBox txtParameterName;
		protected System.Web.UI.WebControls.TextBox txtDisplayName;
		protected System.Web.UI.WebControls.DropDownList cmbQuoted;
		protected System.Web.UI.WebControls.DropDownList cmbUserDefined;
		protected System.Web.UI.WebControls.DropDownList cmbType;
		
		/// <summary>
		/// Refilled from Session["reditorsv"] in OnInit on every request; bAdd stores it back in
		/// the session after each added parameter.
		/// </summary>
		ReditorStorage r = new ReditorStorage ();


		protected System.Web.UI.WebControls.TextBox txtValues;
		protected System.Web.UI.WebControls.Button bAdd;
		protected System.Web.UI.WebControls.Button bViewEdit;
		protected System.Web.UI.WebControls.Button bSaveRCommand;
		protected System.Web.UI.WebControls.TextBox rough;
		protected System.Web.UI.WebControls.Label Label5;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}


		private void cmbType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		
			// Only the combo type uses the value list, so the box is enabled just for that type.
			if (cmbType.SelectedItem.Value.Trim().Equals("combo"))
			{
				this.txtValues.Enabled = true;
				txtValues.DataBind();
			}

		}

		private void clear_controls ()
		{
			this.txtParameterName.Text = "";
			this.txtDisplayName.Text="";
			this.txtValues.Text ="";
		}

		/// <summary>
		/// Removes every sublet_mapping whose id attribute equals id, then saves at once so that a
		/// later reload of the file no longer sees it.
		/// </summary>
		private void remove_algo (int id)
		{

			XmlDocument rdoc = new XmlDocument ();
			rdoc.Load(Server.MapPath("../pedstat/r_map.xml"));			
			XmlNodeList rcommands = rdoc.SelectNodes ("/rmapping/sublet_mapping");
			XmlNode root = rdoc.SelectSingleNode ("/rmapping");
			for (int j = 0; j < rcommands.Count ; j ++)
			{
				if (id == Convert.ToInt32 (rcommands.Item(j).Attributes ["id"].Value.Trim ()))
					root.RemoveChild (rcommands.Item(j));
			}

			rdoc.Save (Server.MapPath ("../pedstat/r_map.xml"));

		}
		/// <summary>
		/// Adds one parameter for the command selected in lRCommands; that list holds only
		/// non-blank commands, so its SelectedIndex matches the key used when saving.
		/// </summary>
		private void bAdd_Click(object sender, System.EventArgs e)
		{
	
			string [] valueLines;
			char [] split = new char [1];
			split [0] = '\n';
			valueLines = txtValues.Text.Split (split);
			
			
			string cardinality="";
			Reditor_parameters rp = new Reditor_parameters ();
		


			if (cmbType.SelectedItem.Value.Trim().Equals("combo"))
			{
								
				// Joins the value lines with '|', removing '\r' from all but the last;
				// "a\r\nb\r\nc" becomes "a|b|c", the cardval format that MapDataAlgo splits.
				for (int i =0; i< valueLines.Length- 1 ; i++)
				{
					cardinality = cardinality + valueLines[i].Replace("\r","") + "|";
				}
				cardinality += valueLines [valueLines.Length -1];

			}
			rp.addParameter(lRCommands.SelectedIndex ,txtParameterName.Text,cmbQuoted.SelectedItem.Value ,cmbUserDefined.SelectedItem.Value ,cmbType.SelectedItem.Value, cardinality ,txtDisplayName.Text );
			r.addRParameters (rp);

			// Update contents in session
			Session.Add("reditorsv_final" , r);
			clear_controls ();
		

		}

		/// <summary>
		/// Returns the parameters in Session["reditorsv_final"] whose r_command_index equals index,
		/// in the order they were added.
		/// </summary>
		private ArrayList returnParametersForIndex (int index)
		{

			ReditorStorage r = (ReditorStorage)Session.Contents ["reditorsv_final"];
			ArrayList wanted = new ArrayList ();
			IEnumerator itnum = r.getRParameters ().GetEnumerator ();
			while (itnum.MoveNext ())
			{
				Reditor_parameters temp = (Reditor_parameters)itnum.Current;
				if (temp.r_command_index == index)
					wanted.Add (temp);
			}
			return wanted;
		}
		/// <summary>
		/// Largest id attribute among the sublet_mapping elements, or -1 when there are none, so
		/// the first new mapping gets id 0; ids 0, 3 and 5 make the next one 6.
		/// </summary>
		private int find_highest_algoid ()
		{

			int high_id = -1;
			XmlDocument rdoc = new XmlDocument ();
			rdoc.Load(Server.MapPath("../pedstat/r_map.xml"));			
			XmlNodeList rcommands = rdoc.SelectNodes ("/rmapping/sublet_mapping");
			for (int j = 0; j < rcommands.Count ; j ++)
			{
				if (Convert.ToInt32 (rcommands.Item(j).Attributes ["id"].Value) > high_id)
					high_id = Convert.ToInt32 (rcommands.Item(j).Attributes ["id"].Value);
			}
			return high_id;
		}
		private void bSaveRCommand_Click(object sender, System.EventArgs e)
		{
			// Edit mode drops the old mapping first, and its id is reused below so the replacement
			// keeps it.
			if (Session ["rparameter_index"] != null)
			{
				remove_algo (Convert.ToInt32 (Session["rparameter_index"].ToString ().Trim ()));
			}
			
			XmlDocument rdoc = new XmlDocument ();
			// Loaded after remove_algo has saved, so the old mapping is already gone from this
			// copy.
			rdoc.Load(Server.MapPath("../pedstat/r_map.xml"));
			
			XmlNode root = rdoc.SelectSingleNode ("/rmapping");
			XmlNode authorNode = rdoc.CreateElement ("author");
			XmlNode mappingNode = rdoc.CreateElement ("sublet_mapping");
			XmlNode programCommandNode = rdoc.CreateElement ("program_command");
			XmlNode commentNode = rdoc.CreateElement ("comment");
			XmlNode rCommandsNode = rdoc.CreateElement ("r_commands");
			if (Session ["rparameter_index"] != null)
			{

				XmlAttribute id = rdoc.CreateAttribute ("id");
				id.Value = Session["rparameter_index"].ToString().Trim ();
				mappingNode.Attributes.Append (id);
			}
			else 
			{
                XmlAttribute id = rdoc.CreateAttribute ("id");
				id.Value = "" + (find_highest_algoid () + 1);
				mappingNode.Attributes.Append (id);
			}
                
			ReditorStorage finalStorage = (ReditorStorage)Session.Contents ["reditorsv_final"];

			
			programCommandNode.InnerText = finalStorage.getProgramCommand ();
			commentNode.InnerText = finalStorage.getComment ();
			authorNode.InnerText = (String) Session["user"];
			


			// Order matters: MapDataAlgo finds r_commands as program_command's second next
			// sibling, so comment must sit between them.
			mappingNode.AppendChild (authorNode);
			mappingNode.AppendChild (programCommandNode);
			mappingNode.AppendChild (commentNode);
			IEnumerator com_in = finalStorage.getRCommands ().GetEnumerator ();
			int key = -1;
			while (com_in.MoveNext ())
			{
				XmlNode stepchild = rdoc.CreateElement ("step");
				XmlNode stepchildchild = rdoc.CreateElement ("command");
			   // Blank commands are skipped and do not advance key, so key matches the indices of
			   // the non-blank list shown in lRCommands.
			   if (com_in.Current.ToString().Trim().Equals(""))  {}
			   else {
				key ++;
				// Carriage returns are stripped, and the command goes into a CDATA section so its
				// text is kept as written.
				XmlCDataSection CData = rdoc.CreateCDataSection (com_in.Current.ToString ().Replace ("\r","").Replace ("\r",""));

				stepchildchild.AppendChild (CData);
				stepchild.AppendChild (stepchildchild);
				
				IEnumerator parmenum = returnParametersForIndex (key).GetEnumerator ();


				while (parmenum.MoveNext ())
				{
					Reditor_parameters rsv = (Reditor_parameters) parmenum.Current;


					XmlNode stepinput = rdoc.CreateElement ("input");
					stepinput.InnerText = rsv.name;
					//Bit wasteful, but starting entire XML schema all over again here for consisntency 
					//in where to place userdefined input, cardinality , quote attributes
					XmlAttribute input_quote = rdoc.CreateAttribute ("quote");
					XmlAttribute input_userdefined = rdoc.CreateAttribute ("userdefined");
					XmlAttribute input_type = rdoc.CreateAttribute ("type");
					XmlAttribute input_card = rdoc.CreateAttribute ("cardval");
					XmlAttribute input_name = rdoc.CreateAttribute ("displayname");
					
					// These are the attribute names MapDataAlgo reads; cardval is appended only
					// for combo inputs, the one type that uses it.
					input_quote.Value = rsv.quoted;
					input_userdefined.Value = rsv.userdefined;
					input_type.Value = rsv.type;
					input_card.Value = rsv.cardval;
					input_name.Value = rsv.displayname;
					stepinput.Attributes.Append (input_quote);
					stepinput.Attributes.Append (input_userdefined);
					stepinput.Attributes.Append (input_type);

					if (rsv.type.Trim().Equals("combo")) //only include cardinality for combobox
						stepinput.Attributes.Append (input_card);
					stepinput.Attributes.Append (input_name);

					stepchild.AppendChild (stepinput);
				}
				rCommandsNode.AppendChild (stepchild);
			}
				
            }
		
			mappingNode.AppendChild (rCommandsNode);		
			root.AppendChild (mappingNode);
			rdoc.Save (Server.MapPath ("../pedstat/r_map.xml"));

		
			// Clears edit mode, so the next save creates a new mapping.
			Session.Remove ("rparameter_index");
			Response.Redirect ("stateditor_main.aspx");
		
		}
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		
			// r and the labels come from Session["reditorsv"], which must already be set when this
			// page opens.
			r = (ReditorStorage)Session.Contents ["reditorsv"];
			Session ["reditorsv_final"] = r;
			
			lblProgramcommand.Text = "<center><b>Program Command : </b>" + r.getProgramCommand ()+ "</center>";
			lblComment.Text = "<center><b>Comment : </b>" + r.getComment () + "</center>";
			IEnumerator rcomenum= r.getRCommands ().GetEnumerator ();


			while (rcomenum.MoveNext ())
			{
				if (!rcomenum.Current.ToString ().Trim ().Equals(""))
					lRCommands.Items.Add (rcomenum.Current.ToString ().Trim ());
			}
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtDisplayName.TextChanged += new System.EventHandler(this.txtDisplayName_TextChanged);
			this.lRCommands.SelectedIndexChanged += new System.EventHandler(this.lRCommands_SelectedIndexChanged);
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
			this.bViewEdit.Click += new System.EventHandler(this.bViewEdit_Click);
			this.bSaveRCommand.Click += new System.EventHandler(this.bSaveRCommand_Click);
			this.rough.TextChanged += new System.EventHandler(this.rough_TextChanged);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void txtDisplayName_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Passes the selected command index and the storage to viewedit_R_parameterinfo.aspx
		/// through the session.
		/// </summary>
		private void bViewEdit_Click(object sender, System.EventArgs e)
		{

			Session.Add ("reditor_sv_rcmdindex" , lRCommands.SelectedIndex)	;
		
			Session.Add ("reditorsv_final" , r);	
			Response.Redirect ("viewedit_R_parameterinfo.aspx");
		}

		private void rough_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lRCommands_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
