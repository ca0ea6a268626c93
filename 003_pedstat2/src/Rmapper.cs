namespace pedstat2
{
	using System;
	using System.Xml;
	using System.Text.RegularExpressions;
	using System.Web.UI;
	using System.Data.Odbc;
	/// <summary>
	/// Builds R command text from r_map.xml. The map file is located with Server.MapPath from the
	/// Page base class.
	/// </summary>
	public class Rmapper : System.Web.UI.Page
	{
		/// <summary>
		/// One row per program_command. Element 0 is the command name and elements 1 and up are its
		/// step commands in file order. The field is null until parse_rmap runs, so the sublet
		/// methods need the string constructor or an earlier parse_rmap call.
		/// </summary>
		public string[][] rmap_storage = null;

		public Rmapper()
		{

		}
		public Rmapper(string rmapfile)
		{
			parse_rmap(rmapfile);
		}
		/// <summary>
		/// Returns the steps of p_command with their inputs filled in, one step per line.
		/// parameters feeds user-defined inputs in order of appearance, and count runs across all
		/// steps: two steps with one such input each take parameters[0] and then parameters[1]. Too
		/// few parameters throws. An unknown p_command gives an empty string.
		/// </summary>
		public string parse_rmap2(string rmapfile,string p_command, string[] parameters)
		{
			string tempstr = "";
			string addition="";
			int count = -1;
			XmlDocument r_map_xml = new XmlDocument();
			r_map_xml.Load(Server.MapPath(rmapfile));
			XmlNodeList r_commands = r_map_xml.SelectNodes("/rmapping/sublet_mapping/r_commands");
			XmlNodeList program_commands = r_map_xml.SelectNodes("/rmapping/sublet_mapping/program_command");
			// The program_command and r_commands lists are paired by position, so each
			// sublet_mapping must hold exactly one of each.
			for(int i =0; i < program_commands.Count;i++)
			{
				if(program_commands.Item(i).InnerText.Trim().Equals(p_command))
				{
					XmlNodeList steps = r_commands.Item(i).SelectNodes("step");
					for(int j = 0; j < steps.Count;j++)
					{
						string cmd="";
						XmlNodeList commands = steps.Item(j).SelectNodes("command");
						// Only the first command of a step is used. A step with no command element
						// throws here.
						addition+=" R_command -> "  + commands.Item(0).InnerText + "\r\n";
						cmd = commands.Item(0).InnerText;
						XmlNodeList inputs =steps.Item(j).SelectNodes("input");
						System.Collections.Hashtable pars = new System.Collections.Hashtable();
						for(int k = 0; k < inputs.Count;k++)
						{
							string par = "";
							string tmp = "";
							// Every input needs both quote and userdefined attributes, or this
							// line throws.
							addition+=" Input (" + k + ") -> " + inputs.Item(k).InnerText + " quote -> "  + inputs.Item(k).Attributes["quote"].InnerText + " userdefined -> " + inputs.Item(k).Attributes["userdefined"].InnerText + "\r\n";
							tmp = inputs.Item(k).InnerText;
							if((inputs.Item(k).Attributes["userdefined"].InnerText.Trim().Equals("true")))
							{
								count = count + 1;
								if(inputs.Item(k).Attributes["quote"].InnerText.Trim().Equals("true"))
									par = "\"" + parameters[count].Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
								else
									par = parameters[count];
								// If an input name appears twice in a step, the value given last
								// is the one used.
								pars[tmp] = par;
							}
							else if(inputs.Item(k).Attributes["quote"].InnerText.Trim().Equals("true"))
							{
								par = "\"" + tmp + "\"";
								pars[tmp] = par;
							}
						}
						// The names are replaced in one pass, a longer name before its prefix, so that
						// no value put in is read again as another input's name.
						if(pars.Count > 0)
						{
							string[] names = new string[pars.Count];
							pars.Keys.CopyTo(names, 0);
							// Reversed order tries a longer name before its prefix: obj2 comes
							// before obj, so obj2 in the command is not read as obj followed by 2.
							Array.Sort(names);
							Array.Reverse(names);
							// Escaping makes characters such as . or ( in a name match literally.
							// Matches are not limited to whole words, so a name inside a longer
							// word is replaced as well.
							cmd = Regex.Replace(cmd, String.Join("|", Array.ConvertAll(names, Regex.Escape)), delegate(Match m) { return (string)pars[m.Value]; });
						}
						tempstr = tempstr + cmd + "\r\n";
					}
					// Only the first matching program_command is used.
					break;
				}
			}
			// The trace of commands and inputs goes to the console and is not part of the returned
			// text.
			Console.WriteLine(addition);
			return tempstr;
		}

		/// <summary>
		/// Replaces any earlier rmap_storage contents with what the file holds now.
		/// </summary>
		public void parse_rmap(string rmapfile)
		{
			// Load the r_map.xml 
			XmlDocument r_map_xml = new XmlDocument();
			r_map_xml.Load(Server.MapPath(rmapfile));
			XmlNodeList program_commands = r_map_xml.SelectNodes("/rmapping/sublet_mapping/program_command");
			XmlNodeList r_commands = r_map_xml.SelectNodes("/rmapping/sublet_mapping/r_commands");
			// Rows are sized by the program_command count and filled by the r_commands count, so
			// the two counts must match.
			rmap_storage = new string[program_commands.Count][];
			for(int i =0; i < r_commands.Count;i++)
			{
				XmlNodeList steps = r_commands.Item(i).SelectNodes("step");
				rmap_storage[i] = new string[steps.Count + 1];
				rmap_storage[i][0] = program_commands.Item(i).InnerText;
				for(int j = 0; j < steps.Count;j++)
					rmap_storage[i][j+1] = steps.Item(j).SelectSingleNode("command").InnerText;
			}
		}
		
		/// <summary>
		/// This is helper method that returns the location of the program command in our map. 
		/// </summary>
		private int return_index(string program_command)
		{
			// Only the stored name is trimmed, so program_command must match it exactly. The first
			// match wins, and -1 is returned when there is none.
			for(int i = 0; i < rmap_storage.Length;i++)
			{
				if(rmap_storage[i][0].Trim().Equals(program_command))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// The setup subletwilll return the appropriate R commands to setup the R environment
		/// </summary>
		public string setup()
		{
			// The setup steps are returned as stored. The result is empty when the map has no
			// setup entry.
			string tempstr = "";
			int loc = return_index("setup");
			if(loc != -1)
			{
				for(int i = 1; i < rmap_storage[loc].Length;i++)
				{
					tempstr += rmap_storage[loc][i];
					tempstr+="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// This subletwill return the appropriate R commands to accomplish the connectdb function on the
		/// R console. It takes the DSN name as input and need to supply a channel to avoid naming conflicts
		/// with other channels. Please check the Rmap.xml ---> connectdb for further details.
		/// </summary>
		public string connectdb(string dsn,string channel)
		{
			// Replacements run in order on the growing text. A dsn value that contains the word
			// channel gets that word replaced too, and any occurrence inside another identifier is
			// also replaced.
			string tempstr = "";
			int loc = return_index("connectdb");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("dsn","\"" + dsn + "\"");
					tmp = tmp.Replace("channel",channel);
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}
		/// <summary>
		/// The subletwill return the appropriate R command to accomplish the sqlquery. obj is the name that your query result
		/// will be assigned to and query is the query that needs to be executed. Please check the r_map.xml --> sqlquery for 
		/// more details. 
		/// </summary>
		public string sqlquery(string obj, string query,string channel)
		{
			// query is replaced last, so the words obj and channel inside the query text stay as
			// they are. obj and channel go in unquoted, as R names.
			string tempstr = "";
			int loc = return_index("sqlquery");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tmp = tmp.Replace("channel",channel);
					tmp = tmp.Replace("query","\"" + query + "\"");
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// This subletwill return the appropriate R command to do the lsfit computation. obj is the name you wish your
		/// result to be, col1 is the independent varaible and coll is the dependent variable for the linear fit. Please
		/// check the r_map.xml -->lsfit
		/// for more details.
		/// </summary>
		public string lsfit(string obj, string column1,string column2)
		{
			// col1 and col2 go in unquoted, as R names or expressions, unlike in loaddata.
			string tempstr = "";
			int loc = return_index("lsfit");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tmp = tmp.Replace("col1",column1);
					tmp = tmp.Replace("col2",column2);
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// The starthtml subletwill return the appropriate R command to start the output in an html file format. Outputdir
		/// is the directory where you want your output file written. Check r_map.xml --> starthtml for more details.
		/// </summary>
		public string starthtml(string outputdir, string fname,string pagetitle,string graphname)
		{
			// All four values become R strings in double quotes. Replacement order matters if one
			// value contains another placeholder's name.
			string tempstr = "";
			int loc = return_index("starthtml");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("outputdir","\"" + outputdir + "\"");
					tmp = tmp.Replace("fname","\"" + fname + "\"");
					tmp = tmp.Replace("pagetitle","\"" + pagetitle + "\"");
					tmp = tmp.Replace("graphname","\"" + graphname + "\"");
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// The plot command returns the appropriate R command to plot the data. obj is the result of your lsfit commandt. 
		/// Your row1 >~ row2 generated by
		/// lsfit will then be plotted against each other. Assuming that you started the output in an html file format the procedure will
		/// generated html for you that displays the plot.Check the r_map.xml - ->plot for a better visualization of the program flow.
		/// </summary>
		public string plot(string obj)
		{
			// Each occurrence of obj becomes the given name, unquoted.
			string tempstr = "";
			int loc = return_index("plot");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// The following subleticompute a least square regressin line plotted on the scatter plot
		/// between x and y. obj is the resulting output from the lsfit command. Check the r_map.xml - ->abline
		/// for more details.
		/// </summary>
		public string abline(string obj, string color)
		{
			// color becomes an R string, while obj stays a bare name.
			string tempstr = "";
			int loc = return_index("abline");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tmp = tmp.Replace("color","\"" + color + "\"");
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// Close the postscript device . Check the r_map.xml -->dev_off
		/// for more details.
		/// </summary>
		public string dev_off()
		{
			// The steps are returned as stored, with nothing substituted.
			string tempstr = "";
			int loc = return_index("dev_off");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// Insert the graph into the html file. Check the r_map.xml -->insertgraphinhtml for
		/// more details.
		/// </summary>
		public string insertgraphinhtml(string outputdir, string graphname,string fname, string graphtitle) 
		{
			// The parameter order differs from starthtml: here graphname comes before fname.
			string tempstr = "";
			int loc = return_index("insertgraphinhtml");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("outputdir","\"" + outputdir + "\"");
					tmp = tmp.Replace("graphname","\"" + graphname + "\"");
					tmp = tmp.Replace("fname","\"" + fname + "\"");
					tmp = tmp.Replace("graphtitle","\"" + graphtitle + "\"");
					tempstr += tmp;
						tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// Close the html file output. Check the r_map.xml -- > stophtml
		/// for more details.
		/// </summary>
		public string stophtml()
		{
			string tempstr = "";
			int loc = return_index("stophtml");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tempstr += tmp;
						tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// This subletcan load the data from external text file. obj is the result of the loaded data.
		/// loaddata is the string representing the file name (e.g, c:/temp/test.txt) that needs to be loaded;
		/// col1 and col2 are the number of respective columns that needs to be e loaded. For more details check
		/// the r_map.xml - - > loaddata
		/// </summary>
		public string loaddata(string obj, string loadata, string column1,string column2)
		{
			// The placeholder matched is the literal text loaddata.txt, not loaddata. Column names
			// are quoted here, unlike in lsfit.
			string tempstr = "";
			int loc = return_index("loaddata");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tmp = tmp.Replace("loaddata.txt","\"" + loadata + "\"");
					tmp = tmp.Replace("col1","\"" + column1 +"\"");
					tmp = tmp.Replace("col2","\"" + column2 + "\"");
					tempstr += tmp;
						tempstr +="\r\n";
				}
			}
			return tempstr;
		}
		
		/// <summary>
		/// This subleti is used to connect the points in the plot with a curve. The technique that is employed is spline
		/// interpolation. Obj is the data you plan to use for this process, more likely wwith be the result of lsfit.
		/// Check the r_map.xml - >spline for more details.
		/// </summary>
		public string spline(string obj)
		{
			string tempstr = "";
			int loc = return_index("spline");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// This subletis used to start output as a postscript file as a graphics device in R. 
		/// outputdir indicate the output directory. graphname is the name of the graph. If you started your output
		/// as an html output then it should be graphname.ps, or whatever the postscript file is of. Check r_map.xml
		/// - - > startgraph for more details.
		/// </summary>
		public string startgraph(string outputdir, string graphname)
		{
			// Both values go in as quoted R strings.
			string tempstr = "";
			int loc = return_index("startgraph");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("outputdir","\"" + outputdir + "\"");
					tmp = tmp.Replace("graphname","\"" + graphname + "\"");
					tempstr += tmp;
						tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// This subletis used to join two points from the off line curve which has been previously
		/// simluated by spline.Such connection is made to connect colored dots. Obj is the off line curve
		/// data which you would have generated from the spline command.Color is the color you would like to use
		/// to connect two dots. Check the r_map.xml - -> for more details 
		/// </summary>
		public string plotlines(string obj, string color)
		{
			// color is quoted, while obj stays a bare name.
			string tempstr = "";
			int loc = return_index("plotlines");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj",obj);
					tmp = tmp.Replace("color","\"" + color +"\"");
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// Closes the database channel. Check r_map.xml - ->closedb for more details
		/// </summary>
		public string closedb(string channel)
		{
			// channel goes in unquoted, the same way connectdb inserts it.
			string tempstr = "";
			int loc = return_index("closedb");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("channel", channel);
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}

		/// <summary>
		/// The subletcan do a least square regression between obj(1) and obj(2). This is helpful in determining if
		/// there is any correlation between obj(1) and obj(2). Check the r_map.xml - -> lsfitsummary for more
		/// details.
		/// </summary>
		public string lsfitsummary(string obj)
		{
			// Only obj is substituted, unquoted.
			string tempstr = "";
			int loc = return_index("lsfitsummary");
			if(loc != -1)
			{
				for(int i =1 ; i < rmap_storage[loc].Length;i++)
				{
					string tmp = rmap_storage[loc][i];
					tmp = tmp.Replace("obj", obj);
					tempstr += tmp;
					tempstr +="\r\n";
				}
			}
			return tempstr;
		}
	}
}
