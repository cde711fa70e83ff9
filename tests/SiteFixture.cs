/*
 * Starts the site by running start.sh with bash from four folders above the test binaries, and the
 * constructor blocks until the site's address returns a success status, polling once a second and
 * giving up with a TimeoutException after 300 retries.
 */
namespace SiteTests;

using System.Diagnostics;

// Runs start.sh, and at the end stops it with its whole process tree.
public sealed class SiteFixture : IDisposable
{
    public const string Address = "http://127.0.0.1:8080/";

    private readonly Process site = Process.Start("bash", Path.Combine(AppContext.BaseDirectory, "../../../../start.sh"));

    public SiteFixture()
    {
        using var client = new HttpClient();
        // A refused connection or an error status counts as not ready, because ContinueWith turns
        // the whole request into false instead of letting its exception escape.
        for (var tries = 0; !client.GetAsync(Address).ContinueWith(answer => answer.IsCompletedSuccessfully && answer.Result.IsSuccessStatusCode).Result; tries++)
        {
            if (tries == 300) throw new TimeoutException("The site did not start");
            Thread.Sleep(1000);
        }
    }

    public void Dispose() => site.Kill(entireProcessTree: true);
}
