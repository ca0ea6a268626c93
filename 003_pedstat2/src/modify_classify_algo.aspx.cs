/*
 * Lets the user pick a statistics class from StatAlgoClass.xml, read its description and move on
 * to edit_classify_algo.aspx. OnInit fills cmbClassname from the ClassName elements on every
 * request. Both buttons look for the StatClass whose trimmed ClassName equals the selected value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;

namespace pedstat2
{
	public class modify_classify_algo : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.DropDownList cmbClassname;
		protected System.Web.UI.WebControls.Button bViewDesc;
		protected System.Web.UI.WebControls.Button bNextStep;
		protected System.Web.UI.WebControls.TextBox TextBox1;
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
			doc.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
			XmlNodeList ClassesNodes = doc.SelectNodes ("/StatClasses/StatClass/ClassName");
			for (int i =0;  i < ClassesNodes.Count ; i++)
			{
				// Each name is trimmed here, matching the trimmed comparison the buttons make.
				cmbClassname.Items.Add (ClassesNodes.Item (i).InnerText.ToString().Trim ());
			}
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.bViewDesc.Click += new System.EventHandler(this.bViewDesc_Click);
			this.bNextStep.Click += new System.EventHandler(this.bNextStep_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

	
		private void bViewDesc_Click(object sender, System.EventArgs e)
		{
			XmlDocument doc = new XmlDocument ();
			doc.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
			XmlNodeList ClassNodes = doc.SelectNodes ("/StatClasses/StatClass");
			for (int i =0;  i < ClassNodes.Count ; i++)
			{
				// The first match wins, and its Description text fills TextBox1.
				if (ClassNodes.Item (i).SelectSingleNode("ClassName").InnerText.ToString().Trim().Equals(cmbClassname.SelectedItem.Value.ToString().Trim() ))
				{
					TextBox1.Text = ClassNodes.Item (i).SelectSingleNode ("Description").InnerText.ToString().Trim();
					break;
				}
			}
		}

		private void bNextStep_Click(object sender, System.EventArgs e)
		{
			XmlDocument doc = new XmlDocument ();
			doc.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
			XmlNodeList ClassNodes = doc.SelectNodes ("/StatClasses/StatClass");
			for (int i =0;  i < ClassNodes.Count ; i++)
			{
				if (ClassNodes.Item (i).SelectSingleNode("ClassName").InnerText.ToString().Trim().Equals(cmbClassname.SelectedItem.Value.ToString().Trim() ))
				{
					// The class's id attribute reaches the next page through
					// Session["algoclassid"]; with no match, nothing is stored and no redirect
					// happens.
					Session.Add("algoclassid" , ClassNodes.Item (i).Attributes["id"].Value.ToString ().Trim ());
					Response.Redirect ("edit_classify_algo.aspx");
					break;
				}
			}
		}
	}
}
