/*
 * Drives the running app through its History and Settings screens with xdotool and checks what it
 * shows, what it writes to disk and what it logs on stderr. Most tests pass App.Accepted a
 * callback that saves a settings file into the app-data folder, so the run begins with known
 * options. ChooseDate and ClipboardText serve the history test: one picks an entry in the date
 * list by key, the other reads the clipboard. Settings lines are read in this order:
 * NotifyWhenDone, SearchForUpdates, SkipCommitSelection, SkipFileSelection, SkipSummary,
 * identifier, ignored extensions, language, as SettingsReadBackTheirFile checks.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WIVU.Tests
{
    public class HistorySettingsTests
    {
        /// <summary>
        /// Notifications and update search are off, commit selection, file selection and summary
        /// are skipped, the identifier is V, there are no ignored extensions and the language is
        /// English, so a Start run goes straight to the commit prompt.
        /// </summary>
        private const string Skips = "False\nFalse\nTrue\nTrue\nTrue\nV\n\nEnglish";

        /// <summary>
        /// Clicks inside the date picker at 300,40 to give the list focus and waits for it. It then
        /// moves one entry with the given arrow key, confirms, and returns once the Commit: label
        /// shows the chosen run.
        /// </summary>
        private static void ChooseDate(App app, string key)
        {
            App.XDoTool("mousemove --window " + app.WaitWindow("^Select the history date:$") + " 300 40 click 1");
            Thread.Sleep(500);
            App.XDoTool("key " + key + " Return");
            app.WaitWindow("^Commit:$");
        }

        /// <summary>
        /// Clipboard calls need an STA thread, so the read runs on a new thread set to STA. Join
        /// makes sure text has been set before it is returned.
        /// </summary>
        private static string ClipboardText()
        {
            string text = null;
            Thread thread = new Thread(() => text = Clipboard.GetText());
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return text;
        }

        [Fact]
        public void HistoryListsEachRunWithItsCommitAndFiles()
        {
            string repository = App.MakeRepository();
            using (App app = App.Accepted(appData => App.SaveSettings(appData, Skips)))
            {
                // History opens its date picker even before any run has been recorded.
                app.Click("^  History$");
                app.WaitWindow("^Select the history date:$");

                app.Click("^  Start$");
                app.Type(UpdateImportsTests.Select, repository);
                // The first run commits, so GitLog can wait for the auto commit before the second
                // run starts from it.
                app.Key("^Should WIVU commit\\?$", "Return");
                UpdateImportsTests.GitLog(repository);
                Thread.Sleep(1000);
                app.Click("^  Start$");
                app.Type(UpdateImportsTests.Select, repository);
                // The second run starts from the auto commit and updates nothing, which gives a
                // history entry with no files.
                app.WaitWindow("scanned files. No files were updated.$");

                app.Click("^  History$");
                ChooseDate(app, "Down");
                string other = "Down";
                // The order of the two entries is not fixed here. If index.html does not show
                // within a second, the first Down landed on the empty run, so a second Down
                // reaches the run with files and Up later goes back.
                if (app.Find("^index.html$", 1) == null)
                {
                    ChooseDate(app, "Down");
                    other = "Up";
                }
                // Clicking the commit label copies its 40-digit hash to the clipboard.
                app.Click("^Change css and js \\( [0-9a-f]{40} \\)$");
                Assert.Matches("^[0-9a-f]{40}$", ClipboardText());
                // Clicking a file makes the app log a command that selects that file in its
                // folder, which is checked on stderr below.
                app.Click("^index.html$");
                // The other entry is the second run, whose commit is the auto commit made by the
                // first.
                ChooseDate(app, other);
                app.WaitWindow("^Auto commit by WIVU for imports version update \\( [0-9a-f]{40} \\)$");
                app.WaitWindow("^No files were updated.$");
                Assert.Contains("explorer.exe /select," + repository + "/index.html", app.Stderr);
            }
        }

        [Fact]
        public void SaveRestartsWithTheSettingsApplied()
        {
            using (App app = App.Accepted(appData => App.SaveSettings(appData, "True\nTrue\nFalse\nFalse\nFalse\nver\n\nEnglish")))
            {
                app.Click("^  Settings$");
                app.Click("^English$");
                // Down then Return in the language list picks Portuguese, the value checked in the
                // saved file.
                App.XDoTool("key Down Return");
                app.Click("^Skip summary$");
                app.Click("^\\?ver=$");
                // The typed s lands before the existing text, so the identifier becomes sver.
                App.XDoTool("type s");
                app.Click("^Save$");
                // Save restarts the app, and the Portuguese Start button proves the new language
                // took effect.
                app.WaitWindow("^  Iniciar$");
                // The decrypted file differs from the starting settings only in SkipSummary, the
                // identifier and the language.
                Assert.Equal("True\nTrue\nFalse\nFalse\nTrue\nsver\n\nPortuguese", CipherManager.Decrypt(File.ReadAllText(Path.Combine(app.Home, "WIVU", "ymJiYKU43H.brk")), "SETTINGS_CIPHER_KEY_PLACEHOLDER"));
            }
        }

        [Fact]
        public void CloseAsksAboutUnsavedChangesAndResetSettingsRestoresTheDefaults()
        {
            using (App app = App.Accepted(appData => App.SaveSettings(appData, "True\nTrue\nFalse\nFalse\nFalse\nV\n\nPortuguese")))
            {
                app.Click("^  Configura");
                app.Click("^Notificar quando WIVU terminar");
                app.Click("^Fechar$");
                // Escape on the unsaved-changes question keeps the settings window open, which the
                // second click on Fechar relies on.
                app.Key("certeza\\? As altera", "Escape");
                app.Click("^Fechar$");
                // Return confirms closing without saving, and the window must then be gone within
                // two seconds.
                app.Key("certeza\\? As altera", "Return");
                Assert.Null(app.Find("^Fechar$", 2));

                app.Click("^  Configura");
                app.Click("^Resetar Configura");
                app.Key("^Alerta!$", "Return");
                // The app comes back in English because the reset deletes the whole settings file,
                // including the saved Portuguese choice.
                app.WaitWindow("^  Start$");
                Assert.False(File.Exists(Path.Combine(app.Home, "WIVU", "ymJiYKU43H.brk")));
            }
        }

        [Fact]
        public void ResetWindowRestartsAtTheDefaultPlace()
        {
            // The first two lines of the window file give the position the main window opens at,
            // as the next assertion shows.
            using (App app = App.Accepted(appData => File.WriteAllText(Path.Combine(appData, "mMca6SWhZa.brk"), CipherManager.Encrypt("10\n20\n1200\n720\nNormal", "WINDOW_CIPHER_KEY_PLACEHOLDER"))))
            {
                Assert.Contains("Position: 10,20", App.XDoTool("getwindowgeometry " + app.WaitWindow("^WIVU$")));
                app.Click("^  Settings$");
                app.Click("^Reset Window$");
                // Reset Window restarts the app, so the test waits before looking up the new main
                // window.
                Thread.Sleep(3000);
                // 40,152 is the default place, and StartTests checks that a dragged window is no
                // longer there.
                Assert.Contains("Position: 40,152", App.XDoTool("getwindowgeometry " + app.WaitWindow("^WIVU$")));
            }
        }

        [Fact]
        public void InfoShowsTheNoticesAgain()
        {
            using (App app = App.Accepted())
            {
                app.Click("^  Info$");
                // The three notices come back in the same order as on first start, and each is
                // accepted with Return.
                app.Key("^USE AT YOUR OWN RISK$", "Return");
                app.Key("^EULA$", "Return");
                app.Key("^Thanks!$", "Return");
                app.WaitWindow("^  Start$");
            }
        }
    }
}
