/*
 * Builds an input form for the selected algorithm and turns the user's answers into an R script.
 * Page_Load gets the algorithm's program commands either from the session (test compile) or from
 * AlgoMeta.xml. It then looks up each command in r_map.xml to build SubletMap objects of Step and
 * Input entries, and adds a labelled control to Panel1 for each distinct user-defined input.
 * AddRInputs runs straight from Page_Load when no control was added, and otherwise from Button1;
 * it reads those controls back by ID, writes the text Rmapper.parse_rmap2 returns for each sublet
 * to a per-session file, runs it through REngine and redirects to EditDisplay.aspx. Because
 * subletMaps and the controls are rebuilt on every request, Page_Load must run before either
 * button handler.
 */
namespace PedSTAT {
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections ;
using System.Xml ;
using System.IO;
using pedstat2;
    using System.Web.SessionState;

    public class MapDataAlgo : Page {
        /// <summary>
        /// These are values of an input's type attribute in r_map.xml, and each one picks which
        /// control Page_Load builds and how AddRInputs gets the value. config and query inputs get
        /// no control; they are filled from pedwiz_config.xml or Session["sql_query"].
        /// </summary>
        private const string TEXTCTRL = "text";

        private const string COMBOCTRL = "combo";

        private const string ANALYZE = "analyze";

        private const string CONFIG = "config";

        private const string SQL_QUERY = "query";
        protected System.Web.UI.WebControls.TextBox TextBox1;

        
        /// <summary>
        /// Selected algorithm name, read from Session["algo"] on every load and matched against the
        /// Name nodes of AlgoMeta.xml.
        /// </summary>
        private string algo_name;
        /// <summary>
        /// Program command strings in order; each one becomes one SubletMap.
        /// </summary>
        private ArrayList program_commands;
        private ArrayList txtip;
        protected System.Web.UI.WebControls.Panel Panel1;
        private ArrayList comboip;
        /// <summary>
        /// One SubletMap per program command, in the same order, holding its Steps and their
        /// Inputs; AddRInputs walks this list to collect parameters.
        /// </summary>
        private ArrayList subletMaps;

    
        
        protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.HtmlControls.HtmlImage IMG1;
		protected System.Web.UI.HtmlControls.HtmlImage IMG2;
		protected System.Web.UI.WebControls.Button Button1;
    
    
    
    private void Page_Load(object sender, System.EventArgs e) {

       algo_name = (String)Session["algo"];
       TextBox1.Text = algo_name; 
       program_commands = new ArrayList (); 
       txtip = new ArrayList ();
       comboip = new ArrayList ();
       subletMaps = new ArrayList ();
      
       XmlDocument doc = new XmlDocument () ;
       // When Session["testcompile"] trims to "true", the commands come from the ArrayList in
       // Session["algo_contents"] instead of AlgoMeta.xml, and they are also echoed into TextBox1.
       if (Session["testcompile"].ToString().Trim().Equals("true") ) {
				   
				    ArrayList temp_prog= (ArrayList) Session ["algo_contents"];
				    IEnumerator k = temp_prog.GetEnumerator ();
				    while (k.MoveNext ())
				    {
					    TextBox1.Text += "  " + k.Current;
					    program_commands.Add (k.Current );
				    }
				
				    
                    
		}
		else {
                  

				   doc.Load(Server.MapPath ("../pedstat/AlgoMeta.xml"));
	    
				   // Finds the Name node equal to algo_name; if none matches, the loop ends with
				   // SelectedName on the last Name node.
				   XmlNodeList nl = doc.SelectNodes ("/AlgoMeta/Algo/Name");

				   XmlNode SelectedName = null; ;
	    
				   for (int i = 0; i < nl.Count ; i++)
				   {
					SelectedName = nl[i];
					if (SelectedName.InnerText.Equals (algo_name))
					{
					  break;
					}
				   }        
    
    			   // The commands element is taken as the second sibling after Name, so
    			   // AlgoMeta.xml must keep one node between them; the trimmed text of each of its
    			   // children is one program command.
    			   XmlNode rprgcmds = SelectedName.NextSibling.NextSibling;
				   XmlNodeList pl = rprgcmds.ChildNodes;
			       for (int j = 0; j < pl.Count ; j ++)
				   {
					   program_commands.Add ((pl [j].InnerText).Trim ());
			       }
		
		}	
		
		//now get the complete sublet mapping and place it in an arraylist
		
				  doc.Load(Server.MapPath ("../pedstat/r_map.xml"));
		          // The program_command node of every sublet_mapping; each is matched by trimmed
		          // text against a program command below.
		          XmlNodeList rcommands = doc.SelectNodes ("/rmapping/sublet_mapping/program_command");
		          XmlNode SubletName = null;
		         
				  // Names of user-defined inputs that already have a control, so an input used in
				  // several steps gets one control, which AddRInputs reads for each occurrence.
				  ArrayList textarray = new ArrayList ();
	
				  Panel1.Controls.Add (new LiteralControl ("<table cellspacing=\"10\" align=\"center\">"));

				  // Set when any text, combo or analyze control is added; if it stays false,
				  // nothing needs user input and the script runs at once.
				  bool loadbutton = false;
				  for (int j = 0; j < program_commands.Count ; j ++)
				  {

						  String s = (String)program_commands [j];
						  
						  SubletMap map = new SubletMap ();
						  map.program_command = s;
						  for (int k =0 ; k < rcommands.Count ; k++)
						  {
						  
							  SubletName = rcommands [k]; 
							  // The first match wins; with no match, SubletName stays on the last
							  // node checked.
							  if (SubletName.InnerText.Trim().Equals (s.Trim()))
								  break;
						  }
		
                         //parse this sublet and get the R commands
						  XmlNode RcommandsChildNode = SubletName.NextSibling.NextSibling;
						  // Same layout rule as AlgoMeta.xml: r_commands is the second next
						  // sibling of program_command, with comment between them as
						  // edit_R_map_parameters writes it, and each child is a step.
						  XmlNodeList rcommand_list = RcommandsChildNode.ChildNodes;
						  map.r_commands = new ArrayList ();
                          for (int k = 0; k < rcommand_list.Count ; k ++)
                          {
							  XmlNode stepitem = rcommand_list [k];
							  Step stepinstance = new Step ();
							  // A step's children are input elements, turned into Input objects in
							  // order, and a command element holding the R command text.
							  XmlNodeList steplist = stepitem.ChildNodes;
							  stepinstance.inputs= new ArrayList ();
							  for (int m = 0; m < steplist.Count ; m ++)
							  {
								  XmlNode inputitem = steplist [m];
								  if (inputitem.Name.Equals ("input") )
								  {
									  Input newinput = new Input ();
									  newinput.userdefined = false;
									  // Only inputs with userdefined="true" get name, type and,
									  // for combo, cardval; the others keep userdefined false and
									  // AddRInputs skips them.
									  if (inputitem.Attributes ["userdefined"].Value.Trim().Equals ("true"))
									  {
										  //then get type attribute and add it to the name index , but only once , no need for
										  // repeated user input collection
										 
										  newinput.userdefined = true;
										  newinput.name = inputitem.InnerText.Trim ();
										  newinput.type = inputitem.Attributes ["type"].Value.Trim ();
										  if (newinput.type.Equals (COMBOCTRL))
											  newinput.cardval = inputitem.Attributes ["cardval"].Value.Trim ();
										  bool alreadyListed = false;
										 for (int mn = 0; mn < textarray.Count ; mn ++)
										 {
											 string txtbox = (string)textarray [mn];
											 if (txtbox.Equals (inputitem.InnerText.Trim()))
												 alreadyListed = true;
										 }

										  // config and query inputs are filled without user
										  // action, so they get no row; a name that has already
										  // been listed gets none either.
										  if ((!inputitem.Attributes ["type"].Value.Trim().Equals (CONFIG)) && (!inputitem.Attributes ["type"].Value.Trim().Equals (SQL_QUERY)) &&(!alreadyListed))
										  {
											  textarray.Add (inputitem.InnerText.Trim());
											  
													 Panel1.Controls.Add (new LiteralControl ("<tr><td>"));
													 // The row label is the displayname attribute, so
													 // every user-defined input of a shown type needs
													 // one.
													 Panel1.Controls.Add (new LiteralControl ("<font face='verdana' size='2'>" + inputitem.Attributes ["displayname"].Value.Trim() + "</font></td><td>"));
													 if (inputitem.Attributes ["type"].Value.Trim().Equals (TEXTCTRL))
													 {
						
														//now add textboxes to the corresponding xml textboxnodes 
														
														TextBox txtdynamic = new TextBox ();
														// The control ID is the input's name, and AddRInputs
														// finds the control again with Page.FindControl, so
														// names must be unique among the page's controls.
														txtdynamic.ID = inputitem.InnerText.Trim ();
														Panel1.Controls.Add (txtdynamic);
													    loadbutton = true;
													 }
						
													if (inputitem.Attributes ["type"].Value.Trim().Equals (COMBOCTRL))
													{
														//now add a combo box
														DropDownList combodynamic = new DropDownList ();
														combodynamic.ID = inputitem.InnerText.Trim();
														string Card = inputitem.Attributes ["cardval"].Value;
														// cardval lists the choices separated by '|'; for
														// example, "yes|no" gives two items.
														string [] cards = Card.Split ("|".ToCharArray ());
														for ( int mr = 0; mr < cards.Length; mr ++)
															combodynamic.Items.Add (cards [mr]);
														Panel1.Controls.Add (combodynamic);
                                                        loadbutton = true;
													
                                                    }
						
													if (inputitem.Attributes ["type"].Value.Trim().Equals (ANALYZE))
													{
														// The choices are the column names of the TableInfo
														// objects in the first list of
														// Session["selcolumns"].
														ArrayList[] allSel = (ArrayList[])Session["selcolumns"];
														DropDownList comboanalyze = new DropDownList ();
														comboanalyze.ID = inputitem.InnerText.Trim();
														for (int kl = 0 ; kl  < allSel[0].Count ; kl ++)
														{
															pedstat2.TableInfo tempinfo = (pedstat2.TableInfo)allSel [0] [kl];
															comboanalyze.Items.Add (tempinfo.getColumn ());
															TextBox1.Text += "  " + tempinfo.getColumn ();
														}

														
							
														Panel1.Controls.Add (comboanalyze);
							
														loadbutton = true;
														

													}

													Panel1.Controls.Add (new LiteralControl ("</td></tr>"));
											}


										
									  }
                                      else newinput.userdefined = false;
										
									  stepinstance.inputs.Add (newinput);
								  }
								  
								  if (inputitem.Name.Equals ("command"))
									  stepinstance.r_command = inputitem.InnerText;

							  }

							  map.r_commands.Add (stepinstance);
						  }
						  subletMaps.Add (map);
				  }
				Panel1.Controls.Add (new LiteralControl ("</table>"));
				// Runs directly when no control was added, since there is nothing for the user to
				// fill in.
				if (!loadbutton)
					AddRInputs ();

    
        } // closed page load
        #region Web Form Designer generated code
    override protected void OnInit (EventArgs e) {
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
    private void InitializeComponent() {    
      this.Button2.Click += new System.EventHandler(this.Button2_Click);
		this.Button1.Click += new System.EventHandler(this.Button1_Click);
		this.Load += new System.EventHandler(this.Page_Load);

    }
		#endregion
		private void Button1_Click(object sender, System.EventArgs e)
		{
			AddRInputs ();			 
		}

        

      
	 /// <summary>
	 /// Collects each sublet's user-defined input values in step order, writes the text parse_rmap2
	 /// builds from them, runs the file through REngine, and stores the joined values in
	 /// Session["save_params"] before redirecting.
	 /// </summary>
	 private void AddRInputs ()
		 {
			 Rmapper m = new Rmapper ();
			 XmlDocument doc = new XmlDocument ();
			 doc.Load (Server.MapPath ("pedwiz_config.xml"));
			 string firstline = "";
			
			 // One script file per session, overwritten on each run; the finally block closes it
			 // before REngine is called.
			 StreamWriter sw = new StreamWriter (Server.MapPath ("R_Script_" + Session.SessionID + ".txt"));
			 try {

		for (int i = 0; i < subletMaps.Count ; i ++)
		{
			SubletMap mymap = (SubletMap) subletMaps [i];
			ArrayList rcomands = mymap.r_commands;
			ArrayList inputs= new ArrayList ();
			for (int j = 0; j < rcomands.Count ; j ++)
			{
				           
                
				ArrayList stepInputs = ((Step)rcomands [j]).inputs ;
				for (int k = 0; k < stepInputs.Count ; k ++)
				{
					Input newinput = (Input)stepInputs [k];
			
					if (newinput.userdefined)
					{
						//read the user input from the matching textbox or combo box
						if (newinput.type.Equals (TEXTCTRL))					
						{
							// Controls are found by the IDs Page_Load gave them, so Page_Load must
							// have rebuilt them on this request.
							TextBox txt = (TextBox)Page.FindControl (newinput.name); 
							inputs.Add (txt.Text.Trim ());
						}
						if (newinput.type.Equals (COMBOCTRL) ||newinput.type.Equals(ANALYZE))
						{
							DropDownList cmb = (DropDownList)Page.FindControl (newinput.name);
							inputs.Add (cmb.SelectedItem.Text.Trim());
						}
						if (newinput.type.Equals (CONFIG))
						{
							// A config input is looked up by element name anywhere in
							// pedwiz_config.xml.
							string configValue =doc.SelectSingleNode ("//" + newinput.name.Trim ()).InnerText.Trim();
						    string outputDir =doc.SelectSingleNode ("//outputdir").InnerText.Trim();
	

							// A value starting with "file" becomes a session-named path in
							// outputdir; for "file.png" and session abc this gives
							// outputdir/abc.png, the extension being everything from the first
							// '.'. "nopath" gives just abc.png, and any other value is passed on
							// as is.
							if (configValue.StartsWith ("file"))
							{
								string namer = Session.SessionID;
								if (configValue.IndexOf (".") != -1)
								{
									string extension = configValue.Substring (configValue.IndexOf ("."));
									namer += extension;
						
					
								}
								
								inputs.Add (outputDir  + "/" + namer);
									
							}
							else if (configValue.StartsWith("nopath"))
							{
								string namer = Session.SessionID;
								if (configValue.IndexOf (".") != -1)
								{
									string extension = configValue.Substring (configValue.IndexOf ("."));
									namer += extension;
						
					
								}

								inputs.Add (namer);
							}
							else
							inputs.Add (configValue);
						}
						if(newinput.type.Equals(SQL_QUERY))
						{
							inputs.Add((string)Session["sql_query"]);
						}
					}
				}
		
			}
			// now that the input arraylist is pouplated with the user variables for the sublet
			// call the r_mapper and get the pre-packaged command 
			string [] parameters= new string [inputs.Count];
			// firstline joins values with '^' and ends each sublet with '*'; for example, sublets
			// with (a, b) and (c) give "a^b*c*". A sublet with no values adds only '*'.
			for (int jj = 0; jj  < inputs.Count ; jj ++) {
				parameters [jj] =(string) inputs [jj];
				if (jj != inputs.Count -1) firstline += parameters[jj] + "^";
				else firstline += parameters [jj] +  "*" ;
			}
			if (inputs.Count == 0)
				firstline +=  "*";

			sw.WriteLine (m.parse_rmap2 ("r_map.xml" , mymap.program_command , parameters));
		  
			sw.Flush ();
		
		}
			 }
			 finally {
          sw.Close ();
			 }
		
		 
		  REngine engine = new REngine ();
		
          string op=engine.executeCommand (@"c:\R\rw1081\bin\rcmd BATCH " + Server.MapPath ("R_Script_" + Session.SessionID + ".txt"));
		  // Drops the final '*', so the example above becomes "a^b*c".
		  firstline = firstline.Substring (0 , firstline.Length -1);
		  Session ["save_params"] = firstline;
		
		  TextBox1.Text += op;
			//now open up the page displaying the graph
			Response.Redirect ("./EditDisplay.aspx?session=" + Session.SessionID);
		 
		}
		private void Button2_Click(object sender, System.EventArgs e)
		{
		Response.Redirect ("./dataTypeSel.aspx");
		}
    }
}
