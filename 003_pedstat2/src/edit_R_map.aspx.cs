/*
 * Edits a single sublet_mapping in r_map.xml: its program command, its comment and its R command
 * lines. When Session["rparameter_index"] names a mapping id, OnInit fills the form from it.
 * Page_Load lists every R command line found in the file so it can be reused, and Button1 appends
 * the chosen line to the text box. Continuing packs the form, plus the input parameters of an
 * edited mapping, into a ReditorStorage stored as Session["reditorsv"], and hands over to
 * edit_R_map_parameter.aspx. Search and Next work on the command list with their own session keys.
 */
namespace pedstat2 {
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Xml;
    using System.Collections;

    public class edit_R_map : System.Web.UI.Page {
        
        protected System.Web.UI.WebControls.Label Label1;
        
        protected System.Web.UI.WebControls.TextBox txtComment;
        
        protected System.Web.UI.WebControls.TextBox txtProgramcommand;
        
        protected System.Web.UI.WebControls.Label Label3;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected System.Web.UI.WebControls.Label Label4;
        
        protected System.Web.UI.WebControls.Label Label5;
        
        protected System.Web.UI.WebControls.ListBox lExistingRCommands;
        
        protected System.Web.UI.WebControls.TextBox txtRCommands;
        
        protected System.Web.UI.WebControls.Button bAddParameters;
        
        protected System.Web.UI.WebControls.Button bSearch;
        
        protected System.Web.UI.WebControls.Button bNext;
        
        protected System.Web.UI.WebControls.TextBox txtSearch;
        
        protected System.Web.UI.WebControls.Label Label2;
        
        private void Page_Load(object sender, System.EventArgs e) {
            // On a postback the list comes back from view state.
            if(IsPostBack) {
                return;
            }
            XmlDocument rmappingxml = new XmlDocument();
            rmappingxml.Load(Server.MapPath("../pedstat/r_map.xml"));
            // Takes the command lines of every step of every mapping, in document order and
            // without trimming. A line used in several mappings appears once for each use.
            XmlNodeList rcommands = rmappingxml.SelectNodes("/rmapping/sublet_mapping/r_commands/step/command");
            for(int i = 0; (i < rcommands.Count); i = (i + 1)) {
                lExistingRCommands.Items.Add(rcommands.Item(i).InnerText);
            }
        }
        
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
            // Runs on every request. The id is compared as a trimmed string, and the command lines
            // of every step are joined with CRLF after each.
            if((Session["rparameter_index"]!=null)) {
                XmlDocument rmappingxml = new XmlDocument();
                rmappingxml.Load(Server.MapPath("../pedstat/r_map.xml"));
                XmlNodeList rmappings = rmappingxml.SelectNodes("/rmapping/sublet_mapping");
                for(int i = 0; (i < rmappings.Count); i = (i + 1)) {
                    XmlNode CurNode = rmappings.Item(i);
                    if(CurNode.Attributes["id"].Value.Trim().Equals(Session["rparameter_index"].ToString().Trim())) {
                        XmlNode curprogramcommand = rmappings.Item(i).SelectSingleNode("program_command");
                        XmlNode programcomment = rmappings.Item(i).SelectSingleNode("comment");
                        txtProgramcommand.Text = curprogramcommand.InnerText.Trim();
                        txtComment.Text = programcomment.InnerText.Trim();
                        XmlNodeList CurRcommands = rmappings.Item(i).SelectNodes("r_commands/step/command");
                        for(int j = 0; (j < CurRcommands.Count); j = (j + 1)) {
                            txtRCommands.Text = (txtRCommands.Text + (CurRcommands.Item(j).InnerText.Trim() + "\r\n"));
                        }
                    }
                }
            }
        }
        
        private void InitializeComponent() {
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.lExistingRCommands.SelectedIndexChanged += new System.EventHandler(this.lExistingRCommands_SelectedIndexChanged);
            this.bAddParameters.Click += new System.EventHandler(this.bAddParameters_Click);
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        
        private void Button1_Click(object sender, System.EventArgs e) {
            ListItem s = lExistingRCommands.SelectedItem;
            if(s == null) {
                return;
            }
            // Appends the chosen existing line, untrimmed, plus CRLF, so it follows any text
            // already in the box.
            txtRCommands.Text = (txtRCommands.Text + (s.Value + "\r\n"));
        }
        
        private void bAddParameters_Click(object sender, System.EventArgs e) {
            ReditorStorage CurReditorStorage = new ReditorStorage();
            CurReditorStorage.setComment(txtComment.Text);
            CurReditorStorage.setProgramCommand(txtProgramcommand.Text);
            // Splits on '\n' only, so lines typed with CRLF keep a trailing '\r', and a final
            // newline gives an empty last element. For example, "a\r\nb\r\n" becomes ["a\r",
            // "b\r", ""]. Each element is passed to addRCommand unchanged.
            string[] rCommandLines = txtRCommands.Text.Split(new char[] {'\n'});
            for(int i = 0; (i < rCommandLines.Length); i = (i + 1)) {
                CurReditorStorage.addRCommand(rCommandLines[i]);
            }
            // Parameters are collected only for an existing mapping. For a new mapping the storage
            // holds just the comment, the program command and the command lines.
            int StepIndex = -1;
            if((Session["rparameter_index"]!=null)) {
                XmlDocument rmappingxml = new XmlDocument();
                rmappingxml.Load(Server.MapPath("../pedstat/r_map.xml"));
                XmlNodeList rmappings = rmappingxml.SelectNodes("/rmapping/sublet_mapping");
                for(int i = 0; (i < rmappings.Count); i = (i + 1)) {
                    XmlNode CurNode = rmappings.Item(i);
                    if(CurNode.Attributes["id"].Value.Trim().Equals(Session["rparameter_index"].ToString().Trim())) {
                        XmlNodeList CurRcommands = rmappings.Item(i).SelectNodes("r_commands/step");
                        for(int j = 0; (j < CurRcommands.Count); j = (j + 1)) {
                            XmlNodeList curInputs = CurRcommands.Item(j).SelectNodes("input");
                            for(int k = 0; (k < curInputs.Count); k = (k + 1)) {
                                // The step index is the position of the step inside the matched
                                // mapping, counted from 0, and it is recorded with each of that
                                // step's inputs.
                                StepIndex = j;
                                string parameterValue = curInputs.Item(k).InnerText.Trim();
                                // Each optional attribute of an input (quote, userdefined, type,
                                // displayname, cardval) becomes an empty string when it is absent,
                                // and is trimmed when present.
                                string parameterQuote = "";
                                if((curInputs.Item(k).Attributes["quote"]!=null)) {
                                    parameterQuote = curInputs.Item(k).Attributes["quote"].Value.Trim();
                                }
                                string parameterUserDefinedStatus = "";
                                if((curInputs.Item(k).Attributes["userdefined"]!=null)) {
                                    parameterUserDefinedStatus = curInputs.Item(k).Attributes["userdefined"].Value.Trim();
                                }
                                string parameterType = "";
                                if((curInputs.Item(k).Attributes["type"]!=null)) {
                                    parameterType = curInputs.Item(k).Attributes["type"].Value.Trim();
                                }
                                string parameterDiplayName = "";
                                if((curInputs.Item(k).Attributes["displayname"]!=null)) {
                                    parameterDiplayName = curInputs.Item(k).Attributes["displayname"].Value.Trim();
                                }
                                string parameterDefaultCardValue = "";
                                if((curInputs.Item(k).Attributes["cardval"]!=null)) {
                                    parameterDefaultCardValue = curInputs.Item(k).Attributes["cardval"].Value.Trim();
                                }
                                // Each input gets its own Reditor_parameters holding one
                                // parameter, so the storage receives one entry per input, in step
                                // order and then input order.
                                Reditor_parameters CurRparameters = new Reditor_parameters();
                                CurRparameters.addParameter(StepIndex, parameterValue, parameterQuote, parameterUserDefinedStatus, parameterType, parameterDefaultCardValue, parameterDiplayName);
                                CurReditorStorage.addRParameters(CurRparameters);
                            }
                        }
                    }
                }
            }
            // The storage object travels to the parameter page through session, so the redirect
            // must come after this line.
            Session.Add("reditorsv", CurReditorStorage);
            Response.Redirect("edit_R_map_parameter.aspx");
        }
        
        private void lExistingRCommands_SelectedIndexChanged(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Works like the search on the algorithm page, over the existing-command list, but stores
        /// its results under "searchresult2" and "searchresult_currentp2", so the two pages'
        /// searches do not overwrite each other in a shared session.
        /// </summary>
        private void bSearch_Click(object sender, System.EventArgs e) {
            ArrayList searchresult = new ArrayList();
            int cp = -1;
            int index = -1;
            bool first = true;
            string searchterm = txtSearch.Text.Trim();
            for(int i = 0; (i < lExistingRCommands.Items.Count); i = (i + 1)) {
                if((lExistingRCommands.Items[i].Value.Trim().IndexOf(searchterm) >= 0)) {
                    index = (index + 1);
                    // set first located item to this item
                    if(first) {
                        first = false;
                        cp = index;
                        lExistingRCommands.SelectedIndex = i;
                    }
                    searchresult.Add(i);
                }
            }
            Session["searchresult2"] = searchresult;
            Session["searchresult_currentp2"] = cp;
        }
        
        /// <summary>
        /// Steps to the next stored match and wraps round to the first one. It does nothing if no
        /// search has run or it found nothing.
        /// </summary>
        private void bNext_Click(object sender, System.EventArgs e) {
            ArrayList searchresult = ((ArrayList)(Session["searchresult2"]));
            if((searchresult == null) || (searchresult.Count == 0)) {
                return;
            }
            int cp = ((int)(Session["searchresult_currentp2"]));
            if(((cp + 1) < searchresult.Count)) {
                lExistingRCommands.SelectedIndex = ((int)(searchresult[(cp + 1)]));
                Session["searchresult_currentp2"] = (cp + 1);
            }
            else {
                lExistingRCommands.SelectedIndex = ((int)(searchresult[0]));
                Session["searchresult_currentp2"] = 0;
            }
        }
    }
}
