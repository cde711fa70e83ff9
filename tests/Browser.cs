namespace SiteTests;

using System.Text.RegularExpressions;

// Keeps cookies, follows no redirect (Location: its path and query), and posts the page back with its hidden fields.
public sealed class Browser
{
    private readonly HttpClient client = new(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new(SiteFixture.Address) };
    private string path = "";

    public string Page { get; private set; } = "";

    public string Location { get; private set; }

    public Task<string> Get(string path) => Send(new(HttpMethod.Get, this.path = path));

    // Names a field by the last part of its name: "UserName" for "ctl00$MainContent$LoginUser$UserName".
    public Task<string> Post(params (string Name, string Value)[] fields)
    {
        var form = Regex.Matches(Page, "type=\"hidden\" name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        foreach (var (name, value) in fields) form[Regex.Match(Page, $"name=\"([^\"]*\\b{name})\"").Groups[1].Value] = value;
        return Send(new(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) });
    }

    public async Task<string> Submit(string path, params (string Name, string Value)[] fields)
    {
        await Get(path);
        await Post(fields);
        return Location;
    }

    private async Task<string> Send(HttpRequestMessage request)
    {
        var response = await client.SendAsync(request);
        Location = response.Headers.Location is { } to ? new Uri(client.BaseAddress, to).PathAndQuery : null;
        return Page = await response.Content.ReadAsStringAsync();
    }
}
