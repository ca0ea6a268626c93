/*
 * Walks the pedstat wizard through the started site and checks the R script file it writes for
 * each session. It also calls TableInfo, Rmapper and SubletManager directly on the site's data.
 * Each Post answers the page the previous one returned, and Script reads the file named after the
 * session in EditDisplay's query string. The upload and analysis tests both use testtab, and
 * SiteClient's assembly attribute keeps them from running at the same time.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using Xunit;

/// <summary>The wizard's pages through the started site. One class: they share testtab.</summary>
public class WizardTests
{
	/// <summary>
	/// Falls back to a relative site folder when SITE_DIR is unset; the expected script lines embed
	/// this path, so it has to match the one the site used.
	/// </summary>
	static readonly string Pedstat = Path.Combine(Environment.GetEnvironmentVariable("SITE_DIR") ?? "003_pedstat2/site", "pedstat");

	[Fact]
	public void WizardWritesTheChosenAlgorithmsRScript()
	{
		SiteClient site = new SiteClient().Get("/pedstat/ChooseAlgo.aspx");
		site.Post("cmbAlgo", "Linear regression", "btnStart", "Start");
		Assert.EndsWith("/pedstat/dataTypeSel.aspx", site.Url.AbsolutePath);
		site.Post("DataList1$ctl01$chck11", "on", "DataList1$ctl02$chck11", "on", "btnAdd", "Add to basket"); // Sex, Age
		site.Post("listBasket", "Sex_Analyze", "btnRemove", "Remove from basket");
		// Image2 is an image button, so its click is posted as .x and .y coordinates; ticking both
		// boxes on Height's row then gives the Height_AnalyzeFilter entry asserted below.
		site.Post("Image2.x", "1", "Image2.y", "1");
		site.Post("Datalist2$ctl01$chck21", "on", "Datalist2$ctl01$chck22", "on", "btnAdd", "Add to basket"); // Height
		Assert.Contains(">Age (months)_Analyze</option>", site.Html);
		Assert.Contains(">Height_AnalyzeFilter</option>", site.Html);
		Assert.DoesNotContain(">Sex_Analyze<", site.Html);

		site.Post("btnnext", "Next");
		Assert.EndsWith("/pedstat/FilterData.aspx", site.Url.AbsolutePath);
		Assert.Contains("Height (measurement.height)", site.Html);
		site.Post("btnnext", "Next");
		Assert.EndsWith("/pedstat/MapDataAlgo.aspx", site.Url.AbsolutePath);
		Assert.Contains("<option value=\"height\">", site.Html);
		// The title's double quotes are expected to reach HTML.title escaped with backslashes.
		site.Post("pagetitle", "Growth \"0-5\"", "col1", "age", "col2", "height", "color", "blue", "graphtitle", "Height by age", "Button1", "Run");

		Assert.EndsWith("/pedstat/EditDisplay.aspx", site.Url.AbsolutePath);
		// The session id is everything after ?session=, and both the graph page and the script
		// file are named after it.
		string session = site.Url.Query.Substring("?session=".Length);
		Assert.Contains("src=\"./graphs/" + session + ".html\"", site.Html);
		Assert.Equal(new string[] {
			"library(RODBC)", "library(R2HTML)",
			"channel <- odbcConnect(\"pedstat\")",
			"obj <- sqlQuery(channel, \"select age,height from patinfo,measurement\")", "attach(obj)",
			"HTMLStart(outdir=\"" + Pedstat + "/graphs\", file=\"" + session + "\", extension=\"html\", echo=FALSE, HTMLframe=FALSE)",
			"HTML.title(\"Growth \\\"0-5\\\"\", HR=1)",
			"png(file.path(\"" + Pedstat + "/graphs\", \"" + session + ".png\"))",
			"plot(obj)",
			"obj <- lsfit(age, height)",
			"abline(obj$coefficients, col=\"blue\")",
			"dev.off()",
			"HTMLInsertGraph(GraphFileName=\"" + session + ".png\", Caption=\"Height by age\")",
			"HTML(ls.print(obj, print.it=FALSE))",
			"HTMLStop()",
			"odbcClose(channel)" }, Script(site));
	}

	[Fact]
	public void UploadedCsvLandsInTesttabAndFeedsTheScript()
	{
		// The editor's button opens the test path, which runs the algorithm being composed there
		// (Session "algo_contents").
		SiteClient site = new SiteClient().Get("/reditor/edit_R_Algo.aspx");
		foreach (string command in new string[] { "connectdb", "sqlquery", "lsfit" })
			site.Post("lRProgramCommands", command, "bAdd", "Add >");
		site.Post("__EVENTTARGET", "bTestCompile");
		site.Get(Regex.Match(site.Html, "window.open\\('([^']*)'").Groups[1].Value);
		// The client path C:/data/kids.csv is expected to be stored as kids.csv in the upload
		// folder beside pedstat. The data end with blank lines and hold a name with an apostrophe.
		site.Upload("myFile", "C:/data/kids.csv", "name,sex,height\r\nAnn,F,101\r\nO'Brien,M,95\r\nBo,M,110\r\n\r\n", "upload", "Upload");
		Assert.EndsWith("/pedstat/MapDataAlgo.aspx", site.Url.AbsolutePath);
		Assert.True(File.Exists(Path.Combine(Pedstat, "..", "upload", "kids.csv")));
		// A direct request for the uploaded file is expected to be refused; SiteClient turns the
		// error response into an Exception whose message carries the status.
		Assert.Contains("Forbidden", Assert.Throws<Exception>(() => new SiteClient().Get("/upload/kids.csv")).Message);
		Assert.Contains("<option value=\"height\">", site.Html);
		// The name column's distinct values come back in file order, O'Brien included, and the
		// trailing blank lines add none.
		Assert.Equal(new object[] { "Ann", "O'Brien", "Bo" }, Analyzed("[name]").getCardinality().ToArray());

		site.Post("col1", "sex", "col2", "height", "Button1", "Run");
		Assert.EndsWith("/pedstat/EditDisplay.aspx", site.Url.AbsolutePath);
		Assert.Equal(new string[] {
			"channel <- odbcConnect(\"testdsn\")",
			"obj <- sqlQuery(channel, \"select [name],[sex],[height] from testtab\")", "attach(obj)",
			"obj <- lsfit(sex, height)" }, Script(site));
	}

	[Fact]
	public void MapDataAlgoWritesTheScriptAtOnceWhenNoInputIsAsked()
	{
		SiteClient site = new SiteClient().Get("/reditor/edit_R_Algo.aspx");
		foreach (string command in new string[] { "setup", "stophtml" })
			site.Post("lRProgramCommands", command, "bAdd", "Add >");
		// setup and stophtml ask for no column, so the upload goes straight on to EditDisplay
		// without MapDataAlgo's form.
		site.Get("/pedstat/test_compile_algo.aspx").Upload("myFile", "one.csv", "a\r\n1\r\n", "upload", "Upload");
		Assert.EndsWith("/pedstat/EditDisplay.aspx", site.Url.AbsolutePath);
		Assert.Equal(new string[] { "library(RODBC)", "library(R2HTML)", "HTMLStop()" }, Script(site));
	}

	[Fact]
	public void AnalyzeTellsCategoricalFromNumericColumnsOfTesttab()
	{
		ADODB.Connection conn = new ADODB.Connection();
		conn.Open("DBQ=" + Path.Combine(Pedstat, "DB", "upload_file.mdb"), "", "", -1);
		Run(conn, "drop table if exists testtab");
		Run(conn, "create table testtab ([sex] text, [height] text)");
		for (int i = 0; i < 12; i++)
			Run(conn, "insert into testtab values ('" + (i % 3 == 0 ? "F" : "M") + "', '" + (120 - i) + "')");
		conn.Close();

		pedstat2.TableInfo sex = Analyzed("[sex]"), height = Analyzed("[height]");
		Assert.True(sex.IsCardinal());
		Assert.Equal(new object[] { "F", "M" }, sex.getCardinality().ToArray());
		Assert.False(height.IsCardinal());
		Assert.Equal("109", height.getMin());
		Assert.Equal("120", height.getMax());
	}

	static void Run(ADODB.Connection conn, string sql)
	{
		// Opening the Recordset with the statement as its source runs the SQL; nothing is read
		// back.
		new ADODB.Recordset().Open(sql, conn, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, 1);
	}

	static pedstat2.TableInfo Analyzed(string column)
	{
		pedstat2.TableInfo info = new pedstat2.TableInfo();
		info.setTable("testtab");
		info.setColumn(column);
		info.analyze();
		return info;
	}

	/// <summary>The R script of the session that EditDisplay's URL names.</summary>
	static string[] Script(SiteClient site)
	{
		// Carriage returns are dropped and empty lines removed, so the expected arrays list only
		// the non-blank lines in order.
		return File.ReadAllText(Path.Combine(Pedstat, "R_Script_" + site.Url.Query.Substring("?session=".Length) + ".txt")).Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
	}
}

/// <summary>The public calls that no page makes, on the site's data files.</summary>
public class SubletTests
{
	static readonly string Site = Environment.GetEnvironmentVariable("SITE_DIR") ?? "003_pedstat2/site";

	[Fact]
	public void BuildersGiveTheLinesOfParseRmap2()
	{
		// The site folder becomes the app domain's physical application path, with virtual root
		// "/", and a request context is set before Rmapper is built from a site-relative path.
		AppDomain.CurrentDomain.SetData(".appPath", Path.GetFullPath(Site));
		AppDomain.CurrentDomain.SetData(".appVPath", "/");
		HttpContext.Current = new HttpContext(new SimpleWorkerRequest("t.aspx", "", TextWriter.Null));
		pedstat2.Rmapper m = new pedstat2.Rmapper("pedstat/r_map.xml");
		Assert.Equal("library(RODBC)\r\nlibrary(R2HTML)\r\n", m.setup());
		Assert.Equal("channel <- odbcConnect(\"testdsn\")\r\n", m.connectdb("testdsn", "channel"));
		// The sqlquery and starthtml builders are expected to give the same text as parse_rmap2
		// run on the same command with the matching values.
		Assert.Equal(m.parse_rmap2("pedstat/r_map.xml", "sqlquery", new string[] { "select a from t" }), m.sqlquery("obj", "select a from t", "channel"));
		Assert.Equal(m.parse_rmap2("pedstat/r_map.xml", "starthtml", new string[] { "/out", "f", "T" }), m.starthtml("/out", "f", "T", "g.png"));
		Assert.Equal("fit <- lsfit(age, height)\r\n", m.lsfit("fit", "age", "height"));
		// A typed value holding another input's name (col2) is put in as it is.
		Assert.Equal("obj <- read.table(\"col2.txt\", header=TRUE)[, c(\"age\", \"height\")]\r\nattach(obj)\r\n", m.parse_rmap2("pedstat/r_map.xml", "loaddata", new string[] { "col2.txt", "age", "height" }));
	}

	[Fact]
	public void CreateEmptySubletsTakesTheStepsOfEachCommand()
	{
		ArrayList sublets = pedstat2.SubletManager.createEmptySublets("Linear regression", Path.Combine(Site, "pedstat", "AlgoMeta.xml"), Path.Combine(Site, "pedstat", "r_map.xml"));
		// Linear regression is expected to give 13 sublets with connectdb second; its first step's
		// dsn input is user defined and typed config.
		Assert.Equal(13, sublets.Count);
		pedstat2.SubletMap connect = (pedstat2.SubletMap)sublets[1];
		Assert.Equal("connectdb", connect.program_command);
		pedstat2.Step step = (pedstat2.Step)connect.r_commands[0];
		Assert.Equal("channel <- odbcConnect(dsn)", step.r_command);
		pedstat2.Input dsn = (pedstat2.Input)step.inputs[0];
		Assert.True(dsn.userdefined);
		Assert.Equal("dsn", dsn.name);
		Assert.Equal("config", dsn.type);
	}
}
