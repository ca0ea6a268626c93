/*
 * Lets the user pick an algorithm from AlgoMeta.xml, view its descriptions and go on to edit it.
 * OnInit fills the list from the Name elements on every request. Button1 passes the chosen
 * algorithm's id to edit_R_Algo.aspx through Session["algoindex"], and Button2 shows its short and
 * long descriptions.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml ;


namespace pedstat2
{
	public class modify_R_Algo : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.DropDownList cmbAlgoName;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.Label lblAlgoDescShort;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox lblAlgoDescLong;
		protected System.Web.UI.WebControls.Label Label5;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
	
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
			
			XmlDocument doc = new XmlDocument ();
			doc.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			// Names are added in document order; both buttons match the selection back by trimmed
			// name, so a duplicate name resolves to the first Algo.
			XmlNodeList apl = doc.SelectNodes ("/AlgoMeta/Algo/Name");
			for (int i  = 0; i < apl.Count; i ++)
			{
				cmbAlgoName.Items.Add (apl.Item(i).InnerText);
			}

		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.lblAlgoDescLong.TextChanged += new System.EventHandler(this.lblAlgoDescLong_TextChanged);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Button1_Click(object sender, System.EventArgs e)
		{
			//need to pass the value to the next page in a session variable
			int index = -1;
			XmlDocument doc = new XmlDocument ();
			doc.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			XmlNodeList apl = doc.SelectNodes ("/AlgoMeta/Algo");
			for (int i  = 0; i < apl.Count; i ++)
			{
				XmlNode name = apl.Item (i).SelectSingleNode ("Name");
				
				if (name.InnerText.Trim().Equals(cmbAlgoName.SelectedItem.Text.Trim()))
				{
					// The matching Algo's id attribute is passed on; if no name matches, -1 is
					// stored instead.
					index = Convert.ToInt32 (apl.Item (i).Attributes ["id"].Value);
					break;
				}
			}

			Session.Add ("algoindex",index);
			Response.Redirect ("edit_R_Algo.aspx");
		}

		/// <summary>
		/// Shows the selected Algo's Short text in the label and its Lengthy text in the text box.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			XmlDocument doc = new XmlDocument ();
			doc.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			XmlNodeList apl = doc.SelectNodes ("/AlgoMeta/Algo");
			for (int i  = 0; i < apl.Count; i ++)
			{
				XmlNode name = apl.Item (i).SelectSingleNode ("Name");
				// Description, Short and Lengthy are read before the name test, so every Algo up
				// to the match needs all three.
				XmlNode desc= apl.Item (i).SelectSingleNode ("Description");
				XmlNode dshort = desc.SelectSingleNode ("Short");
				XmlNode dlong = desc.SelectSingleNode ("Lengthy");
				if (name.InnerText.Trim().Equals(cmbAlgoName.SelectedItem.Text.Trim()))
				{
					this.lblAlgoDescShort.Text = dshort.InnerText.Trim();
					this.lblAlgoDescLong.Text = dlong.InnerText.Trim();
					break;
				}
			}
		}

		private void lblAlgoDescLong_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
