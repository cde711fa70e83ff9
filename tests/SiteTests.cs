/*
 * Drives the running site over HTTP and checks the HTML it returns, sharing one SiteFixture so the
 * site starts once for the whole class. Each test uses its own Browser, and so its own cookies,
 * and makes new random user names, so no test depends on another's accounts or sign-ins. Register
 * and LogIn fill a page's form by short field names and return the redirect target: null means the
 * form came back without redirecting, usually showing an error.
 */
namespace SiteTests;

using System.Text.RegularExpressions;
using Xunit;

public class SiteTests : IClassFixture<SiteFixture>
{
    private const string Password = "first!pass", NewPassword = "second!pass", ToAbout = "?ReturnUrl=%2fAbout.aspx";

    [Fact]
    public async Task HomeShowsBothTreesAndKeepsThemOnPostBack()
    {
        var browser = new Browser();
        foreach (var page in new[] { await browser.Get("/"), await browser.Post() })
        {
            // Tree node labels sit in elements whose ids end in _txt, and exactly these four must
            // appear in this order, both on the first page and after a postback that only resends
            // the hidden fields.
            Assert.Equal(["root", "Nodes", "Source file set", "Source file"], Regex.Matches(page, "_txt[^>]*>([^<]*)").Select(m => m.Groups[1].Value));
            // Each tree's icon must come four tags before its label, so the image bindings took
            // effect.
            Assert.Matches("Folder.ico\"[^<]*(<[^>]*>){4}Source file set<(?s).*File.ico\"[^<]*(<[^>]*>){4}Source file<", page);
        }
    }

    [Fact]
    public async Task AboutComesThroughTheMasterPage() => Assert.Matches(
        "(?s)\"Account/Login.aspx\">Log In<.*\"Default.aspx\">Home<.*\"About.aspx\">About<.*<h2>About</h2>",
        await new Browser().Get("About.aspx"));

    [Fact]
    public async Task RegisterSignsTheUserInAndReturns()
    {
        var (browser, other, user) = (new Browser(), new Browser(), NewUser());
        // An empty user name fails the form, so the page returns with no redirect.
        Assert.Null(await Register(browser, "", ToAbout));
        Assert.Equal("/About.aspx", await Register(browser, user, ToAbout));
        Assert.Contains("Welcome <span>" + user + "<", await browser.Get("About.aspx"));
        Assert.Null(await Register(other, user));
        Assert.Contains("Please enter a different user name", other.Page);
        // An absolute ReturnUrl pointing off the site is expected to send the user to "/" rather
        // than there.
        Assert.Equal("/", await Register(other, NewUser(), "?ReturnUrl=http://example.com/x"));
    }

    [Fact]
    public async Task ChangePasswordLogOutAndLogIn()
    {
        var (browser, user) = (new Browser(), NewUser());
        await browser.Get("Account/ChangePassword.aspx");
        // Without a sign-in, the protected page redirects to the login page with its own path
        // escaped into ReturnUrl.
        Assert.Equal("/Account/Login.aspx?ReturnUrl=%2fAccount%2fChangePassword.aspx", browser.Location);
        await Register(browser, user);
        // The first attempt sends NewPassword as the current password, which is wrong; only the
        // second, with the real one, changes it.
        foreach (var (current, answer) in new[] { (NewPassword, "Password incorrect"), (Password, "Your password has been changed") })
        {
            await browser.Submit("Account/ChangePassword.aspx", ("CurrentPassword", current), ("NewPassword", NewPassword), ("ConfirmNewPassword", NewPassword), ("ChangePasswordPushButton", ""));
            Assert.Contains(answer, browser.Page);
        }
        await browser.Get("About.aspx");
        // Logout is a script postback link, so its event target is taken from the HTML-escaped
        // quotes and posted as __EVENTTARGET.
        await browser.Post(("__EVENTTARGET", Regex.Match(browser.Page, "&#39;([^&]*)&#39;,&#39;&#39;\\)\">Logout<").Groups[1].Value));
        Assert.Contains(">Log In<", await browser.Get("About.aspx"));
        Assert.Null(await LogIn(browser, user, Password));
        Assert.Contains("Your login attempt was not successful", browser.Page);
        Assert.Contains("\"Register.aspx" + ToAbout + "\"", browser.Page);
        Assert.Equal("/About.aspx", await LogIn(browser, user, NewPassword));
    }

    /// <summary>
    /// The "N" format gives 32 hex digits without dashes, so the name is "user" followed by 12 of
    /// them.
    /// </summary>
    private static string NewUser() => "user" + Guid.NewGuid().ToString("N")[..12];

    private static Task<string> Register(Browser browser, string user, string query = "") => browser.Submit("Account/Register.aspx" + query,
        ("UserName", user), ("Password", Password), ("ConfirmPassword", Password), ("Email", NewUser() + "@example.com"), ("StepNextButtonButton", ""));

    private static Task<string> LogIn(Browser browser, string user, string password) =>
        browser.Submit("Account/Login.aspx" + ToAbout, ("UserName", user), ("Password", password), ("LoginButton", ""));
}
