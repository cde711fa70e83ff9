namespace SiteTests;

using System.Net;
using System.Text.RegularExpressions;

// Keeps cookies, follows no redirect, and posts a page's form back with its hidden fields.
public sealed class Browser
{
    private readonly HttpClient client = new(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new(SiteFixture.Address) };
    private Uri url = new(SiteFixture.Address);

    public string Page { get; private set; } = "";

    // Path and query that the last answer redirects to.
    public string? Location { get; private set; }

    public Task<string> Get(string path) => Send(new(HttpMethod.Get, path));

    // Names a field by the last segment of its name: "UserName" for "ctl00$MainContent$LoginUser$UserName".
    public Task<string> Post(params (string Name, string Value)[] fields)
    {
        var form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Page, "<input [^>]*>"))
        {
            var name = Attribute(input.Value, "name");
            var field = fields.FirstOrDefault(f => f.Name == name.Split('$')[^1]);
            if (field.Name != null) form[name] = field.Value;
            else if (input.Value.Contains("\"hidden\"")) form[name] = Attribute(input.Value, "value");
        }
        var action = new Uri(url, Attribute(Regex.Match(Page, "<form [^>]*>").Value, "action"));
        return Send(new(HttpMethod.Post, action) { Content = new FormUrlEncodedContent(form) });
    }

    private async Task<string> Send(HttpRequestMessage request)
    {
        var response = await client.SendAsync(request);
        url = request.RequestUri!;
        Location = response.Headers.Location is { } to ? new Uri(url, to).PathAndQuery : null;
        return Page = await response.Content.ReadAsStringAsync();
    }

    private static string Attribute(string tag, string name) =>
        WebUtility.HtmlDecode(Regex.Match(tag, " " + name + "=\"([^\"]*)\"").Groups[1].Value);
}
