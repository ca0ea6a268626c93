using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace pedstat
{
	public class EditDisplay : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlImage IMG1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl IFID;
		protected System.Web.UI.HtmlControls.HtmlImage IMG2;
	
				

	
		private void Page_Load(object sender, System.EventArgs e)
		{
			string ses_id = Request ["session"];

			// The cast throws if the page has no control with ID "IFID"; the frame must stay a
			// generic HTML control on the markup.
			System.Web.UI.HtmlControls.HtmlGenericControl frame= (HtmlGenericControl)this.FindControl("IFID");
			// The graph file is picked by the server-side session id, which matches the name under
			// which MapDataAlgo's run is keyed to this session.
			frame.Attributes["src"] = "./graphs/" + Session.SessionID + ".html";
		
		}

		#region Web Form Designer generated code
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
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}





}
