namespace pedstat2
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Collections;
	using System.Xml;
	using System.Data.SqlClient;

	/// <summary>
	/// Summary description for SubletManager.
	/// </summary>
	public class SubletManager
	{

		private const string TEXTCTRL = "text";
		private const string COMBOCTRL = "combo";
		private const string ANALYZE = "analyze";
		private const string CONFIG = "config";
		private const string SQL_QUERY = "query";

		

		public SubletManager()
		{
		}
		/// <summary>
		/// Creates an empty sublet 
		/// </summary>
		public static System.Collections.ArrayList createEmptySublets(string algo, String algoMetaXmlLoc, string rMapXmlLoc)
		{
			System.Collections.ArrayList commands = new System.Collections.ArrayList();
			System.Collections.ArrayList r_sublets = new System.Collections.ArrayList();
			// open the algoMeta.xml file 
			XmlDocument algoMetaXml = new XmlDocument();
			algoMetaXml.Load(algoMetaXmlLoc); 
			XmlNodeList nodesXml = algoMetaXml.SelectNodes("/AlgoMeta/Algo/Name");
			XmlNode nodeXml = null;
			int count;
			// find the algo name in question 
			for(count = 0; count < nodesXml.Count; count ++)
			{
				// If algo is absent, the loop ends on the last Name, so that entry's commands are
				// used. With no Name nodes, nodeXml stays null and the next line throws.
				nodeXml = nodesXml[count];
				if(nodeXml.InnerText.Equals(algo))
				{
					break;
				}
			}
			// The commands element must be exactly two siblings after Name. By default XmlDocument
			// drops whitespace, so whitespace nodes are not counted.
			XmlNode commandsNode = nodeXml.NextSibling.NextSibling;
			XmlNodeList commandNode = commandsNode.ChildNodes;
			for(count = 0; count < commandNode.Count; count ++)
			{
				XmlNode commandName = commandNode[count];
				commands.Add(commandName.InnerText.Trim()); 
			}				
			
			// now my program commands are in the commands in form of a String 

			// Now I need to go to the r_map.xml to extract the corresponding 
			// r program commands 
		
			algoMetaXml = new XmlDocument();
			algoMetaXml.Load(rMapXmlLoc); 
		
			XmlNodeList programCommandNodes = algoMetaXml.SelectNodes("/rmapping/sublet_mapping/program_command");
			XmlNode programCommandNode = null;
			for(int count1 = 0; count1 < commands.Count; count1 ++)
			{
				// get the program command 
				string pc = (string) commands[count1];
				// construct a sublet mapping  
				SubletMap subletMap = new SubletMap(); 
				subletMap.program_command = pc;

				// now go find this program command in the rmap.xml file 
				for(count = 0; count < programCommandNodes.Count; count ++)
				{
					programCommandNode = programCommandNodes[count];
				
					// An unmatched command falls back the same way, taking the last
					// program_command's steps.
					if(programCommandNode.InnerText.Trim().Equals(pc))
					{
						break;
					}
				}

				// r_commands must be exactly two siblings after program_command.
				XmlNode rCommandsNode = programCommandNode.NextSibling.NextSibling;

				// now we are at the location where we are using the program commands 
				// and building the sublets 
				XmlNodeList r_commands= rCommandsNode.ChildNodes;

				subletMap.r_commands = new ArrayList(); 

				for(int count2 = 0; count2 < r_commands.Count; count2 ++)
				{
					XmlNode currRCommand = r_commands[count2];
					Step step = new Step();
					
					XmlNodeList currRCommandProps = currRCommand.ChildNodes;

					step.inputs = new ArrayList(); 
					for(int count3 = 0; count3 < currRCommandProps.Count; count3 ++)
					{
						// get the input
						XmlNode currRComProp = currRCommandProps[count3];
						// Children other than input and command are ignored. A later command
						// element overwrites an earlier one.
						if(currRComProp.Name.Equals("input"))
						{
							// get the input attribute 
							Input input = new Input();
							input.userdefined = false;
							
							if(currRComProp.Attributes["userdefined"].Value.Trim().Equals("true"))
							{
								input.userdefined = true; 
								input.name = currRComProp.InnerText.Trim();
								input.type = currRComProp.Attributes["type"].Value.Trim();
								// Only combo inputs read cardval, and other types leave it null. A
								// user-defined input must carry a type attribute.
								if(input.type.Equals(COMBOCTRL))
									input.cardval = currRComProp.Attributes["cardval"].Value.Trim();
							}
							else
								input.userdefined = false; 

							step.inputs.Add(input); 
						}
						if(currRComProp.Name.Equals("command"))
						{
							step.r_command = currRComProp.InnerText;
						}
					}
					subletMap.r_commands.Add(step);
				}

				r_sublets.Add(subletMap);
				
			} 


			return r_sublets;

		}

	}
}
