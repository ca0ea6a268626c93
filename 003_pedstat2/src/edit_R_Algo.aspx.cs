/*
 * Lets a user build or edit a named algorithm as an ordered list of program commands, and saves it
 * as an Algo entry in AlgoMeta.xml. When Session["algoindex"] holds an id, OnInit preloads that
 * entry into the form; otherwise saving creates a new entry with the next free id. The list box on
 * the left is filled from the program_command names in r_map.xml, and choosing one shows its
 * comment and R command lines. Each change to the algorithm list rebuilds Session["algo_contents"]
 * through generate_algo_sessionvar. Search and Next keep a match list and a cursor in session so
 * that Next can step through the matches across postbacks.
 */
namespace pedstat2 {
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Collections;
    using System.Xml;
    using System.Data.OleDb;
    using ADODB;
    
    public class edit_R_Algo : System.Web.UI.Page {
        
        protected System.Web.UI.WebControls.Label Label2;
        
        protected System.Web.UI.WebControls.Label Label3;
        
        protected System.Web.UI.WebControls.ListBox lRProgramCommands;
        
        protected System.Web.UI.WebControls.Label lblCommandDescription;
        
        protected System.Web.UI.WebControls.TextBox txtAlgoName;
        
        protected System.Web.UI.WebControls.Button bAdd;
        
        protected System.Web.UI.WebControls.Label Label4;
        
        protected System.Web.UI.WebControls.Label Label6;
        
        protected System.Web.UI.WebControls.Button bSaveAlgo;
        
        protected System.Web.UI.WebControls.Label Label7;
        
        protected System.Web.UI.WebControls.TextBox txtRCommands;
        
        protected System.Web.UI.WebControls.ListBox lAlgo;
        
        protected System.Web.UI.WebControls.Button bDelete;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected System.Web.UI.WebControls.Label Label1;
        
        protected System.Web.UI.WebControls.TextBox txtAlgoDescriptionShort;
        
        protected System.Web.UI.WebControls.TextBox txtAlgoDescriptionLong;
        
        protected System.Web.UI.WebControls.ImageButton ImageButton1;
        
        protected System.Web.UI.WebControls.ImageButton ImageButton2;
        
        protected System.Web.UI.WebControls.TextBox TextBox1;
        
        protected System.Web.UI.WebControls.TextBox txtSearch;
        
        protected System.Web.UI.WebControls.Button bSearch;
        
        protected System.Web.UI.WebControls.Button bNext;
        
        protected System.Web.UI.WebControls.CheckBox chckSendEmail;
        
        protected System.Web.UI.WebControls.Label Label5;
        
        protected System.Web.UI.HtmlControls.HtmlInputButton bTestCompile;
        
        private void Page_Load(object sender, System.EventArgs e) {
        }
        
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
            
            // Runs on every request, postbacks included, because it is in OnInit and not behind an
            // IsPostBack check; the edited algorithm's fields and commands are filled in before
            // view state is restored.
            if((Session["algoindex"]!=null)) {
                XmlDocument newAlgoxml = new XmlDocument();
                newAlgoxml.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
                XmlNodeList Algos = newAlgoxml.SelectNodes("/AlgoMeta/Algo");
                for(int i = 0; (i < Algos.Count); i = (i + 1)) {
                    XmlNode CurAlgo = Algos.Item(i);
                    // Ids are compared as trimmed strings, so " 4" in session matches id="4", but
                    // "04" does not. If no Algo matches, the form stays empty and only the session
                    // list is rebuilt.
                    if(CurAlgo.Attributes["id"].Value.Trim().Equals(Session["algoindex"].ToString().Trim())) {
                        XmlNode AlgoName = Algos.Item(i).SelectSingleNode("Name");
                        XmlNode AlgoDescription = Algos.Item(i).SelectSingleNode("Description");
                        XmlNode AlgoShortDesc = AlgoDescription.SelectSingleNode("Short");
                        XmlNode AlgoLongDes = AlgoDescription.SelectSingleNode("Lengthy");
                        txtAlgoName.Text = AlgoName.InnerText.Trim();
                        txtAlgoDescriptionShort.Text = AlgoShortDesc.InnerText.Trim();
                        txtAlgoDescriptionLong.Text = AlgoLongDes.InnerText.Trim();
                        // The stored commands are added in document order, and that order is the
                        // algorithm's step order.
                        XmlNodeList ProgramCommands = Algos.Item(i).SelectNodes("program_commands/program_command");
                        for(int j = 0; (j < ProgramCommands.Count); j = (j + 1)) {
                            lAlgo.Items.Add(ProgramCommands.Item(j).InnerText.Trim());
                        }
                    }
                }
                // Publishes the preloaded list so that Session["algo_contents"] matches lAlgo
                // before any button is pressed.
                generate_algo_sessionvar();
            }
            ArrayList rTempList = new ArrayList();
            XmlDocument rmappingxml = new XmlDocument();
            rmappingxml.Load(Server.MapPath("../pedstat/r_map.xml"));
            XmlNodeList rmappings = rmappingxml.SelectNodes("/rmapping/sublet_mapping/program_command");
            for(int i = 0; (i < rmappings.Count); i = (i + 1)) {
                rTempList.Add(rmappings.Item(i).InnerText.ToString().Trim());
            }
            // Sorts the command names as plain strings, so the picker is alphabetical whatever
            // their order in r_map.xml.
            rTempList.Sort();
            for(int i = 0; (i < rTempList.Count); i = (i + 1)) {
                lRProgramCommands.Items.Add(rTempList[i].ToString());
            }
        }
        
        private void InitializeComponent() {
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            this.txtAlgoDescriptionLong.TextChanged += new System.EventHandler(this.txtAlgoDescriptionLong_TextChanged);
            this.lRProgramCommands.SelectedIndexChanged += new System.EventHandler(this.lRProgramCommands_SelectedIndexChanged);
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            this.bSaveAlgo.Click += new System.EventHandler(this.bSaveAlgo_Click);
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.ImageButton1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            this.ImageButton2.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            this.bTestCompile.ServerClick += new System.EventHandler(this.bTestCompile_ServerClick);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        
        /// <summary>
        /// Copies the current lAlgo values, trimmed and in list order, into
        /// Session["algo_contents"], replacing any earlier list. Each "connectdb" entry is stored
        /// as "connectdbtest". For example, ["connectdb", "summary"] becomes ["connectdbtest",
        /// "summary"]. It is called after every add, delete or move, after the OnInit preload, and
        /// on the test-compile click.
        /// </summary>
        private void generate_algo_sessionvar() {
            ArrayList sv_algo_contents = new ArrayList();
            string[] algo_contents = new string[lAlgo.Items.Count];
            for(int i = 0; (i < lAlgo.Items.Count); i = (i + 1)) {
                if(lAlgo.Items[i].Value.Trim().Equals("connectdb")) {
                    sv_algo_contents.Add("connectdbtest");
                }
                else {
                    sv_algo_contents.Add(lAlgo.Items[i].Value.Trim());
                }
                algo_contents[i] = lAlgo.Items[i].Value.Trim();
            }
            Session.Contents.Add("algo_contents", sv_algo_contents);
        }
        
        /// <summary>
        /// Appends the picked command at the end of the algorithm. The same command can be added
        /// more than once.
        /// </summary>
        private void bAdd_Click(object sender, System.EventArgs e) {
            ListItem S = lRProgramCommands.SelectedItem;
            if(S == null) {
                return;
            }
            lAlgo.Items.Add(S.Value);
            generate_algo_sessionvar();
        }
        
        private void txtAlgo_TextChanged(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Removes only the selected entry; with nothing selected (index -1) the list and the
        /// session copy stay as they are.
        /// </summary>
        private void bDelete_Click(object sender, System.EventArgs e) {
            if(lAlgo.SelectedIndex < 0) {
                return;
            }
            lAlgo.Items.RemoveAt(lAlgo.SelectedIndex);
            generate_algo_sessionvar();
        }
        
        /// <summary>
        /// Finds the first sublet_mapping whose program_command equals the picked name, shows its
        /// comment, and lists its command lines in step order, one per line with CRLF after each.
        /// The text box is cleared first. If nothing matches, it stays empty and the description
        /// label keeps its previous text.
        /// </summary>
        private void lRProgramCommands_SelectedIndexChanged(object sender, System.EventArgs e) {
            txtRCommands.Text = "";
            ListItem S = lRProgramCommands.SelectedItem;
            if(S == null) {
                return;
            }
            XmlDocument rmappingxml = new XmlDocument();
            rmappingxml.Load(Server.MapPath("../pedstat/r_map.xml"));
            XmlNodeList rmappings = rmappingxml.SelectNodes("/rmapping/sublet_mapping");
            for(int i = 0; (i < rmappings.Count); i = (i + 1)) {
                XmlNode CurNode = rmappings.Item(i).SelectSingleNode("program_command");
                if(CurNode.InnerText.Trim().Equals(S.Value.Trim())) {
                    XmlNode AlgoDescription = rmappings.Item(i).SelectSingleNode("comment");
                    lblCommandDescription.Text = AlgoDescription.InnerText.Trim();
                    XmlNodeList RCommands = rmappings.Item(i).SelectNodes("r_commands/step/command");
                    for(int j = 0; (j < RCommands.Count); j = (j + 1)) {
                        XmlNode CurRCommand = RCommands.Item(j);
                        txtRCommands.Text = (txtRCommands.Text + (CurRCommand.InnerText.Trim() + "\r\n"));
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Does the same lookup as the selection-changed handler, and also resets the Label6
        /// caption first.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e) {
            txtRCommands.Text = "";
            Label6.Text = "Command Description :";
            ListItem S = lRProgramCommands.SelectedItem;
            if(S == null) {
                return;
            }
            XmlDocument rmappingxml = new XmlDocument();
            rmappingxml.Load(Server.MapPath("../pedstat/r_map.xml"));
            XmlNodeList rmappings = rmappingxml.SelectNodes("/rmapping/sublet_mapping");
            for(int i = 0; (i < rmappings.Count); i = (i + 1)) {
                XmlNode CurNode = rmappings.Item(i).SelectSingleNode("program_command");
                if(CurNode.InnerText.Trim().Equals(S.Value.Trim())) {
                    XmlNode AlgoDescription = rmappings.Item(i).SelectSingleNode("comment");
                    lblCommandDescription.Text = AlgoDescription.InnerText.Trim();
                    XmlNodeList RCommands = rmappings.Item(i).SelectNodes("r_commands/step/command");
                    for(int j = 0; (j < RCommands.Count); j = (j + 1)) {
                        XmlNode CurRCommand = RCommands.Item(j);
                        txtRCommands.Text = (txtRCommands.Text + (CurRCommand.InnerText.Trim() + "\r\n"));
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns the largest numeric id attribute among all Algo entries, or -1 when there are
        /// none, so the first new algorithm gets id 0. Each id goes through Convert.ToInt32, so a
        /// non-numeric id throws a FormatException.
        /// </summary>
        private int find_highest_algoid() {
            int highestid = -1;
            XmlDocument Algoxml = new XmlDocument();
            Algoxml.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
            XmlNodeList Algos = Algoxml.SelectNodes("/AlgoMeta/Algo");
            for(int i = 0; (i < Algos.Count); i = (i + 1)) {
                if((Convert.ToInt32(Algos.Item(i).Attributes["id"].Value) > highestid)) {
                    highestid = Convert.ToInt32(Algos.Item(i).Attributes["id"].Value);
                }
            }
            return highestid;
        }
        
        /// <summary>
        /// Deletes every Algo whose id equals the given number after trimming, then writes the file
        /// back. The file is saved even when no entry matched.
        /// </summary>
        private void remove_algo(int id) {
            XmlDocument Algoxml = new XmlDocument();
            Algoxml.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
            XmlNodeList Algos = Algoxml.SelectNodes("/AlgoMeta/Algo");
            XmlNode root = Algoxml.SelectSingleNode("/AlgoMeta");
            for(int i = 0; (i < Algos.Count); i = (i + 1)) {
                if((id == Convert.ToInt32(Algos.Item(i).Attributes["id"].Value.Trim()))) {
                    root.RemoveChild(Algos.Item(i));
                }
            }
            Algoxml.Save(Server.MapPath("../pedstat/AlgoMeta.xml"));
        }
        
        private void bSaveAlgo_Click(object sender, System.EventArgs e) {
            // Remove the algo here if we are editing it
            if((Session["algoindex"]!=null)) {
                // The file is saved here and then loaded again below, so the new document no
                // longer holds the old entry. Together with reusing the id, this turns an edit
                // into a replace, although the entry moves to the end of the file.
                remove_algo(Convert.ToInt32(Session["algoindex"].ToString()));
            }
            XmlDocument Algoxml = new XmlDocument();
            Algoxml.Load(Server.MapPath("../pedstat/AlgoMeta.xml"));
            XmlNode root = Algoxml.SelectSingleNode("/AlgoMeta");
            XmlNode NewAuthor = Algoxml.CreateElement("Author");
            XmlNode NewAlgo = Algoxml.CreateElement("Algo");
            XmlNode AlgoName = Algoxml.CreateElement("Name");
            XmlNode Algo_Description = Algoxml.CreateElement("Description");
            XmlNode AlgoShortDescr = Algoxml.CreateElement("Short");
            XmlNode AlgoLongDescr = Algoxml.CreateElement("Lengthy");
            XmlNode ProgramCommands = Algoxml.CreateElement("program_commands");
            string newAlgoIndex = "";
            // if we are editing the algo, just retain the index
            if((Session["algoindex"]!=null)) {
                XmlAttribute curAlgoAttrib = Algoxml.CreateAttribute("id");
                curAlgoAttrib.Value = Session["algoindex"].ToString().Trim();
                NewAlgo.Attributes.Append(curAlgoAttrib);
                newAlgoIndex = curAlgoAttrib.Value;
            }
            // otherwise just find the next available index
            else {
                XmlAttribute curAlgoAttrib = Algoxml.CreateAttribute("id");
                // The next id is one above the current maximum: with existing ids 0, 3 and 5 the
                // new entry gets 6. Gaps left by deleted ids are not reused.
                curAlgoAttrib.Value = ("" + (find_highest_algoid() + 1));
                NewAlgo.Attributes.Append(curAlgoAttrib);
                newAlgoIndex = curAlgoAttrib.Value;
            }
            // Builds the entry as Author, Name, Description (Short, then Lengthy) and
            // program_commands, the layout that OnInit reads back. Author is taken from
            // Session["user"].
            NewAuthor.InnerText = ((string)(Session["user"]));
            AlgoName.InnerText = txtAlgoName.Text;
            AlgoShortDescr.InnerText = txtAlgoDescriptionShort.Text;
            AlgoLongDescr.InnerText = txtAlgoDescriptionLong.Text;
            Algo_Description.AppendChild(AlgoShortDescr);
            Algo_Description.AppendChild(AlgoLongDescr);
            for(int i = 0; (i < lAlgo.Items.Count); i = (i + 1)) {
                XmlNode CurPC = Algoxml.CreateElement("program_command");
                // Writes one program_command per list item, in list order, so the order set with
                // the up and down buttons is the order that gets saved.
                CurPC.InnerText = lAlgo.Items[i].Text.Trim();
                ProgramCommands.AppendChild(CurPC);
            }
            NewAlgo.AppendChild(NewAuthor);
            NewAlgo.AppendChild(AlgoName);
            NewAlgo.AppendChild(Algo_Description);
            NewAlgo.AppendChild(ProgramCommands);
            root.AppendChild(NewAlgo);
            Algoxml.Save(Server.MapPath("../pedstat/AlgoMeta.xml"));
            lAlgo.Items.Clear();
            // if we are not editing the algo, do extra step of
            // adding in the algorithm to the StatAlgoClass.xml file.
            if((Session["algoindex"]==null)) {
                XmlDocument StatAlgoClass = new XmlDocument();
                StatAlgoClass.Load(Server.MapPath("../pedstat/StatAlgoClass.xml"));
                XmlNodeList StatClasses = StatAlgoClass.SelectNodes("/StatClasses/StatClass");
                for(int i = 0; (i < StatClasses.Count); i = (i + 1)) {
                    XmlNode ClassName = StatClasses.Item(i).SelectSingleNode("ClassName");
                    XmlNode Algoids = StatClasses.Item(i).SelectSingleNode("StatAlgos");
                    if(ClassName.InnerText.Trim().Equals("Other")) {
                        XmlNode curNode = StatAlgoClass.CreateElement("StatAlgo");
                        curNode.InnerText = newAlgoIndex;
                        Algoids.AppendChild(curNode);
                        break;
                    }
                }
                StatAlgoClass.Save(Server.MapPath("../pedstat/StatAlgoClass.xml"));
            }
            
            Session.Remove("algoindex");
            // The form values are copied into session before the text boxes are cleared, so the
            // email page still receives the name and both descriptions.
            Session["EmailAlgoName"] = txtAlgoName.Text;
            Session["EmailAlgoShortDesc"] = txtAlgoDescriptionShort.Text;
            Session["EmailAlgoLongDesc"] = txtAlgoDescriptionLong.Text;
            txtAlgoName.Text = "";
            txtAlgoDescriptionLong.Text = "";
            txtAlgoDescriptionShort.Text = "";
            if(chckSendEmail.Checked) {
                Response.Redirect("SendEmail.aspx");
            } else {
                Response.Redirect("stateditor_main.aspx");
            }
        }
        
        /// <summary>
        /// Moves the selected command up one place by removing it and inserting a new item one
        /// index earlier, with text and value both set to the trimmed value. The first item stays
        /// where it is, but the session list is rebuilt anyway.
        /// </summary>
        private void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            int selectedIndex = lAlgo.SelectedIndex;
            if(selectedIndex < 0) {
                return;
            }
            string selectedItem = lAlgo.SelectedItem.Value.Trim();
            if((selectedIndex != 0)) {
                lAlgo.Items.RemoveAt(selectedIndex);
                lAlgo.Items.Insert((selectedIndex - 1), new System.Web.UI.WebControls.ListItem(selectedItem, selectedItem));
            }
            generate_algo_sessionvar();
        }
        
        /// <summary>
        /// Moves the selected command down one place in the same way as the up button. The last
        /// item stays where it is.
        /// </summary>
        private void ImageButton2_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            int selectedIndex = lAlgo.SelectedIndex;
            if(selectedIndex < 0) {
                return;
            }
            string selectedItem = lAlgo.SelectedItem.Value.Trim();
            if((selectedIndex != (lAlgo.Items.Count - 1))) {
                lAlgo.Items.RemoveAt(selectedIndex);
                lAlgo.Items.Insert((selectedIndex + 1), new System.Web.UI.WebControls.ListItem(selectedItem, selectedItem));
            }
            generate_algo_sessionvar();
        }
        
        private void bCompile_Click(object sender, System.EventArgs e) {
        }
        
        private void txtAlgoDescriptionLong_TextChanged(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Only rebuilds Session["algo_contents"] so that it matches the list box as it is at the
        /// time of the click.
        /// </summary>
        private void bTestCompile_ServerClick(object sender, System.EventArgs e) {
            generate_algo_sessionvar();
        }
        
        /// <summary>
        /// Collects the positions of all picker entries whose value contains the search text, as a
        /// case-sensitive substring. An empty search text matches every entry, because IndexOf("")
        /// returns 0. The first match is selected and the cursor is set to 0, or to -1 when nothing
        /// matches. Example: with ["anova", "glm", "lm"] and "lm", the list is [1, 2], entry 1 is
        /// selected and the cursor is 0.
        /// </summary>
        private void bSearch_Click(object sender, System.EventArgs e) {
            ArrayList searchresult = new ArrayList();
            int cp = -1;
            int index = -1;
            bool first = true;
            string searchterm = txtSearch.Text.Trim();
            for(int i = 0; (i < lRProgramCommands.Items.Count); i = (i + 1)) {
                if((lRProgramCommands.Items[i].Value.Trim().IndexOf(searchterm) >= 0)) {
                    index = (index + 1);
                    // set first located item to this item
                    if(first) {
                        first = false;
                        cp = index;
                        lRProgramCommands.SelectedIndex = i;
                    }
                    searchresult.Add(i);
                }
            }
            Session["searchresult"] = searchresult;
            Session["searchresult_currentp"] = cp;
        }
        
        /// <summary>
        /// Moves the cursor to the next stored match and wraps round to the first one after the
        /// last. With matches [1, 2] and cursor 0, Next selects 2 (cursor 1), and the following
        /// Next selects 1 (cursor 0). If no search has run, or it found nothing, the click does
        /// nothing.
        /// </summary>
        private void bNext_Click(object sender, System.EventArgs e) {
            ArrayList searchresult = ((ArrayList)(Session["searchresult"]));
            if((searchresult == null) || (searchresult.Count == 0)) {
                return;
            }
            int cp = ((int)(Session["searchresult_currentp"]));
            if(((cp + 1) < searchresult.Count)) {
                lRProgramCommands.SelectedIndex = ((int)(searchresult[(cp + 1)]));
                Session["searchresult_currentp"] = (cp + 1);
            }
            else {
                lRProgramCommands.SelectedIndex = ((int)(searchresult[0]));
                Session["searchresult_currentp"] = 0;
            }
        }
    }
}
