/*
 * Checks how the program starts and ends as a user sees it: the three notices, the main window's
 * saved place, the docs page on first run, and the tray menu's exit. Each test launches the app as
 * a separate process through App and acts through xdotool. Results are read from window titles,
 * window geometry, files under the home folder and the app's stderr. The first test reuses one
 * home across two launches, so the second launch sees what the first left behind.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace WIVU.Tests
{
    public class StartTests
    {
        [Fact]
        public void NoticesOpenTheMainWindowThatKeepsItsPlaceAndOpensTheDocsOnce()
        {
            string home = App.NewHome();
            string position;
            using (App app = new App(home))
            {
                app.Key("^USE AT YOUR OWN RISK$", "Return");
                app.Key("^EULA$", "Return");
                app.Key("^Thanks!$", "Return");
                string window = app.WaitWindow("^WIVU$");
                app.WaitWindow("^  Start$");
                app.WaitWindow("^Support WIVU at:$");
                // Presses the mouse on the top bar and drags the window 100 left and 50 up in two
                // steps, pausing so each event is handled.
                foreach (string step in new[] { "mousemove --window " + window + " 600 20 mousedown 1", "mousemove_relative -- -40 -20", "mousemove_relative -- -60 -30", "mouseup 1" })
                {
                    App.XDoTool(step);
                    Thread.Sleep(300);
                }
                // The window id is removed because each launch gets a new one, which leaves only
                // position and size to compare.
                position = App.XDoTool("getwindowgeometry " + window).Replace(window, "");
                Assert.DoesNotContain("Position: 40,152", position);
                // A click near the right end of the top bar closes the program.
                App.XDoTool("mousemove --window " + window + " 1180 20 click 1");
                Assert.True(app.WaitExit());
                // The docs page is opened exactly once on this first start, as recorded on stderr.
                Assert.Single(Regex.Matches(app.Stderr, "explorer.exe https://vendor.example/WIVU/docs/"));
            }
            using (App app = new App(home))
            {
                string window = app.WaitWindow("^WIVU$");
                // The second start with the same home opens at the dragged place and does not open
                // the docs again.
                Assert.Equal(position, App.XDoTool("getwindowgeometry " + window).Replace(window, ""));
                Assert.DoesNotContain("docs", app.Stderr);
                app.Click("^  Exit$");
                Assert.True(app.WaitExit());
            }
        }

        private static void TrayExit()
        {
            // Picks the 100x32 window among the trayer windows. First throws if none matches.
            string tray = App.XDoTool("search --class trayer").Split('\n').First(w => App.XDoTool("getwindowgeometry " + w).Contains("100x32"));
            // Right-clicks the app's icon in the tray, then takes the entry one Down away, which
            // is exit.
            App.XDoTool("mousemove --window " + tray + " 88 16 click 3");
            Thread.Sleep(1000);
            App.XDoTool("key Down Return");
        }

        [Fact]
        public void TheTrayMenusExitEndsTheProgramAndAsksFirstDuringARewrite()
        {
            using (App app = App.Accepted())
            {
                TrayExit();
                Assert.True(app.WaitExit());
            }

            string repository = App.MakeRepository("<link href=\"css/my-site.css?V=4\">\n");
            using (App app = App.Accepted(appData => App.SaveSettings(appData, "False\nFalse\nTrue\nTrue\nTrue\nV\n\nEnglish")))
            {
                app.Click("^  Start$");
                app.Type(UpdateImportsTests.Select, repository);
                // The run stops on an error dialog, so the tray exit arrives in the middle of the
                // rewrite.
                app.WaitWindow("^Error updating file");
                TrayExit();
                // Escape on the warning cancels the exit, so the program keeps running and the
                // dialog's OK can still be clicked.
                app.Key("^Alert!$", "Escape");
                app.Click("^OK$");
                // Waits up to ten seconds, 50 tries of 200 ms, for that file to appear. The loop
                // ends either way.
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(app.Home, "WIVU", "g6iGHW2n2W.brk")); i++)
                    Thread.Sleep(200);
                app.Click("^  Exit$");
                Assert.True(app.WaitExit());
                // No exception may be logged while exiting after the interrupted run.
                Assert.DoesNotContain("Exception", app.Stderr);
            }
        }

        [Fact]
        public void CancelOnANoticeEndsTheProgram()
        {
            using (App app = new App())
            {
                app.Key("^USE AT YOUR OWN RISK$", "Escape");
                Assert.True(app.WaitExit());
            }
            using (App app = new App())
            {
                app.Key("^USE AT YOUR OWN RISK$", "Return");
                app.Key("^EULA$", "Escape");
                Assert.True(app.WaitExit());
                // Declining the EULA leaves no 7JujRVDzYC.brk file in the app-data folder.
                Assert.False(File.Exists(Path.Combine(app.Home, "WIVU", "7JujRVDzYC.brk")));
            }
        }
    }
}
