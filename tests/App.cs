/*
 * Each App starts the program under Mono with its own config home and drives its windows by title
 * pattern through xdotool; Accepted clicks through the first-start notices once and gives each
 * later test a copy of the files that run saved. Parallel tests are off because every App rewrites
 * the one WIVU.exe.config.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WIVU.Tests
{
    /// <summary>
    /// Runs WIVU.exe under Mono as README's start command does, each run with its own
    /// XDG_CONFIG_HOME, and drives its windows with xdotool by their names.
    /// </summary>
    sealed class App : IDisposable
    {
        /// <summary>
        /// Nearest folder at or above the test binaries that holds stubs; it is Run's default
        /// working folder.
        /// </summary>
        public static readonly string Root = FindRoot();
        public const string UpdateUrl = "http://127.0.0.1:8765/version.txt";
        /// <summary>
        /// Home of the one run that accepted the notices; filled once per test process and copied
        /// by every later Accepted call.
        /// </summary>
        private static string acceptedHome;

        public readonly string Home;
        private readonly Process process;
        private readonly StringBuilder stderr = new StringBuilder();

        public App(string home = null)
        {
            Home = home ?? NewHome();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WIVU.exe");
            // Rewritten at every start so the update check reads UpdateUrl; once replaced, later
            // rewrites find nothing to swap.
            File.WriteAllText(exe + ".config", File.ReadAllText(exe + ".config").Replace("https://vendor.example/WIVU/version.txt", UpdateUrl));
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            // Mono takes the ApplicationData folder from XDG_CONFIG_HOME, so the WIVU folder the
            // program writes lands in Home.
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = Home;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Commands the program starts by name are searched in stubs first.
            info.EnvironmentVariables["PATH"] = Path.Combine(Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH");
            process = Process.Start(info);
            // The handler runs on another thread, hence the lock shared with Stderr.
            process.ErrorDataReceived += (s, e) => { lock (stderr) stderr.AppendLine(e.Data); };
            // Standard output is read and dropped so a full pipe cannot block the program.
            process.OutputDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
        }

        /// <summary>
        /// A run whose notices were accepted: the marker files that OK wrote once are copied.
        /// </summary>
        public static App Accepted(Action<string> prepare = null)
        {
            if (acceptedHome == null)
            {
                string home = NewHome();
                using (App first = new App(home))
                {
                    // Return accepts each notice window in turn, then Exit on the main window must
                    // end the process within WaitExit's 20 seconds.
                    first.Key("^USE AT YOUR OWN RISK$", "Return");
                    first.Key("^EULA$", "Return");
                    first.Key("^Thanks!$", "Return");
                    first.WaitWindow("^WIVU$");
                    first.Click("^  Exit$");
                    Assert.True(first.WaitExit());
                }
                // Without the window file each copy starts at the form's default placement.
                File.Delete(Path.Combine(home, "WIVU", "mMca6SWhZa.brk"));
                acceptedHome = home;
            }
            string copy = NewHome();
            // GetFiles copies files only, so this subfolder is made anew and empty.
            Directory.CreateDirectory(Path.Combine(copy, "WIVU", "9S9E1EG74L"));
            foreach (string file in Directory.GetFiles(Path.Combine(acceptedHome, "WIVU")))
                File.Copy(file, Path.Combine(copy, "WIVU", Path.GetFileName(file)));
            // prepare gets the copy's WIVU folder before the program starts, for example to write
            // settings with SaveSettings.
            prepare?.Invoke(Path.Combine(copy, "WIVU"));
            App app = new App(copy);
            app.WaitWindow("^WIVU$");
            return app;
        }

        public static void SaveSettings(string appData, string settings)
        {
            File.WriteAllText(Path.Combine(appData, "ymJiYKU43H.brk"), CipherManager.Encrypt(settings, "SETTINGS_CIPHER_KEY_PLACEHOLDER"));
        }

        public static string NewHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "wivu-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            return home;
        }

        public string Stderr { get { lock (stderr) return stderr.ToString(); } }

        public string WaitWindow(string name, int seconds = 30)
        {
            string window = Find(name, seconds);
            Assert.True(window != null, "no window named " + name + "\n" + Stderr);
            return window;
        }

        public string Find(string name, int seconds)
        {
            // Polls every 200 ms until the deadline, about 150 tries for 30 seconds; null when
            // nothing matched.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
            {
                // The name is a regular expression, hence the ^ and $ anchors in callers; the
                // first non-empty id wins.
                string window = XDoTool("search --onlyvisible --name \"" + name + "\"").Split('\n').FirstOrDefault(w => w != "");
                if (window != null)
                    return window;
            }
            return null;
        }

        /// <summary>
        /// Clicks the middle of the named window's left part, where its text stands.
        /// </summary>
        public void Click(string name)
        {
            string window = WaitWindow(name);
            // Takes the text after "Geometry: ", e.g. "200x30", and splits it into width and
            // height.
            string[] size = XDoTool("getwindowgeometry " + window).Split(new[] { "Geometry: " }, StringSplitOptions.None)[1].Trim().Split('x');
            // x is the smaller of 10 and half the width, e.g. 6 for 12 wide; y is half the height.
            XDoTool("mousemove --window " + window + " " + Math.Min(10, int.Parse(size[0]) / 2) + " " + int.Parse(size[1]) / 2 + " click 1");
            Thread.Sleep(300);
        }

        public void Key(string name, string key)
        {
            XDoTool("windowfocus --sync " + WaitWindow(name) + " key " + key);
            Thread.Sleep(300);
        }

        /// <summary>
        /// Replaces the text of the focused edit box of the named window, then presses Return.
        /// </summary>
        public void Type(string name, string text)
        {
            // ctrl+a then BackSpace empties the box; an empty text skips typing, leaving the box
            // empty when Return is pressed.
            XDoTool("windowfocus --sync " + WaitWindow(name) + " key ctrl+a BackSpace");
            if (text != "")
                XDoTool("type \"" + text + "\"");
            XDoTool("key Return");
            Thread.Sleep(300);
        }

        public bool WaitExit(int seconds = 20)
        {
            return process.WaitForExit(seconds * 1000);
        }

        public static string XDoTool(string arguments)
        {
            return Run("xdotool", arguments, null);
        }

        public static string Run(string file, string arguments, string folder)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = folder ?? Root
            };
            using (Process run = Process.Start(info))
            {
                // Output is read to its end before WaitForExit, so a full pipe cannot stall the
                // command.
                string output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// A git repository whose newest commit, "Change css and js", changes css/site.css and
        /// js/app.js, both referenced by index.html.
        /// </summary>
        public static string MakeRepository(string page = "<link href=\"css/site.css?V=4\">\n<script src=\"js/app.js?v=7\"></script>\n")
        {
            string repository = NewHome();
            Directory.CreateDirectory(Path.Combine(repository, "css"));
            Directory.CreateDirectory(Path.Combine(repository, "js"));
            File.WriteAllText(Path.Combine(repository, "index.html"), page);
            File.WriteAllText(Path.Combine(repository, "css", "site.css"), "body{}");
            File.WriteAllText(Path.Combine(repository, "js", "app.js"), "var a;");
            Run("git", "init -q", repository);
            Run("git", "config user.name t", repository);
            Run("git", "config user.email t@t", repository);
            Run("git", "add .", repository);
            Run("git", "commit -qm first", repository);
            File.WriteAllText(Path.Combine(repository, "css", "site.css"), "body{color:red}");
            File.WriteAllText(Path.Combine(repository, "js", "app.js"), "var b;");
            // -a stages the two changed tracked files, so the newest commit holds exactly
            // css/site.css and js/app.js.
            Run("git", "commit -qam \"Change css and js\"", repository);
            return repository;
        }

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up parent folders; with no stubs folder on the way, GetDirectoryName reaches
            // null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder);
            return folder;
        }

        /// <summary>
        /// Ends this run and the runs that Application.Restart started from it. The Process is
        /// not disposed: under Mono, closing its pipes while a restarted run still holds them
        /// lets the pending read take the next file opened under that number, and File.Copy
        /// of that file then never returns.
        /// </summary>
        public void Dispose()
        {
            // Kills every process whose environment holds this run's XDG_CONFIG_HOME, which
            // includes runs restarted from it, since they inherit the variable.
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                try
                {
                    // The closing \0 ends the entry, so a home that merely starts with this one's
                    // path does not match.
                    if (File.ReadAllText(folder + "/environ").Contains("XDG_CONFIG_HOME=" + Home + "\0"))
                        Process.GetProcessById(int.Parse(Path.GetFileName(folder))).Kill();
                }
                catch (Exception) { }
            }
        }
    }
}
