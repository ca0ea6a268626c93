namespace pedstat2
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Summary description for reditor_main2.
	/// </summary>
	public class reditor_main2 : System.Web.UI.Page
	{
		/// <summary>
		/// A menu page where each button redirects to one editor page.
		/// </summary>
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Button Button4;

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
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// The targets are relative to this page's folder.
			Response.Redirect("edit_r_map.aspx");
		}
		private void Button2_Click(object sender, System.EventArgs e)
		{
			Response.Redirect("modify_R_parameters.aspx");
		}
		private void Button3_Click(object sender, System.EventArgs e)
		{
			Response.Redirect("edit_R_algo.aspx");
		}
		private void Button4_Click(object sender, System.EventArgs e)
		{
			Response.Redirect("modify_R_algo.aspx");
		}
		private void Button5_Click(object sender, System.EventArgs e)
		{
		
		}
		private void Button6_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
