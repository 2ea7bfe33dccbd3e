/*
 * Runs the Start job on test git repositories and checks the version numbers it raises in import
 * links, the commit it makes, and the messages for cancelled or wrong choices. Each test opens an
 * app with App.Accepted, sometimes saving settings first. It then answers the folder picker with a
 * path and follows the windows the job opens. After the app is disposed, the tests read the files
 * and git log to see what was written. Select and GitLog are also used by the other test classes.
 */
using System.IO;
using System.Threading;
using Xunit;

namespace WIVU.Tests
{
    public class UpdateImportsTests
    {
        /// <summary>
        /// The start of the folder picker's title. It is used as a regex prefix, so the rest of the
        /// title is not checked.
        /// </summary>
        public const string Select = "^Select the project's git repository";

        /// <summary>
        /// Polls git log for the app's auto commit up to ten seconds, 50 tries of 200 ms. It
        /// returns the log either way, so the caller's assertion is what reports a missing commit.
        /// </summary>
        public static string GitLog(string repository)
        {
            for (int i = 0; i < 50 && !App.Run("git", "log", repository).Contains("Auto commit"); i++)
                Thread.Sleep(200);
            return App.Run("git", "log", repository);
        }

        [Fact]
        public void StartRaisesTheVersionsOfTheCommitsFilesAndCommits()
        {
            string repository = App.MakeRepository();
            using (App app = App.Accepted())
            {
                // With default settings the job shows the commit list and then the file list
                // before it runs.
                app.Click("^  Start$");
                app.Type(Select, repository);
                app.Click("^Change css and js$");
                app.Click("^Continue$");
                app.WaitWindow("^js/app.js$");
                app.Click("^Continue$");
                // Two of the three scanned files were changed.
                app.WaitWindow("^3 / 3 scanned files. 2 updated files.$");
                app.WaitWindow("^100%$");
                app.WaitWindow("^WIVU finished updating imports version. 2 updated files.$");
                // Return on the commit prompt lets the app commit the changed files.
                app.Key("^Should WIVU commit\\?$", "Return");
                app.WaitWindow("^Upgraded files summary:$");
                app.WaitWindow("^index.html$");
                Assert.Contains("Auto commit by WIVU for imports version update", GitLog(repository));
            }
            // Both the V and the v import were raised by one.
            Assert.Equal("<link href=\"css/site.css?V=5\">\n<script src=\"js/app.js?v=8\"></script>\n", File.ReadAllText(Path.Combine(repository, "index.html")));
        }

        [Fact]
        public void SkipSettingsTakeTheNewestCommitWithoutFormsOrSummary()
        {
            string repository = App.MakeRepository();
            using (App app = App.Accepted(appData => App.SaveSettings(appData, "False\nFalse\nTrue\nTrue\nTrue\nV\n\nEnglish")))
            {
                app.Click("^  Start$");
                // The .git folder itself is accepted as the repository.
                app.Type(Select, repository + "/.git");
                // With both selections skipped, the newest commit is used and the job goes
                // straight to the commit prompt.
                app.WaitWindow("^Should WIVU commit\\?$");
                // NotifyWhenDone is off, so no finish message shows.
                Assert.Null(app.Find("^WIVU finished updating", 1));
                // Escape declines the commit, and SkipSummary keeps the summary window from
                // opening.
                app.Key("^Should WIVU commit\\?$", "Escape");
                Assert.Null(app.Find("^Upgraded files summary:$", 2));
            }
            // The file stays updated even though no commit was made.
            Assert.Contains("?V=5", File.ReadAllText(Path.Combine(repository, "index.html")));
            Assert.DoesNotContain("Auto commit", App.Run("git", "log", repository));
        }

        [Fact]
        public void OnlyTheSavedIdentifierIsRaisedAndIgnoredExtensionsAreLeftAlone()
        {
            // index.html gets three links with the identifiers VER, V and ver. The folder is then
            // renamed to end in .github.io.
            string repository = App.MakeRepository("<link href=\"css/site.css?VER=4\">\n<link href=\"css/site.css?V=4\">\n<script src=\"js/app.js?ver=7\"></script>\n") + ".github.io";
            Directory.Move(repository.Replace(".github.io", ""), repository);
            // One extra file is .log, which the saved settings exclude. The other two hold a link
            // in single quotes and a link with a dotted version; both are reported as errors and
            // left as they are.
            File.WriteAllText(Path.Combine(repository, "notes.log"), "<link href=\"css/site.css?VER=4\">");
            File.WriteAllText(Path.Combine(repository, "single.html"), "<script src='js/app.js?ver=7'></script>");
            File.WriteAllText(Path.Combine(repository, "dotted.html"), "<link href=\"css/site.css?ver=1.2\">");
            // The saved identifier is ver, .log is ignored, the summary is shown and notifications
            // are off.
            using (App app = App.Accepted(appData => App.SaveSettings(appData, "False\nFalse\nTrue\nTrue\nFalse\nver\n.log\nEnglish")))
            {
                app.Click("^  Start$");
                app.Type(Select, repository);
                // Each error dialog must be confirmed before the job goes on to the next file.
                app.WaitWindow("^Error updating file .*/dotted.html.\\.$");
                app.Key("^Error$", "Return");
                app.WaitWindow("^Error updating file .*/single.html.\\.$");
                app.Key("^Error$", "Return");
                app.Key("^Should WIVU commit\\?$", "Escape");
                app.WaitWindow("^Upgraded files summary:$");
                app.WaitWindow("^index.html$");
            }
            // The identifier matches without regard to case, so VER and ver were raised. V is a
            // different name and was not.
            Assert.Equal("<link href=\"css/site.css?VER=5\">\n<link href=\"css/site.css?V=4\">\n<script src=\"js/app.js?ver=8\"></script>\n", File.ReadAllText(Path.Combine(repository, "index.html")));
            Assert.Equal("<link href=\"css/site.css?VER=4\">", File.ReadAllText(Path.Combine(repository, "notes.log")));
            Assert.Equal("<script src='js/app.js?ver=7'></script>", File.ReadAllText(Path.Combine(repository, "single.html")));
            Assert.Equal("<link href=\"css/site.css?ver=1.2\">", File.ReadAllText(Path.Combine(repository, "dotted.html")));
        }

        [Fact]
        public void CancelDoesNothingAndWrongChoicesGiveTheirMessages()
        {
            string repository = App.MakeRepository();
            using (App app = App.Accepted())
            {
                app.Click("^  Start$");
                // Escape on the picker cancels quietly, with no error window.
                app.Key(Select, "Escape");
                Assert.Null(app.Find("^Error$", 2));

                app.Click("^  Start$");
                // A fresh folder is a valid path but not a git repository.
                app.Type(Select, App.NewHome());
                app.WaitWindow("^You must select a git repository.$");
                app.Key("^Error$", "Return");

                app.Click("^  Start$");
                // An empty path gives its own message.
                app.Type(Select, "");
                app.WaitWindow("^You must select a valid path.$");
                app.Key("^Error$", "Return");

                string empty = App.NewHome();
                // A repository with no commits has no commit files to offer.
                App.Run("git", "init -q", empty);
                app.Click("^  Start$");
                app.Type(Select, empty);
                app.WaitWindow("^Couldn't get commit files.$");
                app.Key("^Error$", "Return");

                app.Click("^  Start$");
                app.Type(Select, repository);
                // Pressing Continue without choosing a commit in the list gives the same message.
                app.Click("^Continue$");
                app.WaitWindow("^Couldn't get commit files.$");
            }
        }
    }
}
