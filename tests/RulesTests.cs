/*
 * Calls LanguageManager, Settings, HistoryManager and CipherManager directly. Each test writes the
 * settings or history files it needs and then reads them back through those classes. All tests
 * share one app-data folder, so what one test writes can be seen by the others.
 */
using System;
using System.IO;
using Xunit;

namespace WIVU.Tests
{
    /// <summary>
    /// The rules beneath the jobs, run in this process with its own app-data folder.
    /// </summary>
    public class RulesTests
    {
        private static readonly string appData;

        /// <summary>
        /// Runs once, before the first test of the class. The environment variable is process-wide,
        /// so every test in this process reads the same folder.
        /// </summary>
        static RulesTests()
        {
            string home = App.NewHome();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            appData = Path.Combine(home, "WIVU");
            // The subfolder that HistoryManager reads records from, as the stray file in
            // HistoryReadsBackEveryRecordWritten shows.
            Directory.CreateDirectory(Path.Combine(appData, "9S9E1EG74L"));
        }

        /// <summary>
        /// A new LanguageManager per call makes SetWords read the settings file as it is at that
        /// moment.
        /// </summary>
        private static LanguageManager Language()
        {
            LanguageManager languageManager = new LanguageManager();
            languageManager.SetWords();
            return languageManager;
        }

        [Fact]
        public void LanguageIsTheSavedOneElseEnglish()
        {
            File.Delete(Path.Combine(appData, "ymJiYKU43H.brk"));
            // Without a settings file the language falls back to English. Index 16 holds the word
            // Start.
            Assert.Equal("Start", Language().words[16]);

            App.SaveSettings(appData, "True\nTrue\nFalse\nFalse\nFalse\nV\n\nPortuguese");
            Assert.Equal("Iniciar", Language().words[16]);

            // Português, the language's own name, is accepted as Portuguese too.
            App.SaveSettings(appData, "True\nTrue\nFalse\nFalse\nFalse\nV\n\nPortuguês");
            Assert.Equal("Portuguese", Language().currentLanguage);

            // A language value that names no language falls back to English.
            App.SaveSettings(appData, "True\nTrue\nFalse\nFalse\nFalse\nV\n\nTrue");
            Assert.Equal("English", Language().currentLanguage);
        }

        [Fact]
        public void SettingsReadBackTheirFile()
        {
            // The ignored extensions in the seventh line are split on ~.
            App.SaveSettings(appData, "False\nFalse\nTrue\nFalse\nTrue\nver\n.7z~.log\nEnglish");
            using (Settings settings = new Settings())
            {
                Assert.False(settings.NotifyWhenDone);
                Assert.False(settings.SearchForUpdates);
                Assert.True(settings.SkipCommitSelection);
                Assert.False(settings.SkipFileSelection);
                Assert.True(settings.SkipSummary);
                Assert.Equal(new[] { ".7z", ".log" }, settings.IgnoredExtensions);
            }

            // A file with only three lines is not read at all. The defaults come back even for the
            // first and third lines, which say otherwise.
            App.SaveSettings(appData, "False\nFalse\nTrue");
            using (Settings settings = new Settings())
            {
                Assert.True(settings.NotifyWhenDone);
                Assert.False(settings.SkipCommitSelection);
                Assert.Null(settings.IgnoredExtensions);
            }
        }

        [Fact]
        public void HistoryReadsBackEveryRecordWritten()
        {
            HistoryManager.WriteHistory(new System.Collections.Generic.List<string> { "/site/index.html", "/site/about.html" }, "Change css", "h1");
            HistoryManager.WriteHistory(new System.Collections.Generic.List<string>(), "Change js", "h2");
            // A record saved straight into the folder, with three fields, is left out of what
            // ReadHistory returns.
            File.WriteAllText(Path.Combine(appData, "9S9E1EG74L", "stray.brk"), CipherManager.Encrypt("x_<--->_y_<--->_z", "HISTORY_KEY_PLACEHOLDER"));

            // The separator comes before every record, including the first, so the split starts
            // with an empty piece.
            string[] records = HistoryManager.ReadHistory().Split(new[] { "_<-|--|->_" }, StringSplitOptions.None);

            // Three pieces means exactly the two written records. The count holds only while no
            // other test here writes history.
            Assert.Equal(3, records.Length);
            Assert.Equal("", records[0]);
            // A record ends with the message, the hash and each file, each behind its own
            // separator. The empty file list adds nothing after the hash.
            Assert.Contains(records, record => record.EndsWith("_<--->_Change css_<--->_h1_<-->_/site/index.html_<-->_/site/about.html"));
            Assert.Contains(records, record => record.EndsWith("_<--->_Change js_<--->_h2"));
        }
    }
}
