/*
 * Edits a named class of statistical algorithms kept in StatAlgoClass.xml, taking algorithm names,
 * ids and descriptions from AlgoMeta.xml. OnInit fills the form on each request. When
 * Session["algoclassid"] is set, it loads that class's name, description and algorithm list; in
 * every case it fills lAlgos with all algorithm names. The buttons edit lClassAlgos in place (add,
 * delete, move up or down), search lAlgos by substring with the match positions kept in session,
 * or show an algorithm's description. bSaveClass_Click writes the class back, storing algorithms
 * by id rather than name, and clears the session key.
 */
namespace pedstat2
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.Odbc;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
    using System.Xml;
	using System.Timers;



	/// <summary>
	/// Summary description for edit_classify_algo.
	/// </summary>
	public class edit_classify_algo : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox txtClassName;
		protected System.Web.UI.WebControls.TextBox Textbox1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox txtClassDescription;
		protected System.Web.UI.WebControls.ImageButton ImageButton2;
		protected System.Web.UI.WebControls.Button bDelete;
		protected System.Web.UI.WebControls.ImageButton ImageButton1;
		protected System.Web.UI.WebControls.ListBox lClassAlgos;
		protected System.Web.UI.WebControls.ListBox lAlgos;
		protected System.Web.UI.WebControls.Button bNext;
		protected System.Web.UI.WebControls.Button bSearch;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.TextBox txtSearch;
		protected System.Web.UI.WebControls.Button bAdd;
		protected System.Web.UI.WebControls.Button bDesc;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label6;
		protected System.Web.UI.WebControls.Label Label7;
		protected System.Web.UI.WebControls.TextBox txtAuthor;
		protected System.Web.UI.WebControls.TextBox txtShortDesc;
		protected System.Web.UI.WebControls.TextBox txtLongDesc;
		protected System.Web.UI.WebControls.Button bSaveClass;
		protected System.Web.UI.WebControls.Label Label5;


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);

			XmlDocument xd;
			XmlNodeList alglist;
			string classId;
			XmlNodeList xnl;
			int i, j;

			// Editing mode: the class id comes from the session; without it the form starts empty,
			// as a new class.
			if(Session["algoclassid"]!=null)
			{
				xd = new XmlDocument();
				xd.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
				// Ids are compared as trimmed attribute text against the untrimmed session value,
				// so they must match exactly: "3" matches "3" but not "03".
				classId = "" + Session["algoclassid"];
				xnl = xd.SelectNodes("/StatClasses/StatClass");

				for(i=0; i< xnl.Count; i++)
					if(xnl.Item(i).Attributes["id"].Value.ToString().Trim().Equals(classId))
					{
						txtClassName.Text = xnl.Item(i).SelectSingleNode("ClassName").InnerText.ToString().Trim();
						txtClassDescription.Text = xnl.Item(i).SelectSingleNode("Description").InnerText.ToString().Trim();
						alglist = xnl.Item(i).SelectNodes("StatAlgos/StatAlgo");
						for(j=0; j<alglist.Count; j++)
							lClassAlgos.Items.Add(return_algoname(alglist.Item(j).InnerText.ToString().Trim()));
						break;
					}	
			}

			
			
			XmlDocument algoMetaDoc;


			algoMetaDoc = new XmlDocument();
			algoMetaDoc.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			XmlNodeList algoNameNodes = algoMetaDoc.SelectNodes("/AlgoMeta/Algo/Name");

			// The full algorithm list is filled on every request, post-backs included, in the
			// order of AlgoMeta.xml.
			for(i=0;i<algoNameNodes.Count;i++)
				lAlgos.Items.Add(algoNameNodes.Item(i).InnerText.ToString().Trim());

			

		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ImageButton2.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
			this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
			this.ImageButton1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
			this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
			this.bNext.Click += new System.EventHandler(this.bNext_Click);
			this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
			this.bDesc.Click += new System.EventHandler(this.bDesc_Click);
			this.bSaveClass.Click += new System.EventHandler(this.bSaveClass_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			
		}

		private void bAdd_Click(object sender, System.EventArgs e)
		{
			ListItem li = lAlgos.SelectedItem;
			if(li == null)
				return;
			// no duplication checking
			lClassAlgos.Items.Add(li.Value.ToString().Trim());
		}

		private void bDelete_Click(object sender, System.EventArgs e)
		{
			if(lClassAlgos.SelectedIndex < 0)
				return;
			lClassAlgos.Items.RemoveAt(lClassAlgos.SelectedIndex);
		}

		private void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			int selectedIndex = lClassAlgos.SelectedIndex;
			if(selectedIndex < 0)
				return;
			string temp = lClassAlgos.SelectedItem.Value.Trim();
			// The first item cannot move up.
			if(selectedIndex!=0)
			{
				lClassAlgos.Items.RemoveAt(selectedIndex);
				lClassAlgos.Items.Insert(selectedIndex-1, new ListItem(temp,temp));
			}
			
		}

		private void ImageButton2_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			int selectedIndex = lClassAlgos.SelectedIndex;
			if(selectedIndex < 0)
				return;
			string temp = lClassAlgos.SelectedItem.Value.Trim();
			// Moves it one place down the same way; the last item stays where it is.
			if(selectedIndex!=lClassAlgos.Items.Count-1)
			{
				lClassAlgos.Items.RemoveAt(selectedIndex);
				lClassAlgos.Items.Insert(selectedIndex+1, new ListItem(temp,temp));
			}
		}

		private void bSearch_Click(object sender, System.EventArgs e)
		{
			ArrayList al = new ArrayList();

			int firstresult = -1;
			int selectednoreset = -1;
			bool flipper = true;

			// Case-sensitive substring search over algorithm names. al gets the list index of each
			// match in order, the first match is selected, and firstresult ends as 0 when anything
			// matched or -1 otherwise. For example, names kmeans, tree and means with key "means"
			// give al = [0, 2] with item 0 selected; an empty key matches every item.
			string searchkey = txtSearch.Text.Trim();
			for(int i=0;i<lAlgos.Items.Count;i++)
			{
				if(lAlgos.Items[i].Value.Trim().IndexOf(searchkey)>=0)
				{
					selectednoreset++;
					// we must know what the first instance is
					if(flipper)
					{
						flipper = false;
						firstresult = selectednoreset;
						lAlgos.SelectedIndex = i;
					}
					al.Add(i);
				}
			}

			Session["algoclasssearchresult"] = al;
			Session["algoclasssearchresult_currentp"] = firstresult;
		}

		private void bNext_Click(object sender, System.EventArgs e)
		{
			ArrayList al = (ArrayList) Session["algoclasssearchresult"];
			if(al == null || al.Count == 0)
				return;
			// cip is a position within al, not a list index. Continuing the example, cip 0 selects
			// item 2 and stores 1, and the next click wraps to item 0.
			int cip = (int) Session["algoclasssearchresult_currentp"];
			
			// After the last match it wraps back to the first. If no search has been run, or it
			// found nothing, there is nothing to step to.
			if(cip+1<al.Count)
			{
				lAlgos.SelectedIndex = (int) al[cip+1];
				Session["algoclasssearchresult_currentp"] = cip+1;
			}
			else
			{
				lAlgos.SelectedIndex = (int) al[0];
				Session["algoclasssearchresult_currentp"] = 0;
			}
		}

		private void bDesc_Click(object sender, System.EventArgs e)
		{
			ListItem li = lAlgos.SelectedItem;
			if(li == null)
				return;

			XmlDocument xd;
			XmlNodeList xnl;
			int i;

			xd = new XmlDocument();
			xd.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			xnl = xd.SelectNodes("/AlgoMeta/Algo");
			
			for(i=0;i<xnl.Count;i++)
			{
				// Only the first Algo whose Name equals the selected name fills the boxes; no
				// match leaves them as they were.
				if(xnl.Item(i).SelectSingleNode("Name").InnerText.ToString().Trim().Equals(li.Value.ToString().Trim()))
				{
					txtAuthor.Text = xnl.Item(i).SelectSingleNode("Author").InnerText.ToString().Trim();
					txtShortDesc.Text = xnl.Item(i).SelectSingleNode("Description/Short").InnerText.ToString().Trim();
					txtLongDesc.Text = xnl.Item(i).SelectSingleNode("Description/Lengthy").InnerText.ToString().Trim();

					break;
				}
			}
		}

		/// <summary>
		/// Removes every StatClass whose id parses to the given number and saves the file at once;
		/// parsing makes "03" and "3" equal here.
		/// </summary>
		private void remove_class(int id)
		{
			XmlDocument xd;
			XmlNodeList xnl;
			int i;

			xd = new XmlDocument();
			xd.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
			xnl = xd.SelectNodes("/StatClasses/StatClass");
			
			XmlNode root = xd.SelectSingleNode("/StatClasses");
			for(i=0;i<xnl.Count;i++)
				if(id == Convert.ToInt32(xnl.Item(i).Attributes["id"].Value.Trim()))
					root.RemoveChild(xnl.Item(i));

			xd.Save(Server.MapPath("../pedstat/StatAlgoClass.xml"));
		}

		/// <summary>
		/// Maps an algorithm id attribute in AlgoMeta.xml to its Name, or to an empty string when
		/// none matches.
		/// </summary>
		private string return_algoname(string algoid)
		{
			XmlDocument xd;
			XmlNodeList xnl;
			int i;

			xd = new XmlDocument();
			xd.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));

			xnl = xd.SelectNodes("/AlgoMeta/Algo");
			for(i=0;i<xnl.Count;i++)
				if(xnl.Item(i).Attributes["id"].Value.ToString().Trim().Equals(algoid))
					return xnl.Item(i).SelectSingleNode("Name").InnerText.ToString().Trim();

			return "";
		}

		/// <summary>
		/// Maps a Name back to its numeric id, or to -1 when none matches; bSaveClass_Click then
		/// writes "-1" for that algorithm.
		/// </summary>
		private int return_algoid(string algoname)
		{
			XmlDocument xd;
			XmlNodeList xnl;
			int i;

			xd = new XmlDocument();
			xd.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
			xnl = xd.SelectNodes("/AlgoMeta/Algo");
			for(i=0;i<xnl.Count;i++)
				if(xnl.Item(i).SelectSingleNode("Name").InnerText.ToString().Trim().Equals(algoname))
					return Convert.ToInt32(xnl.Item(i).Attributes["id"].Value.ToString().Trim());
					
			return -1;
		}

		/// <summary>
		/// Scans the StatClass ids in StatAlgoClass.xml and returns the largest, or -1 when there
		/// are none. The new class id is this plus one, so the first class gets 0, and existing ids
		/// 0 and 4 give 5.
		/// </summary>
		private int find_highest_algoid()
		{
			int retval = -1;

			XmlDocument xd;
			XmlNodeList xnl;
			int i;

			xd = new XmlDocument();
			xd.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));

			xnl = xd.SelectNodes("/StatClasses/StatClass");
			for(i=0;i<xnl.Count;i++)
				if(Convert.ToInt32(xnl.Item(i).Attributes["id"].Value) >retval)
					retval = Convert.ToInt32(xnl.Item(i).Attributes["id"].Value);

			return retval;
		}

		private void bSaveClass_Click(object sender, System.EventArgs e)
		{
			// The old class is removed and the file saved before it is loaded below; loading first
			// would write the old node back alongside the new one.
			if(Session["algoclassid"]!=null)
				remove_class(Convert.ToInt32(Session["algoclassid"].ToString()));

			XmlDocument xd;
			xd = new XmlDocument();
			xd.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
			XmlNode root = xd.SelectSingleNode("/StatClasses");

			XmlNode xn = xd.CreateElement("StatClass");

			XmlNode classname = xd.CreateElement("ClassName");
			XmlNode classdesc = xd.CreateElement("Description");
			XmlNode classalgos = xd.CreateElement("StatAlgos");
 
			classname.InnerText = txtClassName.Text;
			classdesc.InnerText = txtClassDescription.Text;

			// An edited class keeps its id; a new class gets one more than the highest existing
			// id.
			if(Session["algoclassid"]!=null)
			{
				XmlAttribute xa = xd.CreateAttribute("id");
				xa.Value = Session["algoclassid"].ToString().Trim();
				xn.Attributes.Append(xa);
			}
			else
			{
				XmlAttribute xa = xd.CreateAttribute("id");
				xa.Value = "" + (find_highest_algoid()+1);
				xn.Attributes.Append(xa);
			}

			// Algorithms are written in the current list order, as ids looked up by name.
			for(int i=0;i<lClassAlgos.Items.Count;i++)
			{
				XmlNode subchildalgo = xd.CreateElement("StatAlgo");
				ListItem li = lClassAlgos.Items[i];
				subchildalgo.InnerText = "" + return_algoid(li.Value.ToString().Trim());
				classalgos.AppendChild(subchildalgo);
			}
			xn.AppendChild(classname);
			xn.AppendChild(classdesc);
			xn.AppendChild(classalgos);

			// The node is appended, so an edited class moves to the end of the file.
			root.AppendChild(xn);		

			xd.Save(Server.MapPath("../pedstat/StatAlgoClass.xml"));

			// With the key cleared, a second save from the same form takes the new-class branch
			// and creates another class with a fresh id.
			Session.Remove("algoclassid");
		}
	}
}
