using Xunit;

public class MenuTests
{
	[Fact]
	public void MenuButtonGoesToItsEditor()
	{
		SiteClient site = new SiteClient().Get("/reditor/stateditor_main.aspx");
		Assert.Contains("name=\"Button2\"", site.Html);
		site.Post("Button2", "Modify an R command mapping");
		Assert.EndsWith("/reditor/modify_R_parameters.aspx", site.Url.AbsolutePath);
	}
}
