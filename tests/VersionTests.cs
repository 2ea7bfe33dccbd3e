/*
 * Checks the update check against a local HTTP server that serves version.txt from a temp folder.
 * The server is started from the callback passed to App.Accepted, and the file is rewritten
 * between checks to change the version the app sees. The finally block stops the server if the
 * test ends early.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace WIVU.Tests
{
    public class VersionTests
    {
        [Fact]
        public void NewerVersionsAreOfferedAndTheButtonTellsTheRest()
        {
            string updates = App.NewHome();
            File.WriteAllText(Path.Combine(updates, "version.txt"), "2.4.0\n");
            Process server = null;
            try
            {
                using (App app = App.Accepted(appData =>
                {
                    server = Process.Start(new ProcessStartInfo("python3", "-m http.server 8765 --bind 127.0.0.1 --directory " + updates) { UseShellExecute = false, RedirectStandardError = true });
                    Thread.Sleep(1500);
                }))
                {
                    app.WaitWindow("^A new version is available. Download installer\\?$");
                    // Accepting the offer makes the app log the download page on stderr. The loop
                    // waits up to five seconds for it.
                    app.Key("^Update$", "Return");
                    for (int i = 0; i < 25 && !app.Stderr.Contains("explorer.exe https://vendor.example/WIVU/download/"); i++)
                        Thread.Sleep(200);
                    Assert.Contains("explorer.exe https://vendor.example/WIVU/download/", app.Stderr);

                    // 2.3.5 is not offered as newer, so the manual check reports nothing to
                    // install.
                    File.WriteAllText(Path.Combine(updates, "version.txt"), "2.3.5\n");
                    app.Click("^  Settings$");
                    app.Click("^Check for WIVU Updates$");
                    app.WaitWindow("^All available updates are installed.$");
                    app.Key("^Update$", "Return");

                    File.WriteAllText(Path.Combine(updates, "version.txt"), "2.4.0\n");
                    // A second app with SearchForUpdates off shows no offer within three seconds,
                    // even though 2.4.0 is served.
                    using (App off = App.Accepted(appData => App.SaveSettings(appData, "True\nFalse\nFalse\nFalse\nFalse\nV\n\nEnglish")))
                        Assert.Null(off.Find("^A new version is available", 3));

                    // With the server gone, the manual check shows an error.
                    server.Kill();
                    server.WaitForExit();
                    app.Click("^Check for WIVU Updates$");
                    app.WaitWindow("^Error$");
                }
            }
            finally
            {
                // server stays null if the callback never ran.
                if (server != null && !server.HasExited)
                    server.Kill();
            }
        }
    }
}
