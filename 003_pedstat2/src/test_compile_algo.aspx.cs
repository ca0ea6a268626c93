namespace pedstat2
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.Odbc;
	using System.IO;
	using System.Xml;
	using System.Collections;
	using System.Data.SqlClient;
	using ADODB;

	/// <summary>
	/// Summary description for test_compile_algo.
	/// Testing algorithm
	/// </summary>
	public class test_compile_algo : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label lblMsg;
		protected System.Web.UI.HtmlControls.HtmlInputButton upload;
		protected System.Web.UI.HtmlControls.HtmlInputFile myFile;
		protected System.Data.DataSet dataSet1;
		protected System.Data.SqlClient.SqlConnection sqlConnection1;
		protected System.Web.UI.WebControls.Label Label3;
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
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.dataSet1 = new System.Data.DataSet();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.upload.ServerClick += new System.EventHandler(this.upload_ServerClick);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.Load += new System.EventHandler(this.Page_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
		}

		private void upload_ServerClick(object sender, System.EventArgs e)
		{
			// Only the last path segment is kept, because the posted name may carry a client path.
			// Splitting on both separators handles either style.
			string[] parseit = myFile.PostedFile.FileName.Split('\\', '/');
			// An earlier upload with the same name is overwritten.
			myFile.PostedFile.SaveAs(Server.MapPath("~/upload") + "/" +  parseit[parseit.Length - 1]);
			lblMsg.Text = "File Upload Successful";

			XmlDocument pedwiz_conf = new XmlDocument();
			pedwiz_conf.Load(Server.MapPath("pedwiz_config.xml"));
			XmlNode testdsn = pedwiz_conf.SelectSingleNode("/configurations/testdsn");
			string dsn_name = testdsn.InnerText.Trim();
			StreamReader sr = File.OpenText(Server.MapPath("~/upload") + "/" +  parseit[parseit.Length - 1]);

			// now I need to open up the database and read the file (comma seperated);
			ADODB.Connection conn;
			conn = new ADODB.Connection();
			conn.Open("Provider=MSDASQL; Driver={Microsoft Access Driver (*.mdb)}; DBQ=" + Server.MapPath("DB\\upload_file.mdb") + ";","","",-1);
			
			// testtab is dropped on every upload, and the error raised when it does not exist yet
			// is ignored.
			try
			{
				ADODB.Recordset rset_d;
				rset_d = new ADODB.Recordset();
				rset_d.Open("drop table testtab",conn,ADODB.CursorTypeEnum.adOpenDynamic,ADODB.LockTypeEnum.adLockOptimistic,1);
			}
			catch(Exception)
			{}


			string[] columns = null; 
			char[] delimeter = new char[1]{','};
			// sr and conn are closed in finally, even if the create or an insert fails.
			try
			{
			String line =sr.ReadLine(); 
			if(line != null)
			{
				// The first line is the header, and each field becomes a text column. Fields are
				// split on every comma, with no quoting rules.
				string[] cols = line.Split(delimeter); 
				columns= new string[cols.Length];
				string create_str = "create table testtab (";
				for(int count = 0; count < cols.Length-1; count ++)
				{
					create_str = create_str +  QuoteName(cols[count]) + " text,"; 
					columns[count] = cols[count];
				}
				create_str = create_str + QuoteName(cols[cols.Length - 1]) + " text)";
				columns[cols.Length - 1] = cols[cols.Length -1];
				ADODB.Recordset recordset = new ADODB.Recordset();
				recordset.Open(create_str,conn,ADODB.CursorTypeEnum.adOpenDynamic,ADODB.LockTypeEnum.adLockOptimistic,1);

			}
			while(line!=null) // now as long as there are lines do the following 
			{
				line = sr.ReadLine();
                if(line == null)
					break;
				if(line.Trim().Length == 0) // a blank line, such as one at the end of the file, holds no row
					continue;
				// Values are inserted by position, so a row whose field count differs from the
				// header makes the insert fail.
				string[] temp = line.Split(delimeter);
				// now need to insert this into the test_tab table
				string query_str = "insert into testtab values (";
				for(int count = 0; count < temp.Length-1; count ++)
					query_str = query_str + "'" + temp[count].Replace("'", "''") + "',"; 
				query_str = query_str + "'" + temp[temp.Length - 1].Replace("'", "''") +"')";
				ADODB.Recordset rset = new ADODB.Recordset();
				rset.Open (query_str, conn, 
					ADODB.CursorTypeEnum.adOpenDynamic, 
					ADODB.LockTypeEnum.adLockOptimistic, 1);
			}

			}
			finally
			{
				sr.Close();
				conn.Close();
			}
			// columns is null only for an empty file, and everything below needs at least one
			// column.
			if(columns == null)
			{
				lblMsg.Text = "The file has no header line";
				return;
			}

			Session["testcompile"] = "true";	


			// now have to create a selection dataset to fool pedwiz in believing that 
			// I am really taking values from the user

			ArrayList[] sel_set = new ArrayList[2];
			sel_set[0] = new ArrayList(); 
			sel_set[1] = new ArrayList(); 
			for(int count = 0; count < columns.Length; count ++)
			{
				TableInfo tableInfo = new TableInfo();
				tableInfo.setTable("testtab");
				tableInfo.setColumn(columns[count]);
				tableInfo.setDisplay(columns[count]);
				sel_set[0].Add(tableInfo);
				sel_set[1].Add("analyze"); 
			}
			Session["selcolumns"] = sel_set; 
			// now create a fake query 
			string query = "select "; 
			// The query selects every column in header order, with names bracket-quoted the same
			// way as in create table.
			for(int count =0; count < columns.Length - 1; count ++)
				query = query + QuoteName(columns[count]) + ",";
			query = query + QuoteName(columns[columns.Length - 1]) + " from testtab";
			Session["sql_query"] = query; 
			// now its time to go to the next page 
			Response.Redirect("./MapDataAlgo.aspx");

		}

		/// <summary>
		/// Bracket-quotes a column name, so " Age " becomes [Age]. A name containing [ or ] cannot
		/// be quoted this way and is rejected.
		/// </summary>
		private static string QuoteName(string name)
		{
			string n = name.Trim();
			if(n.IndexOf('[') >= 0 || n.IndexOf(']') >= 0)
				throw new ArgumentException("Invalid column name: " + n);
			return "[" + n + "]";
		}
	}
}
