namespace SiteTests;

using System.Diagnostics;

// Runs start.sh, waits until the home page answers, and at the end stops it with its whole process tree.
public sealed class SiteFixture : IDisposable
{
    public const string Address = "http://127.0.0.1:8080/";

    private readonly Process site = Process.Start("bash", Path.Combine(AppContext.BaseDirectory, "../../../../start.sh"));

    public SiteFixture()
    {
        using var client = new HttpClient();
        for (var tries = 0; tries < 300; tries++, Thread.Sleep(1000))
        {
            try
            {
                if (client.GetAsync(Address).Result.IsSuccessStatusCode) return;
            }
            catch (AggregateException)
            {
            }
        }
        throw new TimeoutException("The site did not start");
    }

    public void Dispose() => site.Kill(entireProcessTree: true);
}
