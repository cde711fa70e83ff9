namespace SiteTests;

using System.Text.RegularExpressions;
using Xunit;

public class SiteTests : IClassFixture<SiteFixture>
{
    [Fact]
    public async Task HomeShowsBothTreesAndKeepsThemOnPostBack()
    {
        var browser = new Browser();
        foreach (var page in new[] { await browser.Get("/"), await browser.Post() })
        {
            Assert.Matches("WebDataTree1_0_txt[^>]*>root<", page);
            Assert.DoesNotContain("WebDataTree1_1", page);
            Assert.Matches("WebDataTree2_0_txt[^>]*>Nodes<", page);
            Assert.Single(Regex.Matches(page, "Folder.ico\"[^<]*(<[^>]*>){4}Source file set<"));
            Assert.Single(Regex.Matches(page, "File.ico\"[^<]*(<[^>]*>){4}Source file<"));
            Assert.DoesNotContain(">tab<", page);
        }
    }

    [Fact]
    public async Task AboutComesThroughTheMasterPage()
    {
        var page = await new Browser().Get("About.aspx");
        Assert.Contains("<h2>About</h2>", page);
        Assert.Contains("href=\"Account/Login.aspx\">Log In<", page);
        Assert.Contains("HeadHomeLink\" href=\"Default.aspx\">Home<", page);
        Assert.Contains("HeadAboutLink\" href=\"About.aspx\">About<", page);
    }
}
