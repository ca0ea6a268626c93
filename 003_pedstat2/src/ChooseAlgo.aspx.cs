namespace pedstat2
{
	using System;
	using System.Xml;

	/// <summary>
	/// The wizard's first page: the user picks one of the algorithms in AlgoMeta.xml.
	/// </summary>
	public class ChooseAlgo : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DropDownList cmbAlgo;
		protected System.Web.UI.WebControls.Button btnStart;

		private void Page_Load(object sender, System.EventArgs e)
		{
			if(IsPostBack)
				return;
			XmlDocument doc = new XmlDocument();
			doc.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			foreach(XmlNode name in doc.SelectNodes("/AlgoMeta/Algo/Name"))
				cmbAlgo.Items.Add(name.InnerText);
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
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void btnStart_Click(object sender, System.EventArgs e)
		{
			Session["algo"] = cmbAlgo.SelectedItem.Text;
			// MapDataAlgo takes the algorithm from AlgoMeta.xml unless the test path set "true".
			Session["testcompile"] = "false";
			Response.Redirect("./dataTypeSel.aspx");
		}
	}
}
