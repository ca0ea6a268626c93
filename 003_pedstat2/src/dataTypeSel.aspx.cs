/*
 * Lets the user pick data columns from two lists read from dataTypeSel.xml, the "patinfo" and
 * "measurement" tables. Each pick is marked for Analyze, Filter or both, collected in a basket,
 * and handed to the filter page. Page_Load reads the XML into the dataset field on every request
 * and binds both lists on the first one. btnAdd_Click then maps each checked list item back to the
 * table row of the same index. Each pick is held twice: as readable text in listBasket, and as a
 * "table#column#options#display" string at the same index in hiddenList, which btnRemove_Click
 * keeps aligned and btnnext_Click parses into session state.
 */
namespace pedstat2
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.Odbc;
	using System.Collections;
	/// <summary>
	/// Summary description for dataTypeSel.
	/// </summary>
	public class dataTypeSel : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.ImageButton ImageButton3;
		protected System.Web.UI.WebControls.ImageButton ImageButton4;

		protected System.Web.UI.WebControls.DataList DataList1;
		protected System.Web.UI.WebControls.TextBox TextBox1;

		protected System.Web.UI.WebControls.Button btnprev;
		protected System.Web.UI.WebControls.Button btnnext;
		protected System.Web.UI.HtmlControls.HtmlImage IMG1;
		protected System.Web.UI.HtmlControls.HtmlImage IMG2;
		protected System.Web.UI.WebControls.DataList Datalist2;
		protected System.Web.UI.HtmlControls.HtmlInputImage Image1;
		protected System.Web.UI.HtmlControls.HtmlInputImage Image2;
		protected System.Web.UI.WebControls.Button btnAdd;
		protected System.Web.UI.WebControls.Button btnRemove;
		/// <summary>
		/// listBasket and hiddenList are parallel: item k in both describes the same pick, so
		/// removing an item from one must remove the same index from the other.
		/// </summary>
		protected System.Web.UI.WebControls.ListBox listBasket;
		protected System.Web.UI.WebControls.ListBox hiddenList;
		/// <summary>
		/// Filled from the XML on every request, post-backs included, because btnAdd_Click reads
		/// table rows by index and a page instance lasts for one request only.
		/// </summary>
		protected DataSet dataset;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// TextBox1 serves as the page's message and error output throughout; here the incoming
			// last_sel value is echoed into it.
			TextBox1.Text += Request["last_sel"];
			try
			{
				// Defaults to the patinfo list when last_sel is missing or "none"; any value that
				// names neither table leaves both lists hidden.
				string selected_option = "patinfo";
				if ((Request["last_sel"] != null) &&  !Request["last_sel"].Equals("none"))
					selected_option = Request["last_sel"];

				dataset = new DataSet();	
				dataset.ReadXml(Server.MapPath( "./dataTypeSel.xml"));
				
				// The lists are bound on the first request only: a post-back rebuilds their items
				// from view state in table-row order (btnAdd_Click relies on item index i equalling
				// row index i) with the posted check boxes, which binding again would throw away.
				if(IsPostBack)
					return;
				DataList1.Visible = false;
				Datalist2.Visible = false;

				// Both lists are bound here even though at most one is made visible below, and
				// btnAdd_Click walks the items of both.
				DataList1.DataSource = dataset.Tables["patinfo"].DefaultView;    
				DataList1.DataBind();
				
				Datalist2.DataSource = dataset.Tables["measurement"].DefaultView;    
				Datalist2.DataBind();

				if(selected_option.Equals("patinfo")) 
				{
					DataList1.DataSource = dataset.Tables["patinfo"].DefaultView;    
					DataList1.DataBind();
					DataList1.Visible = true;
				}
				if(selected_option.Equals("measurement"))
				{
					Datalist2.DataSource = dataset.Tables["measurement"].DefaultView;    
					Datalist2.DataBind();	
					Datalist2.Visible = true;			
				}
			}
			catch(Exception ex)
			{
				TextBox1.Text += ex;
			}

			btnprev.Attributes["onclick"] = 
				"javascript:window.history.back(-1)";
     
			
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
			this.DataList1.SelectedIndexChanged += new System.EventHandler(this.DataList1_SelectedIndexChanged);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			this.btnprev.Click += new System.EventHandler(this.btnprev_Click);
			this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
			this.Image1.ServerClick += new System.Web.UI.ImageClickEventHandler(this.Image1_ServerClick);
			this.Image2.ServerClick += new System.Web.UI.ImageClickEventHandler(this.Image2_ServerClick);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void btnnext_Click(object sender, System.EventArgs e)
		{
			TextBox1.Text += "Elements "+ DataList1.Items.Count;

		 
			// allSel[0] holds a TableInfo for each pick and allSel[1] the options string of the
			// same pick at the same index; for example "T#C#Filter#D" adds a TableInfo for table
			// T, column C and display D, plus the string "Filter".
			ArrayList[] allSel = new ArrayList[2];
			allSel[0] = new ArrayList() ;
			allSel[1] = new ArrayList() ;

			TextBox1.Text += (DataList1.Items.Count);
			for(int i = 0 ;i < hiddenList.Items.Count; i++)
			{
				string hiddenValue = hiddenList.Items[i].Value ;
				// Fields 0 to 3 are table, column, options and display name, in the order
				// btnAdd_Click joins them; field 2 goes to allSel[1] rather than into the
				// TableInfo.
				string[] firstSplit = hiddenValue.Split("#".ToCharArray());
				TableInfo ti = new TableInfo();
				ti.setTable(firstSplit[0]);
				ti.setColumn(firstSplit[1]);
				ti.setDisplay(firstSplit[3]);
				allSel[0].Add(ti);
				allSel[1].Add(firstSplit[2]);
			}
			// Both parallel lists go on under the session key "selcolumns", in basket order.
			Session["selcolumns"] = allSel;
			Response.Redirect("./FilterData.aspx");
		}

		private void Imagebutton3_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{

		}

		private void DataList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Image1 and Image2 only switch which list is visible; neither rebinds nor touches the
		/// basket.
		/// </summary>
		private void Image1_ServerClick(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			DataList1.Visible = true;
			Datalist2.Visible = false;
		}
		private void Image2_ServerClick(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			DataList1.Visible = false;
			Datalist2.Visible = true;
		
		}
		/// <summary>
		/// Options become "Analyze", "Filter" or "AnalyzeFilter". For example, both boxes checked
		/// on a row with display D, table T and column C add "D_AnalyzeFilter" to listBasket and
		/// "T#C#AnalyzeFilter#D" to hiddenList. Both boxes are then cleared, so pressing Add again
		/// does not repeat the pick.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			int i;
			for(i = 0 ;i < DataList1.Items.Count; i++)
			{

				string optionsSelected= "";
				
				try{
					// Only data items count; header, footer and separator items hold no check
					// boxes and are skipped.
					if((DataList1.Items[i].ItemType == ListItemType.Item) 
						|| (DataList1.Items[i].ItemType == ListItemType.AlternatingItem))
					{
						if (((CheckBox)DataList1.Items[i].FindControl("chck11")).Checked)
							optionsSelected = "Analyze";
						if (((CheckBox)DataList1.Items[i].FindControl("chck12")).Checked)
							optionsSelected += "Filter";	

						if(((CheckBox)DataList1.Items[i].FindControl("chck11")).Checked || 
							( ((CheckBox)DataList1.Items[i].FindControl("chck12")).Checked) ) 
						{
							listBasket.Items.Add	(dataset.Tables["patinfo"].Rows[i]["display"].ToString() + "_" +optionsSelected );
							string tableName = dataset.Tables["patinfo"].Rows[i]["table"].ToString() ;
							string columnName = dataset.Tables["patinfo"].Rows[i]["column"].ToString() ;
							string displayName = dataset.Tables["patinfo"].Rows[i]["display"].ToString() ;
							string hiddenValue  = tableName+"#"+columnName+"#"+optionsSelected+"#"+displayName;
							hiddenList.Items.Add(hiddenValue);
							((CheckBox)DataList1.Items[i].FindControl("chck11")).Checked = false;
							((CheckBox)DataList1.Items[i].FindControl("chck12")).Checked = false;
						}
					}
				}
				catch (Exception ex){
					// An exception on one item is written to TextBox1, and the loop goes on with
					// the next item.
					TextBox1.Text += ex.Message;
				}
					
			}
			// Same steps for the measurement list, using check boxes chck21 and chck22 and the
			// measurement table's rows.
			for (i = 0 ; i < Datalist2.Items.Count ; i++)
			{
				string optionsSelected= "";
				
				try{
					if((Datalist2.Items[i].ItemType == ListItemType.Item) 
						|| (Datalist2.Items[i].ItemType == ListItemType.AlternatingItem))
					{
						if (((CheckBox)Datalist2.Items[i].FindControl("chck21")).Checked)
							optionsSelected = "Analyze";
						if (((CheckBox)Datalist2.Items[i].FindControl("chck22")).Checked)
							optionsSelected += "Filter";	

						if(((CheckBox)Datalist2.Items[i].FindControl("chck21")).Checked || 
							( ((CheckBox)Datalist2.Items[i].FindControl("chck22")).Checked) ) 
						{
							listBasket.Items.Add	(dataset.Tables["measurement"].Rows[i]["display"].ToString() + "_" +optionsSelected );
							string tableName = dataset.Tables["measurement"].Rows[i]["table"].ToString() ;
							string columnName = dataset.Tables["measurement"].Rows[i]["column"].ToString() ;
							string displayName = dataset.Tables["measurement"].Rows[i]["display"].ToString() ;
							string hiddenValue  = tableName+"#"+columnName+"#"+optionsSelected+"#"+displayName;
							hiddenList.Items.Add(hiddenValue);
							((CheckBox)Datalist2.Items[i].FindControl("chck21")).Checked = false;
							((CheckBox)Datalist2.Items[i].FindControl("chck22")).Checked = false;
						}
					}
				}
				catch (Exception ex){
					TextBox1.Text += ex.Message;
				}
			}
		}
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			try{
				int selectedIndex = listBasket.SelectedIndex;
				TextBox1.Text += selectedIndex;
				// With no basket item selected, SelectedIndex is -1 and RemoveAt throws here, so
				// the exception text lands in TextBox1 and neither list changes.
				listBasket.Items.RemoveAt(selectedIndex);

				TextBox1.Text += "hidden elements "+ hiddenList.Items.Count;
				
				// Same index as in listBasket, so the two lists stay parallel.
				hiddenList.Items.RemoveAt(selectedIndex);

			}
			catch(Exception ex)
			{
				TextBox1.Text += ex;
			}
		}

		private void btnprev_Click(object sender, System.EventArgs e)
		{
			Response.Redirect("./ChooseAlgo.aspx?btnVisibility=Start");
		}
	}
}
