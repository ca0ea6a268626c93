/*
 * Drives the R editor pages through SiteClient, then reads the XML files the served copy saved
 * under SITE_DIR/pedstat to check what each editor wrote. Menu and NewAlgorithm open an editor
 * from the main page and fill its form, and AlgoId and Steps query AlgoMeta.xml for the saved
 * result. Each Post submits the form currently held, so the order of posts is the order of a
 * user's clicks. Later lookups search by the names the tests save, such as histo, Histogram and
 * Boxplot.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

/// <summary>The editors' jobs, run from the menu; they save into the served copy's data files (SITE_DIR).</summary>
public class EditorTests
{
	/// <summary>
	/// Loads the file fresh on each call, so an assertion sees whatever the last save wrote; an
	/// unset SITE_DIR makes Path.Combine throw.
	/// </summary>
	static XmlDocument Data(string file)
	{
		XmlDocument doc = new XmlDocument();
		doc.Load(Path.Combine(Environment.GetEnvironmentVariable("SITE_DIR"), "pedstat", file));
		return doc;
	}

	static SiteClient Menu(string button)
	{
		// Each menu action starts with a new client and cookie container, so no session state
		// carries over from an earlier call; the button name picks the editor the post lands on.
		return new SiteClient().Get("/reditor/stateditor_main.aspx").Post(button, "x");
	}

	static SiteClient NewAlgorithm(string name, params string[] commands)
	{
		// Button3 opens the algorithm composer. Each command is selected in the catalogue list and
		// added in the given order, and the name and both descriptions are filled in without
		// saving, which leaves bSaveAlgo to the caller.
		SiteClient site = Menu("Button3");
		foreach (string c in commands) site.Post("lRProgramCommands", c, "bAdd", "x");
		return site.Post("txtAlgoName", name, "txtAlgoDescriptionShort", name + " in short", "txtAlgoDescriptionLong", name + " at length");
	}

	static string AlgoId(string name)
	{
		return Data("AlgoMeta.xml").SelectSingleNode("/AlgoMeta/Algo[Name='" + name + "']/@id").Value;
	}

	static string Steps(string id)
	{
		string steps = "";
		// Joins the program_command texts in document order with single spaces, so setup, loaddata
		// and plot give "setup loaddata plot"; an unknown id gives an empty string.
		foreach (XmlNode step in Data("AlgoMeta.xml").SelectNodes("/AlgoMeta/Algo[@id='" + id + "']/program_commands/program_command"))
			steps += (steps == "" ? "" : " ") + step.InnerText;
		return steps;
	}

	[Fact]
	public void NewMappingWithAUserDefinedParameterIsSavedAndFoundAgain()
	{
		SiteClient site = Menu("Button1");
		// The R commands hold a blank line between the first and second command, and the
		// three-command assertion below expects it not to become a step.
		site.Post("txtProgramcommand", "histo", "txtComment", "Histogram of col1.", "txtRCommands", "col1 <- col1[col1<limit]\r\n\r\nh <- hist(col1, breaks=nbreaks)\r\nplot(h)\r\n", "bAddParameters", "x");
		site.Post("lRCommands", "h <- hist(col1, breaks=nbreaks)", "txtParameterName", "nbreaks", "txtDisplayName", "Breaks",
			"cmbQuoted", "false", "cmbUserDefined", "true", "cmbType", "text", "bAdd", "x");
		// limit gets an empty display name, which the saved file is expected to keep empty after
		// the grid's Edit and Update.
		site.Post("lRCommands", "col1 <- col1[col1<limit]", "txtParameterName", "limit", "txtDisplayName", "", "bAdd", "x");
		// Edit and Update of limit's row in the grid, whose empty cells show &nbsp;
		site.Post("lRCommands", "col1 <- col1[col1<limit]", "bViewEdit", "x").Post("__EVENTTARGET", "DataGrid1$ctl01$ctl00").Post("__EVENTTARGET", "DataGrid1$ctl01$ctl00");
		// bBack leaves the parameter page before bSaveRCommand writes the mapping to r_map.xml.
		site.Post("bBack", "x").Post("bSaveRCommand", "x");
		XmlNode saved = Data("r_map.xml").SelectSingleNode("/rmapping/sublet_mapping[program_command='histo']");
		Assert.Equal(3, saved.SelectNodes("r_commands/step/command").Count);
		XmlNode input = saved.SelectSingleNode("r_commands/step[command='h <- hist(col1, breaks=nbreaks)']/input");
		Assert.Equal("nbreaks", input.InnerText);
		Assert.Equal("true", input.Attributes["userdefined"].Value);
		Assert.Equal("Breaks", input.Attributes["displayname"].Value);
		Assert.Equal("", saved.SelectSingleNode("r_commands/step[command='col1 <- col1[col1<limit]']/input[.='limit']/@displayname").Value);

		site = Menu("Button2").Post("cmbProgramCommandName", "histo", "Button2", "x");
		Assert.Contains(">Histogram of col1.</span>", site.Html);
	}

	[Fact]
	public void AlgorithmIsComposedReorderedSavedAndChangedFromModify()
	{
		SiteClient site = NewAlgorithm("Histogram", "setup", "plot", "loaddata");
		site.Post("lRProgramCommands", null, "__EVENTTARGET", "lRProgramCommands"); // the catalogue's selection cleared
		// ImageButton1 moves the selected entry up one place, so setup plot loaddata becomes setup
		// loaddata plot, as the assertion after the save checks.
		site.Post("lAlgo", "loaddata", "ImageButton1.x", "1", "ImageButton1.y", "1");
		site.Post("bSaveAlgo", "x");
		Assert.EndsWith("/reditor/stateditor_main.aspx", site.Url.AbsolutePath);
		string id = AlgoId("Histogram");
		Assert.Equal("setup loaddata plot", Steps(id));

		site = Menu("Button4").Post("cmbAlgoName", "Histogram", "Button1", "x");
		Assert.Equal("Histogram at length", site.Fields()["txtAlgoDescriptionLong"]);
		site.Post("lAlgo", "plot", "bDelete", "x").Post("lRProgramCommands", "spline", "bAdd", "x");
		site.Post("txtAlgoName", "Histogram and spline", "bSaveAlgo", "x");
		Assert.Equal(id, AlgoId("Histogram and spline"));
		Assert.Equal("setup loaddata spline", Steps(id));
		// Exactly one entry is expected under the class Other, so saving the renamed algorithm
		// again leaves a single reference to its id.
		Assert.Equal(1, Data("StatAlgoClass.xml").SelectNodes("/StatClasses/StatClass[ClassName='Other']/StatAlgos/StatAlgo[.='" + id + "']").Count);
	}

	[Fact]
	public void ClassIsEditedToHoldAnAlgorithm()
	{
		SiteClient site = new SiteClient().Get("/reditor/stateditor_main.aspx").Get("modify_classify_algo.aspx");
		site.Post("cmbClassname", "Regression", "bNextStep", "x");
		// Nothing selected in either list, and no search run yet: each button leaves the page as it is.
		foreach (string button in new string[] { "bAdd", "bDelete", "ImageButton1.x", "ImageButton2.x", "bDesc", "bNext" })
			site.Post(button, "1", button.Replace(".x", ".y"), "1");
		site.Post("txtSearch", "Scatter", "bSearch", "x").Post("bAdd", "x");
		site.Post("lClassAlgos", "Scatter plot", "ImageButton1.x", "1", "ImageButton1.y", "1");
		site.Post("txtClassDescription", "Fits and their plots.", "bSaveClass", "x");
		XmlNode saved = Data("StatAlgoClass.xml").SelectSingleNode("/StatClasses/StatClass[ClassName='Regression']");
		Assert.Equal("0", saved.Attributes["id"].Value);
		Assert.Equal("Fits and their plots.", saved.SelectSingleNode("Description").InnerText);
		Assert.Equal("10", saved.SelectSingleNode("StatAlgos").InnerText);
	}

	[Fact]
	public void NotificationMailReachesTheSink()
	{
		SiteClient site = NewAlgorithm("Boxplot", "setup").Post("txtAlgoDescriptionLong", "boxplot(col1[col1<mean(col1)])", "chckSendEmail", "on", "bSaveAlgo", "x");
		Assert.EndsWith("/reditor/SendEmail.aspx", site.Url.AbsolutePath);
		// TextBox3 comes prefilled, and the test inserts its text right after the "Comments : "
		// label instead of replacing the body.
		site.Post("TextBox1", "lead@example.org", "TextBox2", "Boxplot to review", "TextBox3", site.Fields()["TextBox3"].Replace("Comments : ", "Comments : below the mean"), "Button1", "x");
		string mail = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "mail.log"));
		Assert.Contains("To: <lead@example.org>", mail);
		Assert.Contains("Subject: Boxplot to review", mail);
		Assert.Contains("Comments : below the mean", mail);
		Assert.Contains("Boxplot in short*************************boxplot(col1[col1<mean(col1)])", mail);
	}

	[Fact]
	public void ExistingCommandsListKeepsItsItemsAcrossPostbacks()
	{
		SiteClient site = Menu("Button1");
		int count = Regex.Matches(site.Html, "<option").Count;
		site.Post("txtSearch", "odbcConnect", "bSearch", "x");
		Assert.Equal("channel <- odbcConnect(dsn)", site.Fields()["lExistingRCommands"]);
		// bNext steps to the next command matching the search and, after the second, wraps back to
		// the first; the option count afterwards is expected to equal the first rendering's.
		site.Post("bNext", "x");
		Assert.Equal("channel <- odbcConnect(testdsn)", site.Fields()["lExistingRCommands"]);
		site.Post("bNext", "x");
		Assert.Equal("channel <- odbcConnect(dsn)", site.Fields()["lExistingRCommands"]);
		Assert.Equal(count, Regex.Matches(site.Html, "<option").Count);
	}

}
