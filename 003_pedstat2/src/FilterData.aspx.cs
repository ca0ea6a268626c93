namespace pedstat2
{
	using System;
	using System.Collections;

	/// <summary>
	/// Shows the columns chosen on dataTypeSel (Session "selcolumns") and hands their select on
	/// to MapDataAlgo as Session "sql_query".
	/// </summary>
	public class FilterData : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.ListBox listColumns;
		protected System.Web.UI.WebControls.Button btnnext;

		private void Page_Load(object sender, System.EventArgs e)
		{
			if(IsPostBack)
				return;
			ArrayList[] allSel = (ArrayList[])Session["selcolumns"];
			foreach(TableInfo ti in allSel[0])
				listColumns.Items.Add(ti.getDisplay() + " (" + ti.getTable() + "." + ti.getColumn() + ")");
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
			this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void btnnext_Click(object sender, System.EventArgs e)
		{
			// The select of the chosen columns, built as test_compile_algo builds it.
			ArrayList columns = new ArrayList();
			ArrayList tables = new ArrayList();
			foreach(TableInfo ti in ((ArrayList[])Session["selcolumns"])[0])
			{
				columns.Add(ti.getColumn());
				if(!tables.Contains(ti.getTable()))
					tables.Add(ti.getTable());
			}
			Session["sql_query"] = "select " + String.Join(",", (string[])columns.ToArray(typeof(string)))
				+ " from " + String.Join(",", (string[])tables.ToArray(typeof(string)));
			Response.Redirect("./MapDataAlgo.aspx");
		}
	}
}
