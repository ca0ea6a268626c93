using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace pedstat2
{
	/// <summary>
	/// Summary description for viewedit_R_parameterinfo.
	/// </summary>
	public class viewedit_R_parameterinfo : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		ReditorStorage r = new ReditorStorage();
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label5;
		private int rcmdindex;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Button bBack;
		private DataSet ds;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			//here the structure of all the tables in the database are
			//locally embedded
			DataTable t_parameters = new DataTable();
			ds  = new DataSet();
			DataColumn r_parameters_cardval = new DataColumn("cardval");
            DataColumn r_parameters_displayname = new DataColumn("displayname");
            DataColumn r_parameters_name = new DataColumn("name");
            DataColumn r_parameters_quoted = new DataColumn("quoted");
            DataColumn r_parameters_type = new DataColumn("type");
			DataColumn r_parameters_userdefined = new DataColumn("userdefined");

			t_parameters.Columns.Add(r_parameters_cardval);
            t_parameters.Columns.Add(r_parameters_displayname);
			t_parameters.Columns.Add(r_parameters_name);
			t_parameters.Columns.Add(r_parameters_quoted);
			t_parameters.Columns.Add(r_parameters_type);
			t_parameters.Columns.Add(r_parameters_userdefined);

			// Both session values are expected to be set before this page opens. A missing index
			// makes the unboxing cast throw.
			rcmdindex = (int) Session.Contents["reditor_sv_rcmdindex"];
			r = (ReditorStorage) Session.Contents["reditorsv_final"];
			IEnumerator er = r.getRParameters().GetEnumerator();
			while(er.MoveNext())
			{
				Reditor_parameters rec = (Reditor_parameters) er.Current;
				if(rec.r_command_index==rcmdindex)
				{
					DataRow dr = t_parameters.NewRow();
					dr["cardval"]=rec.cardval;
					dr["displayname"]=rec.displayname;
					dr["name"]=rec.name;
					dr["quoted"]=rec.quoted;
					dr["type"]=rec.type;
					dr["userdefined"]=rec.userdefined;

					t_parameters.Rows.Add(dr);
				}
			}
			// The table is rebuilt from the session on every request, including postbacks, so the
			// event handlers see current data with the same row order as the grid.
			ds.Merge(t_parameters);
			// On a postback the grid is rebound only by the command handlers, which also set
			// EditItemIndex.
			if (!Page.IsPostBack)
			{
				DataGrid1.DataSource = ds;
				DataGrid1.DataBind();
			}
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.DataGrid1.CancelCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_CancelCommand);
			this.DataGrid1.EditCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_EditCommand);
			this.DataGrid1.UpdateCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_UpdateCommand);
			this.DataGrid1.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_DeleteCommand);
			this.DataGrid1.SelectedIndexChanged += new System.EventHandler(this.DataGrid1_SelectedIndexChanged);
			this.bBack.Click += new System.EventHandler(this.bBack_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		private void DataGrid1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void DataGrid1_EditCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{

			//rebind
			DataGrid1.DataSource = ds;
			// Putting one row into edit mode turns its cells into TextBoxes, which the update
			// handler reads.
			DataGrid1.EditItemIndex=e.Item.ItemIndex;
			DataGrid1.DataBind();
		}

		private void DataGrid1_UpdateCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			TextBox[] cell = new TextBox[6];
			Reditor_parameters newRec = new Reditor_parameters();
		
			//load the changes into the dataset that is bound to the DataGrid
			//the editable fields are in grid cells 2 to 7
			for(int i=2;i<=7;i++)
			{
				cell[i-2] = new TextBox();
				cell[i-2] = (TextBox)e.Item.Cells[i].Controls[0];
				if (cell[i-2].Text == "&nbsp;")
					cell[i-2].Text = "";
				/*the foll. line of code loads the changes made to the
				appropriate field of the said record in the dataset - which is
				the DataSource for the DataGrid*/
				ds.Tables[0].Rows[e.Item.ItemIndex][i-2] = cell[i-2].Text;
			}

			// cell[0..5] follow the column order: cardval, displayname, name, quoted, type,
			// userdefined.
			newRec.cardval = cell[0].Text;
			newRec.displayname = cell[1].Text;
            newRec.name = cell[2].Text;
			newRec.quoted = cell[3].Text;
			newRec.type = cell[4].Text;
			newRec.userdefined = cell[5].Text;

			//find out the actual index of the record that is to be updated in the arraylist of R_parameters
			int recindex_toupdate=-1;
			int itr = -1;
			int cmdindex = (int) Session.Contents["reditor_sv_rcmdindex"];
			newRec.r_command_index = cmdindex;
			ReditorStorage r = (ReditorStorage) Session.Contents["reditorsv_final"];
			IEnumerator er = r.getRParameters().GetEnumerator();
			while(er.MoveNext())
			{
				itr++;
				Reditor_parameters rec = (Reditor_parameters) er.Current;
				if(rec.r_command_index==cmdindex)
				{
					recindex_toupdate++;
					// Grid rows are numbered among this command's parameters only, so the match
					// counter is compared with the row index, while itr tracks the position in the
					// full session list that editRParameter needs.
					if(recindex_toupdate==e.Item.ItemIndex)
					{
						r.editRParameter(itr,rec,newRec);
						break;
					}
				}
			}
		
			//rebind
			Session.Contents.Add("reditorsv_final",r);
			DataGrid1.DataSource = ds;
			// Setting the index to -1 leaves edit mode and shows every row as plain text again.
			DataGrid1.EditItemIndex=-1;
			DataGrid1.DataBind();
		}

		private void DataGrid1_CancelCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			DataGrid1.DataSource = ds;
			DataGrid1.EditItemIndex=-1;
			DataGrid1.DataBind();
		}
		

		private void bBack_Click(object sender, System.EventArgs e)
		{
			Response.Redirect("edit_R_map_parameter.aspx");
		}

		private void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			//remove this record from the dataset
			ds.Tables[0].Rows.RemoveAt(e.Item.ItemIndex);

			//rebind
			DataGrid1.DataSource = ds;
			DataGrid1.DataBind();

			//find out the actual index of the record that is to be removed in the arraylist of R_parameters
			int recindex_toremove=-1;
			int itr = -1;
			int cmdindex = (int) Session.Contents["reditor_sv_rcmdindex"];
			ReditorStorage r = (ReditorStorage) Session.Contents["reditorsv_final"];
			IEnumerator er = r.getRParameters().GetEnumerator();

			while(er.MoveNext())
			{
				itr++;
				Reditor_parameters rec = (Reditor_parameters) er.Current;
				if(rec.r_command_index==cmdindex)
				{
					recindex_toremove++;
					// Row N of the grid is the Nth parameter in the session list whose
					// r_command_index equals the selected command, because Page_Load builds the
					// table in that same order.
					if(recindex_toremove==e.Item.ItemIndex)
					{
						r.removeRParameter(rec);
						// Leave the loop at once, since the ArrayList enumerator cannot continue
						// after the list it walks has been changed.
						break;
					}
				}
			}
			Session.Contents.Add("reditorsv_final",r);
		}
	}
}
