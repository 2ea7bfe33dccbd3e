/*
 * Lets the user pick a git repository and one of its commits, then finds every working-tree file
 * that references a file changed in that commit as `name?V=number` inside a double-quoted `href`
 * or `src` attribute, and raises that number by one. The start button sets `isUpdating` and awaits
 * `UpdateImportsAsync`. That method awaits `GetFilesAsync`, which runs the folder dialog, `git
 * log`, optional commit and file selection child forms (waited on through static flags) and `git
 * show`. The rewrite then runs on a background thread that reaches the controls only through
 * `Invoke`, calls `UpdateVersion` per attribute kind, writes history, offers a `git commit` and
 * shows a summary. Child forms are hosted one at a time in `panelChildForm`, and the borderless
 * window does its own dragging, edge resizing and maximize handling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.IO;
using BespokeFusion;
using WIVU.Properties;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using System.Text;

namespace WIVU
{
    public class WIVU : Form
    {
        /// <summary>
        /// `GetFilesAsync` clears this before each run and, after showing the file selection form,
        /// waits in 25 ms steps until it becomes true.
        /// </summary>
        public static bool filesOK = false;
        /// <summary>
        /// Same handshake as `filesOK`, but for the commit selection form. `GetFilesAsync` waits on
        /// it before reading `checkedCommitId`.
        /// </summary>
        public static bool commitOK = false;
        /// <summary>
        /// When true, `OnFormClosing` does not save the window position.
        /// </summary>
        public static bool resetedPosition = false;
        /// <summary>
        /// After `filesOK` turns true, `GetFilesAsync` uses this list as the files to process and
        /// then sets the field to null.
        /// </summary>
        public static List<string> checkedFiles = new List<string>();
        /// <summary>
        /// Paths of scanned files that were written back in the current run, each at most once. It
        /// is passed to the history writer and to the summary form.
        /// </summary>
        public static List<string> upgradedFiles = new List<string>();
        /// <summary>
        /// Index into the commit and hash lists built in `GetFilesAsync`. A negative value after
        /// `commitOK` means no commit was chosen, and the run stops. It is reset to -1 after each
        /// use.
        /// </summary>
        public static int checkedCommitId = -1;
        /// <summary>
        /// The one child form hosted in `panelChildForm`, or null. `toggleChildForm` and
        /// `deactivateChildForm` keep it in step with the panel.
        /// </summary>
        public static Form activeChildForm = null;

        /// <summary>
        /// After `GetFilesAsync` succeeds, this ends in the `.git` folder. Code that needs the
        /// working tree cuts it at the last `.git`.
        /// </summary>
        private string selectedPath = "";
        /// <summary>
        /// Shared by the scan loop and `UpdateVersion`. The loop loads a file into it,
        /// `UpdateVersion` rewrites it in place, and the loop writes it back, so these steps must
        /// stay on one thread and in that order.
        /// </summary>
        private string fileContent = "";
        /// <summary>
        /// Query key placed before the number, as in `site.css?V=3`. `SetVersionIdentifier` may
        /// replace it at start-up.
        /// </summary>
        private string versionIdentifier = "V";
        private string selectedCommitMessage = "";
        private string selectedCommitHash = "";
        /// <summary>
        /// Set to false when the chosen folder holds no `.git`. That error has already been shown,
        /// so the generic "no files" error is skipped once and the flag is set back to true.
        /// </summary>
        private bool selectedGitRepo = true;
        /// <summary>
        /// Set by the start button and cleared at the end of a run. While set, the menu buttons do
        /// nothing and `WndProc` gives no resize edges.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// True only while the background thread rewrites files. Closing the window in that time
        /// asks for confirmation first.
        /// </summary>
        private bool isUpdatingFiles;
        /// <summary>
        /// Title-bar drag state. `lastLocation` holds the press point in title-bar coordinates.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Keeps the `UpdateTimer` thread looping. It is cleared in the final UI step of
        /// `UpdateImportsAsync`.
        /// </summary>
        private bool shouldUpdateTimer;
        /// <summary>
        /// False after the folder dialog is cancelled or returns an empty path, so the "no files"
        /// error is not added. It is restored to true the next time that branch runs.
        /// </summary>
        private bool shouldShowMessage = true;
        /// <summary>
        /// Raised by `UpdateVersion` once per reference replacement that changed the text, so it
        /// counts references, not files. It decides whether the commit prompt appears.
        /// </summary>
        private int updatedFilesCount;
        /// <summary>
        /// Per-user folder with a trailing backslash. The constructor creates it, and the stored
        /// path, settings and tutorial marker files live in it.
        /// </summary>
        private string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WIVU\\";
        private Point lastLocation;
        /// <summary>
        /// Replaced by `Stopwatch.StartNew()` at the end of `GetFilesAsync`, so the timer label
        /// counts only the scan and not the time spent in dialogs.
        /// </summary>
        private Stopwatch watch = new Stopwatch();
        private LanguageManager languageManager = new LanguageManager();
        private WindowManager windowManager = new WindowManager();
        private Settings settings = new Settings();
        private TaskbarManager taskbarManager = TaskbarManager.Instance;
        /// <summary>
        /// The window state restored when the tray icon is clicked.
        /// </summary>
        private FormWindowState stateBeforeMinimize;

        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip1;
        private NotifyIcon notifyIcon1;
        private Panel panelPlayer;
        private Label labelPerc;
        private Label labelTimer;
        private Panel panelSideMenu;
        private Button buttonExit;
        private Button buttonHelp;
        private Button buttonInfo;
        private Button buttonSettings;
        private Button buttonHistory;
        private Button buttonStart;
        private Panel panelLogo;
        private PictureBox pictureBoxLogo;
        private Panel panelBar;
        private Panel panelProgress;
        private Label labelScannedFiles;
        private Label labelCurrentScan;
        private LinkLabel linkLabelSupport;
        private Label labelSupport;
        private Label labelVersion;
        private LinkLabel linkLabelBy;
        private Panel titleBar;
        private PictureBox closeIcon;
        private PictureBox minimizeIcon;
        private Panel panelChildForm;
        private Panel panelVersion_By;
        private Panel mainPanel;
        private PictureBox pictureBoxSearching;
        private PictureBox maximizeIcon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;

        /// <summary>
        /// Creates the app-data folders before anything reads from them, runs the license check,
        /// and loads the word table and settings. Only after `InitializeComponent` do the controls
        /// exist, so `SetLanguage` and the label and size assignments must come after it.
        /// </summary>
        public WIVU()
        {
            Directory.CreateDirectory(appDataPath);
            Directory.CreateDirectory(appDataPath + "9S9E1EG74L\\");
            LicenseManager licenseManager = new LicenseManager();
            licenseManager.CheckLicenses();
            languageManager.SetWords();
            settings.ReadSettings();
            InitializeComponent();
            SetLanguage();
            SetVersionIdentifier();
            labelVersion.Text = "V 2.3.5";
            // The progress bar is the width of `panelProgress` inside `panelBar`, so a width of
            // zero shows an empty bar.
            panelProgress.Size = new Size(0, panelProgress.Height);
            SetStyle(ControlStyles.ResizeRedraw, true);
            stateBeforeMinimize = WindowState;
        }

        /// <summary>
        /// Runs one full pass: reset the progress display, let the user choose commit and files,
        /// then scan and rewrite on a background thread. A null or empty list from `GetFilesAsync`
        /// leads to the error branch or quietly to cleanup, depending on `selectedGitRepo` and
        /// `shouldShowMessage`.
        /// </summary>
        private async Task UpdateImportsAsync()
        {
            panelProgress.Size = new Size(0, panelProgress.Height);
            panelProgress.Anchor = AnchorStyles.Right | AnchorStyles.Left;
            taskbarManager.SetProgressState(TaskbarProgressBarState.Indeterminate);
            labelScannedFiles.Text = "";
            labelCurrentScan.Text = "";
            labelPerc.Text = "0%";
            updatedFilesCount = 0;
            upgradedFiles.Clear();
            // The timer thread starts before selection. `watch` is still reset at this point, so
            // the label shows 00:00 until `GetFilesAsync` starts it.
            shouldUpdateTimer = true;
            UpdateTimer();
            // Awaited on the UI thread because the folder dialog and the child forms it shows must
            // run there.
            List<string> commitFiles = await GetFilesAsync();

            Cursor = Cursors.WaitCursor;
            pictureBoxSearching.Visible = true;

            // The scan runs on a background thread so the window keeps painting. Every control
            // access below goes through `Invoke`.
            new Thread(() =>
            {
                Thread.CurrentThread.IsBackground = true;

                if (commitFiles != null && commitFiles.Count != 0)
                {
                    // selectedPath ends in the .git folder. The path before it is the working tree
                    // with a trailing separator.
                    string workingTree = selectedPath.Substring(0, selectedPath.LastIndexOf(".git"));
                    // The file list is read once and reused for every commit file. Files created
                    // during the run are not scanned.
                    string[] files = Directory.GetFiles(workingTree, "*.*", SearchOption.AllDirectories);
                    int fileCount = 0;

                    // Any path inside the working tree containing ".git" is skipped, both here and
                    // in the scan below. This keeps the repository metadata, and any other name
                    // holding that substring, out of the count and out of the rewrite.
                    for (int idx = 0; idx < files.Length; idx++)
                    {
                        if (!files[idx].Substring(workingTree.Length).Contains(".git"))
                        {
                            fileCount++;
                        }
                    }

                    // `barValue` grows by `1 / commitFiles.Count` for each scanned, non-`.git`
                    // file, so after all commit files it reaches `fileCount`. For example, with 2
                    // commit files and 4 scanned files it rises by 0.5 eight times to 4, which is
                    // 100%. The clamps below keep it from going past that.
                    float barValue = 0;
                    float percentage = 0;
                    float fileIncrement = 1f / commitFiles.Count;
                    // Pixels per percent: a bar 300 px wide gives 3, so 40% draws 120 px.
                    float barMultiplier = panelBar.Width / 100f;
                    string updatedMessage = "";

                    isUpdatingFiles = true;

                    foreach (string commitFile in commitFiles)
                    {
                        // `git` prints paths with forward slashes. They are turned into Windows
                        // separators so the existence check and the file-name cut below work.
                        string file = commitFile.Replace("/", "\\").Replace("\n", "");

                        // A commit file no longer in the working tree is skipped entirely and adds
                        // nothing to the progress bar.
                        if (File.Exists(workingTree + "\\" + file))
                        {
                            string scannedS = "", scannedS2 = "", updatedS = "", updatedS2 = "";

                            foreach (string scannedFile in files)
                            {
                                if (!scannedFile.Substring(workingTree.Length).Contains(".git"))
                                {
                                    bool ignoreFile = false;
                                    // The match is a substring test on the full path, not a real
                                    // extension check. With no IgnoredExtensions list at all,
                                    // nothing is ignored.
                                    if (settings.IgnoredExtensions != null)
                                    {
                                        for (int idx = 0; idx < settings.IgnoredExtensions.Length; idx++)
                                        {
                                            if (scannedFile.Contains(settings.IgnoredExtensions[idx]))
                                            {
                                                ignoreFile = true;
                                            }
                                        }
                                    }

                                    if (!ignoreFile)
                                    {
                                        Invoke(new Action(() =>
                                        {
                                            labelCurrentScan.Text = scannedFile;
                                            labelCurrentScan.Refresh();
                                        }));

                                        // Each scanned file is read again for every commit file,
                                        // so one file can be rewritten several times in a run,
                                        // once per commit file it references.
                                        fileContent = File.ReadAllText(scannedFile);

                                        string originalFileContent = fileContent;
                                        // Only the bare file name is searched for, so a reference
                                        // to a file with the same name in any folder is matched
                                        // too.
                                        string fileName = file.Substring(file.LastIndexOf("\\") + 1);

                                        // A cheap case-insensitive text search filters out files
                                        // with no candidate reference before the regular
                                        // expressions run.
                                        if (fileContent.IndexOf(fileName + "?" + versionIdentifier + "=", 0, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            // Group 1 captures the opening quote and `\1` requires
                                            // the same quote to close the value, while the lazy
                                            // `.*?` stops at the first such quote. A match taking
                                            // longer than 10 seconds throws
                                            // `RegexMatchTimeoutException`.
                                            MatchCollection matches = Regex.Matches(fileContent, @"href=([""'])(.*?)\1", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10));
                                            UpdateVersion(matches, fileName, "href");

                                            matches = Regex.Matches(fileContent, @"src=([""'])(.*?)\1", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10));
                                            UpdateVersion(matches, fileName, "src");

                                            // The file is written back whenever the text search
                                            // matched, even if `UpdateVersion` changed nothing.
                                            File.WriteAllText(scannedFile, fileContent);

                                            if (!upgradedFiles.Contains(scannedFile))
                                            {
                                                upgradedFiles.Add(scannedFile);
                                            }

                                            // `Invoke` blocks the scan thread until the error box
                                            // is closed, so the run pauses on each such file.
                                            if (originalFileContent == fileContent)
                                            {
                                                taskbarManager.SetProgressState(TaskbarProgressBarState.Error);
                                                Invoke(new Action(() =>
                                                {
                                                    MaterialMessageBox.ShowError("Error updating file \"" + scannedFile + "\".");
                                                }));
                                            }
                                        }

                                    }

                                    // With more than one file, suffix letters are chosen to
                                    // pluralise words from the word table. English and the other
                                    // language pluralise different words, so each language gets
                                    // its own suffix pair.
                                    if (fileCount > 1)
                                    {
                                        if (languageManager.currentLanguage == "English")
                                        {
                                            scannedS2 = "s"; scannedS = "";
                                        }
                                        else
                                        {
                                            scannedS2 = "s"; scannedS = "s";
                                        }
                                    }


                                    if (updatedFilesCount > 1)
                                    {
                                        if (languageManager.currentLanguage == "English")
                                        {
                                            updatedS2 = ""; updatedS = "s";
                                        }
                                        else
                                        {
                                            updatedS2 = "s"; updatedS = "s";
                                        }
                                    }

                                    if (updatedFilesCount == 0)
                                    {
                                        updatedMessage = languageManager.words[0];
                                    }
                                    else
                                    {
                                        updatedMessage = " " + updatedFilesCount + languageManager.words[1] + updatedS + languageManager.words[2] + updatedS2 + ".";
                                    }

                                    // This runs for ignored files too, because `fileCount`
                                    // includes them. That keeps the increments and the total in
                                    // step.
                                    barValue += fileIncrement;

                                    if (barValue > fileCount)
                                    {
                                        barValue = fileCount;
                                    }

                                    percentage = (barValue / fileCount) * 100;
                                    if (percentage > 100)
                                    {
                                        percentage = 100;
                                    }

                                    // One `Invoke` per scanned file updates the percentage, bar
                                    // width, taskbar value and counter label together.
                                    Invoke(new Action(() =>
                                    {
                                        labelPerc.Text = Convert.ToInt32(Math.Floor(percentage)) + "%";
                                        panelProgress.Size = new Size(Convert.ToInt32(Math.Floor(percentage * barMultiplier)), panelProgress.Height);
                                        taskbarManager.SetProgressValue(Convert.ToInt32(percentage), 100);
                                        labelScannedFiles.Text = Convert.ToInt32(Math.Floor(barValue)) + " / " + fileCount + languageManager.words[3] + scannedS + languageManager.words[4] + scannedS2 + "." + updatedMessage;
                                        labelScannedFiles.Refresh();
                                        labelPerc.Refresh();
                                    }));

                                }
                            }

                        }

                    }

                    isUpdatingFiles = false;

                    // The balloon text reuses the last `updatedMessage`, so it reports the final
                    // replacement count.
                    if (settings.NotifyWhenDone)
                    {
                        notifyIcon1.ShowBalloonTip(1000, languageManager.words[5], languageManager.words[6] + updatedMessage, ToolTipIcon.Info);
                    }

                    taskbarManager.SetProgressValue(100, 100);

                    // The commit prompt is offered only when at least one reference changed.
                    // Otherwise the taskbar progress is cleared.
                    if (updatedFilesCount > 0)
                    {
                        taskbarManager.SetProgressState(TaskbarProgressBarState.Paused);
                        ShowCommitMessage();
                    }
                    else
                    {
                        taskbarManager.SetProgressState(TaskbarProgressBarState.NoProgress);
                    }

                    // History is written on the UI thread, under a wait cursor.
                    Invoke(new Action(() =>
                    {
                        Cursor = Cursors.WaitCursor;
                        // History is written even when nothing changed. upgradedFiles is static
                        // and is emptied at the start of each run.
                        HistoryManager.WriteHistory(upgradedFiles, selectedCommitMessage, selectedCommitHash);
                        Cursor = Cursors.Default;
                        panelProgress.Size = new Size(panelBar.Width, panelProgress.Height);
                    }));
                }
                else
                {
                    // Reached when `GetFilesAsync` returned null or an empty list. The generic
                    // error appears only if a repository was found and the dialog was not
                    // cancelled.
                    if (selectedGitRepo)
                    {
                        if (shouldShowMessage)
                        {
                            taskbarManager.SetProgressState(TaskbarProgressBarState.Error);
                            Invoke(new Action(() =>
                            {
                                MaterialMessageBox.ShowError(languageManager.words[9]);
                            }));
                        }
                        else
                        {
                            shouldShowMessage = true;
                        }
                    }
                    else
                    {
                        selectedGitRepo = true;
                    }
                }

                // Cleanup runs in every branch, so `isUpdating` is cleared and the menu works
                // again even after an error.
                Invoke(new Action(() =>
                {
                    if (watch.IsRunning)
                    {
                        watch.Stop();
                    }
                    shouldUpdateTimer = false;
                    pictureBoxSearching.Visible = false;
                    isUpdating = false;
                    Cursor = Cursors.Default;

                    // The summary replaces any open child form unless the settings skip it.
                    if (upgradedFiles.Count > 0)
                    {
                        Cursor = Cursors.WaitCursor;

                        if (!settings.SkipSummary)
                        {
                            Summary summary = new Summary();
                            summary.AddFiles(upgradedFiles, selectedPath);
                            deactivateChildForm();
                            toggleChildForm(summary);
                        }

                        Cursor = Cursors.Default;
                    }
                }));

            }).Start();
        }

        /// <summary>
        /// Each loop pass blocks in `Invoke` until the UI thread has redrawn the label, so the loop
        /// runs at the pace of the UI thread. It ends on the first pass after `shouldUpdateTimer`
        /// turns false.
        /// </summary>
        private void UpdateTimer()
        {
            new Thread(() =>
            {
                Thread.CurrentThread.IsBackground = true;

                while (shouldUpdateTimer)
                {
                    Invoke(new Action(() =>
                    {
                        labelTimer.Text = watch.Elapsed.ToString(@"mm\:ss");
                        labelTimer.Refresh();
                    }));
                }

            }).Start();
        }

        /// <summary>
        /// Runs on its own thread so the scan thread can finish its cleanup while the prompt waits.
        /// </summary>
        private void ShowCommitMessage()
        {
            new Thread(() =>
            {
                Thread.CurrentThread.IsBackground = true;
                // Waits until the window is no longer minimized, so the prompt appears on a
                // visible window.
                do { } while (WindowState == FormWindowState.Minimized);
                Invoke(new Action(() =>
                {
                    if (MaterialMessageBox.ShowWithCancel(languageManager.words[7], languageManager.words[8]) == System.Windows.MessageBoxResult.OK)
                    {
                        CommitUpdates();
                    }
                }));

                // `Invoke` returns only after the dialog, and after `CommitUpdates` if OK was
                // chosen, so the taskbar is cleared last.
                taskbarManager.SetProgressState(TaskbarProgressBarState.NoProgress);

            }).Start();
        }

        /// <summary>
        /// Runs inside `Invoke` on the UI thread, so the window is blocked until both `git`
        /// commands finish. Both run in the working tree and their exit codes are not checked.
        /// </summary>
        private void CommitUpdates()
        {
            Process process = new Process
            {
                StartInfo =
                {
                    WorkingDirectory = selectedPath.Substring(0, selectedPath.LastIndexOf(".git")),
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = "cmd.exe",
                    Arguments = "/C git add .",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8,
                }
            };
            process.Start();
            process.WaitForExit();

            // The same `Process` is started again with new arguments. This works only because the
            // first run has already exited.
            process.StartInfo.Arguments = "/C git commit -m \"" + languageManager.words[10] + "\"";
            process.Start();
            process.WaitForExit();
        }

        /// <summary>
        /// Raises the version number in every double-quoted `srcHref` attribute whose last path
        /// segment equals `fileName`, changing the shared `fileContent` and adding to
        /// `updatedFilesCount` for each change. Each string in the list from `Util.Permute` is
        /// tried as the query key.
        /// </summary>
        private void UpdateVersion(MatchCollection matches, string fileName, string srcHref)
        {
            List<string> permutations = Util.Permute(versionIdentifier);

            foreach (Match match in matches)
            {
                string version = "";
                if (match.Success)
                {
                    string value = match.Value;
                    foreach (string permutation in permutations)
                    {
                        // Only double-quoted values are handled. A single-quoted one stays as it
                        // is, and a file where nothing changed is reported as an error.
                        if (value.Contains(fileName + "?" + permutation + "=") && match.Groups[1].Value == "\"")
                        {
                            // For `href="css/site.css?V=4"` the split gives `href=`,
                            // `css/site.css`, `4` and an empty string, so index 2 is the old
                            // number `4`.
                            version = value.Split(new[] { "?" + permutation + "=", "\"" }, StringSplitOptions.None)[2];
                            // Splitting the same value at `="` and `?V=` gives `href`,
                            // `css/site.css` and `4"`, so index 1 is the path as written.
                            string importedPath = value.Split(new[] { "=\"", "?" + permutation + "=" }, StringSplitOptions.None)[1];

                            // Escaped because the path goes into a pattern, where the dot in
                            // `site.css` would otherwise match any character.
                            string importedFile = Regex.Escape(importedPath);

                            // The last `/` segment must equal `fileName` exactly and
                            // case-sensitively. This rejects `css/mysite.css?V=4` when the changed
                            // file is `site.css`, even though the text contains `site.css?V=`.
                            importedPath = importedPath.Substring(importedPath.LastIndexOf("/") + 1);
                            if (importedPath == fileName)
                            {
                                // A value that is not a whole number in the Int32 range, such as
                                // 1.2, stays as it is, like a single-quoted one.
                                if (!int.TryParse(version, out int versionNumber))
                                {
                                    continue;
                                }
                                // Here `4` becomes `5`.
                                versionNumber++;
                                string oldFileContent = fileContent;

                                string fullImportedPath = value.Split(new[] { "=\"", "?" + permutation + "=" }, StringSplitOptions.None)[1];
                                // Every case-insensitive occurrence of `href="css/site\.css\?V=4`
                                // in the file becomes `href="css/site.css?V=5`. Because the
                                // replacement comes from a delegate, a `$` in the path is copied
                                // literally and not read as a substitution. A repeated identical
                                // reference is rewritten in this one call, so its later matches
                                // change nothing and are not counted.
                                fileContent = Regex.Replace(fileContent, srcHref + @"=""" + importedFile + @"\?" + permutation + @"=" + version, m => srcHref + @"=""" + fullImportedPath + "?" + permutation + "=" + versionNumber, RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10));

                                if (fileContent != oldFileContent)
                                {
                                    updatedFilesCount++;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns the chosen commit's changed paths relative to the working tree, or null when the
        /// dialog is cancelled, the folder is not a repository, there are no commits or no commit
        /// is chosen. It sets `selectedPath`, `selectedCommitHash` and `selectedCommitMessage` for
        /// later steps.
        /// </summary>
        private async Task<List<string>> GetFilesAsync()
        {
            filesOK = false;
            commitOK = false;

            // The dialog opens at the folder used last time, or at `C:\` if none is stored.
            FolderBrowserDialogEx folderBrowserDialog = new FolderBrowserDialogEx
            {
                SelectedPath = GetLastOpenedFolder(),
                StartPosition = FormStartPosition.CenterParent,
                Title = languageManager.words[40],
                ShowEditbox = true
            };

            var dialogResult = folderBrowserDialog.ShowDialog(this);
            string folderPath = folderBrowserDialog.SelectedPath;

            if (dialogResult == DialogResult.OK && !string.IsNullOrWhiteSpace(folderPath))
            {
                selectedPath = folderPath;

                // The chosen folder is stored encrypted before the repository check, so even a
                // folder without `.git` becomes the next starting folder.
                File.WriteAllText(appDataPath + "mYSVcdjqFw.brk", CipherManager.Encrypt(selectedPath, "PATH_CIPHER_KEY_PLACEHOLDER"));

                // Accepts either the working tree or its `.git` folder. `C:\proj` becomes
                // `C:\proj\.git`, while `C:\proj\.git\` is kept as picked.
                if (Path.GetFileName(selectedPath.TrimEnd('\\', '/')) != ".git")
                {
                    selectedPath = Path.Combine(selectedPath, ".git");
                    if (!Directory.Exists(selectedPath))
                    {
                        MaterialMessageBox.ShowError(languageManager.words[11]);
                        selectedGitRepo = false;
                        return null;
                    }
                }
            }
            else
            {
                // An OK with an empty path shows its own error. A cancel stays silent. Both clear
                // `shouldShowMessage` so no second error follows.
                if (dialogResult == DialogResult.OK && string.IsNullOrWhiteSpace(folderPath))
                {
                    MaterialMessageBox.ShowError(languageManager.words[12]);
                    shouldShowMessage = false;
                    return null;
                }
                else if (dialogResult != DialogResult.OK)
                {
                    shouldShowMessage = false;
                    return null;
                }
            }

            Cursor = Cursors.WaitCursor;

            // One line per commit, newest first: the subject, the separator, then the hash.
            Process process = new Process
            {
                StartInfo =
                {
                    WorkingDirectory = selectedPath.Substring(0, selectedPath.LastIndexOf(".git")),
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = "cmd.exe",
                    Arguments = "/C git log --pretty=format:\"%s_<-|--|->_%H\"",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8,
                }
            };
            process.Start();

            // Standard output is read to the end before `WaitForExit`, so `git` cannot stall on a
            // full output pipe.
            string stdout = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            // A repository without commits prints no line to split.
            if (stdout == "")
            {
                return null;
            }

            // With commit selection skipped, the first line, the newest commit, is used.
            if (settings.SkipCommitSelection)
            {
                int newLineIndex = stdout.IndexOf("\n");
                string commit = newLineIndex >= 0 ? stdout.Substring(0, newLineIndex) : stdout;
                selectedCommitMessage = commit.Split(new[] { "_<-|--|->_" }, StringSplitOptions.None)[0];
                selectedCommitHash = commit.Split(new[] { "_<-|--|->_" }, StringSplitOptions.None)[1];
            }

            if (!settings.SkipCommitSelection)
            {
                // Splitting at `\n` gives one entry per commit, and the lists built below share
                // indexes with it.
                List<string> raws = stdout.Split(new[] { "\n" }, StringSplitOptions.None).ToList();
                if (raws != null && raws.Count > 0)
                {
                    List<string> commits = new List<string>();
                    List<string> hashes = new List<string>();

                    // Each line is split at the separator into subject and hash, stored at the
                    // same index in the two lists so `checkedCommitId` selects both.
                    foreach (string commit in raws)
                    {
                        commits.Add(commit.Split(new[] { "_<-|--|->_" }, StringSplitOptions.None)[0]);
                        hashes.Add(commit.Split(new[] { "_<-|--|->_" }, StringSplitOptions.None)[1]);
                    }

                    if (commits != null && commits.Count > 0 && hashes != null && hashes.Count > 0 && commits.Count == hashes.Count)
                    {
                        CommitSelection commitSelection = new CommitSelection();
                        commitSelection.AddRadios(commits);
                        deactivateChildForm();
                        toggleChildForm(commitSelection);

                        Cursor = Cursors.Default;
                        // `await Task.Delay` yields the UI thread between checks, so the user can
                        // still work with the commit selection form.
                        while (!commitOK)
                        {
                            await Task.Delay(25);
                        }

                        if (checkedCommitId < 0)
                        {
                            return null;
                        }

                        commitSelection.Dispose();

                        selectedCommitHash = hashes[checkedCommitId];
                        selectedCommitMessage = commits[checkedCommitId];

                        stdout = hashes[checkedCommitId];

                        // Reset so the next run starts with no commit chosen.
                        checkedCommitId = -1;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            Cursor = Cursors.WaitCursor;

            // `--name-only` with an empty pretty format lists only the paths the commit changed.
            // `--relative` makes them relative to the working directory, which is the working
            // tree.
            process.StartInfo.Arguments = "/C git show --relative --pretty=format:'' --name-only " + selectedCommitHash;
            process.Start();

            stdout = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            List<string> lines = stdout.Split(new[] { "\n" }, StringSplitOptions.None).ToList();

            // An empty first line means the commit changed no paths, so there is nothing to do.
            if (lines == null || lines[0] == "")
            {
                return null;
            }
            else
            {
                // With file selection, the list becomes the user's checked paths, and the static
                // list is set to null once read.
                if (!settings.SkipFileSelection)
                {
                    FileSelection fileSelection = new FileSelection();
                    fileSelection.AddChecks(lines);
                    deactivateChildForm();
                    toggleChildForm(fileSelection);
                    Cursor = Cursors.Default;

                    while (!filesOK)
                    {
                        await Task.Delay(25);
                    }

                    fileSelection.Dispose();
                    lines = checkedFiles;
                    checkedFiles = null;
                }
            }

            // The stopwatch starts only after all dialogs, so the timer shows scan time alone.
            watch = Stopwatch.StartNew();

            return lines;
        }

        /// <summary>
        /// Returns the decrypted folder from the last run, or `C:\` if none was saved.
        /// </summary>
        private string GetLastOpenedFolder()
        {
            string folderPath = "C:\\";
            if (File.Exists(appDataPath + "mYSVcdjqFw.brk"))
            {
                folderPath = CipherManager.Decrypt(File.ReadAllText(appDataPath + "mYSVcdjqFw.brk"), "PATH_CIPHER_KEY_PLACEHOLDER");
            }
            return folderPath;
        }

        /// <summary>
        /// Fills the button texts, tooltips and support label from the word table loaded in the
        /// constructor.
        /// </summary>
        private void SetLanguage()
        {
            buttonStart.Text = "  " + languageManager.words[16];
            buttonHistory.Text = "  " + languageManager.words[42];
            buttonSettings.Text = "  " + languageManager.words[18];
            buttonInfo.Text = "  " + languageManager.words[17];
            buttonHelp.Text = "  " + languageManager.words[43];
            buttonExit.Text = "  " + languageManager.words[44];

            toolTip1.SetToolTip(closeIcon, languageManager.words[23]);
            toolTip1.SetToolTip(minimizeIcon, languageManager.words[19]);
            toolTip1.SetToolTip(maximizeIcon, languageManager.words[35]);

            labelSupport.Text = languageManager.words[41];
        }

        /// <summary>
        /// The sixth line of the decrypted settings file is taken as the query key. It is ignored
        /// when empty or when it reads `True`, `False`, `English` or `Portuguese`, the values other
        /// settings lines hold.
        /// </summary>
        private void SetVersionIdentifier()
        {
            if (File.Exists(appDataPath + "ymJiYKU43H.brk"))
            {
                string[] data = CipherManager.Decrypt(File.ReadAllText(appDataPath + "ymJiYKU43H.brk"), "SETTINGS_CIPHER_KEY_PLACEHOLDER").Split(new[] { "\n" }, StringSplitOptions.None);
                if (data.Length > 5 && data[5] != "" && data[5] != null && data[5] != "True" && data[5] != "False" && data[5] != "English" && data[5] != "Portuguese")
                {
                    versionIdentifier = data[5];
                }
            }
        }

        /// <summary>
        /// Opens the documentation once. The marker file written afterwards makes later starts skip
        /// this.
        /// </summary>
        public void Tutorial()
        {
            if (!File.Exists(appDataPath + "R5lArOD8mw.brk"))
            {
                Process.Start("explorer.exe", "https://vendor.example/WIVU/docs/");
                File.WriteAllText(appDataPath + "R5lArOD8mw.brk", CipherManager.Encrypt("OK", "TUTORIAL_CIPHER_KEY_PLACEHOLDER"));
            }
        }

        /// <summary>
        /// Works as a toggle: with no child open, the given form is embedded and shown. If one is
        /// open, it is closed and the given form is not shown, so a second press of the Settings or
        /// History button closes the open form. Callers that must always show theirs call
        /// `deactivateChildForm` first.
        /// </summary>
        public void toggleChildForm(Form childForm)
        {
            if (activeChildForm == null)
            {
                activeChildForm = childForm;
                // A form can be placed inside a panel only when it is not top level. Without a
                // border and docked to fill, it looks like part of the window.
                childForm.TopLevel = false;
                childForm.FormBorderStyle = FormBorderStyle.None;
                childForm.Dock = DockStyle.Fill;
                this.panelChildForm.Controls.Add(childForm);
                this.panelChildForm.Tag = childForm;
                childForm.BringToFront();
                childForm.Show();
            }
            else
            {
                deactivateChildForm();
            }
        }

        /// <summary>
        /// Closing the child form also takes it out of `panelChildForm`. Clearing the field lets
        /// the next `toggleChildForm` show a new one.
        /// </summary>
        public void deactivateChildForm()
        {
            if (activeChildForm != null)
            {
                activeChildForm.Close();
                activeChildForm = null;
            }
        }

        /// <summary>
        /// Gives the borderless window resize edges. For `WM_NCHITTEST` (0x84) and `WM_MOUSEMOVE`
        /// (0x200), a point within 10 px of an edge returns the standard hit-test code for that
        /// edge or corner (`HTLEFT` 10 through `HTBOTTOMRIGHT` 17), and Windows then resizes the
        /// window and shows the sizing cursor.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            bool handled = false;
            if (m.Msg == 0x84 || m.Msg == 0x200)
            {
                if (!isUpdating)
                {
                    Size formSize = this.Size;
                    // `LParam` packs x in the low 16 bits and y in the high 16 bits, which the
                    // `Point(int)` constructor unpacks.
                    Point screenPoint = new Point(unchecked((int)m.LParam.ToInt64()));
                    Point clientPoint = this.PointToClient(screenPoint);
                    // Four 10 px corner squares and four edge strips that leave out the corners.
                    // They do not overlap, so the order they are tested in does not matter.
                    Dictionary<uint, Rectangle> boxes = new Dictionary<uint, Rectangle>() {
                    {16u, new Rectangle(0, formSize.Height - 10, 10, 10)},
                    {15u, new Rectangle(10, formSize.Height - 10, formSize.Width - 20, 10)},
                    {17u, new Rectangle(formSize.Width - 10, formSize.Height - 10, 10, 10)},
                    {11u, new Rectangle(formSize.Width - 10, 10, 10, formSize.Height - 20)},
                    {14u, new Rectangle(formSize.Width - 10, 0, 10, 10)},
                    {12u, new Rectangle(10, 0, formSize.Width - 20, 10)},
                    {13u, new Rectangle(0, 0, 10, 10)},
                    {10u, new Rectangle(0, 10, 10, formSize.Height - 20)}
                };
                    foreach (KeyValuePair<uint, Rectangle> kvp in boxes)
                    {
                        if (kvp.Value.Contains(clientPoint))
                        {
                            m.Result = (IntPtr)kvp.Key;
                            handled = true;
                            break;
                        }
                    }
                }
            }
            if (!handled)
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Paints the window first so it is visible before the update check and the tutorial run.
        /// </summary>
        private void WIVU_Shown(object sender, EventArgs e)
        {
            Refresh();
            VersionManager versionManager = new VersionManager();
            versionManager.SearchForUpdates(false);
            Tutorial();
        }

        /// <summary>
        /// Lets the base handling run first, then lets a system shutdown close the window without
        /// prompts.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            // During a rewrite, closing needs confirmation. Cancelling keeps the window and its
            // tray resources alive.
            if (isUpdatingFiles)
            {
                if (MaterialMessageBox.ShowWithCancel(languageManager.words[48], languageManager.words[15]) != System.Windows.MessageBoxResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // The position is saved only when no rewrite was running.
                if (!resetedPosition)
                {
                    windowManager.SavePosition(this);
                }
            }

            // The tray icon is hidden before it and its icon are disposed, and the tooltip and
            // context menu are disposed with it.
            toolTip1.Dispose();
            contextMenuStrip1.Visible = false;
            contextMenuStrip1.Dispose();
            notifyIcon1.Visible = false;
            notifyIcon1.Icon.Dispose();
            notifyIcon1.Dispose();
        }

        private void WIVU_Load(object sender, EventArgs e)
        {
            windowManager.ApplyPosition(this);
        }

        /// <summary>
        /// Clears the stored license data and restarts the application, unless a run is in
        /// progress.
        /// </summary>
        private void buttonInfo_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isUpdating)
            {
                LicenseManager licenseManager = new LicenseManager();
                licenseManager.ClearLicenseData();
                Application.Restart();
            }
        }

        /// <summary>
        /// `isUpdating` is set before the await, so further clicks during the run are ignored.
        /// </summary>
        private async void buttonStart_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isUpdating)
            {
                isUpdating = true;
                watch.Reset();
                deactivateChildForm();
                await UpdateImportsAsync();
            }
        }

        private void buttonExit_MouseUp(object sender, MouseEventArgs e)
        {
            Application.Exit();
        }

        private void linkLabelSupport_MouseUp(object sender, MouseEventArgs e)
        {
            Process.Start("explorer.exe", "https://www.buymeacoffee.com/exampledev");
        }

        private void linkLabelBy_MouseUp(object sender, MouseEventArgs e)
        {
            Process.Start("explorer.exe", "https://vendor.example");
        }

        private void closeIcon_MouseUp(object sender, MouseEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Toggles between maximized and normal. A minimized window is left as it is.
        /// </summary>
        private void maximizeIcon_MouseUp(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                // Shrinking on restore keeps the normal size from filling the whole screen again.
                // A normal size smaller than the screen is kept as it was.
                if (this.Width >= Screen.FromControl(this).WorkingArea.Width && this.Height >= Screen.FromControl(this).WorkingArea.Height)
                {
                    this.Size = this.Size - new Size(100, 100);
                }
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Remembers the current state so a tray-icon click can restore it.
        /// </summary>
        private void minimizeIcon_MouseUp(object sender, MouseEventArgs e)
        {
            stateBeforeMinimize = WindowState;
            WindowState = FormWindowState.Minimized;
        }

        private void titleBar_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void titleBar_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Moves the window by the cursor's offset from the press point. Pressed at (50, 10) and
        /// now at (60, 15), the window moves by (10, 5), which keeps the grabbed point under the
        /// cursor.
        /// </summary>
        private void titleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                this.Update();
            }
        }

        /// <summary>
        /// Restores the state saved when the window was minimized.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            WindowState = stateBeforeMinimize;
        }

        private void closeIcon_MouseEnter(object sender, EventArgs e)
        {
            closeIcon.Image = Resources.icons8_close_window_64px_hover;
        }

        private void closeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeIcon.Image = Resources.icons8_close_window_64px;
        }

        private void maximizeIcon_MouseEnter(object sender, EventArgs e)
        {
            maximizeIcon.Image = Resources.icons8_maximize_window_64px_hover;
        }

        private void maximizeIcon_MouseLeave(object sender, EventArgs e)
        {
            maximizeIcon.Image = Resources.icons8_maximize_window_64px;
        }

        private void minimizeIcon_MouseEnter(object sender, EventArgs e)
        {
            minimizeIcon.Image = Resources.icons8_minimize_window_64px_hover;
        }

        private void minimizeIcon_MouseLeave(object sender, EventArgs e)
        {
            minimizeIcon.Image = Resources.icons8_minimize_window_64px;
        }

        /// <summary>
        /// A new `Settings` form is built on each press, separate from the `settings` field read at
        /// start-up.
        /// </summary>
        private void buttonSettings_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isUpdating)
            {
                toggleChildForm(new Settings());
            }
        }

        private void pictureBoxLogo_MouseUp(object sender, MouseEventArgs e)
        {
            Process.Start("explorer.exe", "https://vendor.example");
        }

        private void buttonHistory_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isUpdating)
            {
                toggleChildForm(new HistorySelection());
            }
        }

        private void buttonHelp_MouseUp(object sender, MouseEventArgs e)
        {
            Process.Start("explorer.exe", "https://vendor.example/WIVU/docs/");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Disposes the components container, which owns the tooltip, tray icon and context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, reads sizes, positions and texts from the form's resource file, and
        /// wires every event handler used above, including `Load` and `Shown`.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WIVU));
            this.toolTip1 = new ToolTip(this.components);
            this.minimizeIcon = new PictureBox();
            this.maximizeIcon = new PictureBox();
            this.closeIcon = new PictureBox();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.panelVersion_By = new Panel();
            this.linkLabelBy = new LinkLabel();
            this.labelVersion = new Label();
            this.panelPlayer = new Panel();
            this.labelScannedFiles = new Label();
            this.labelCurrentScan = new Label();
            this.panelBar = new Panel();
            this.panelProgress = new Panel();
            this.labelPerc = new Label();
            this.labelTimer = new Label();
            this.panelSideMenu = new Panel();
            this.labelSupport = new Label();
            this.linkLabelSupport = new LinkLabel();
            this.buttonExit = new Button();
            this.buttonHelp = new Button();
            this.buttonInfo = new Button();
            this.buttonSettings = new Button();
            this.buttonHistory = new Button();
            this.buttonStart = new Button();
            this.panelLogo = new Panel();
            this.pictureBoxLogo = new PictureBox();
            this.titleBar = new Panel();
            this.mainPanel = new Panel();
            this.panelChildForm = new Panel();
            this.pictureBoxSearching = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.minimizeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximizeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelVersion_By.SuspendLayout();
            this.panelPlayer.SuspendLayout();
            this.panelBar.SuspendLayout();
            this.panelSideMenu.SuspendLayout();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.titleBar.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.panelChildForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearching)).BeginInit();
            this.SuspendLayout();
            // 
            // minimizeIcon
            // 
            this.minimizeIcon.Cursor = Cursors.Hand;
            resources.ApplyResources(this.minimizeIcon, "minimizeIcon");
            this.minimizeIcon.Name = "minimizeIcon";
            this.minimizeIcon.TabStop = false;
            this.toolTip1.SetToolTip(this.minimizeIcon, resources.GetString("minimizeIcon.ToolTip"));
            this.minimizeIcon.MouseEnter += new EventHandler(this.minimizeIcon_MouseEnter);
            this.minimizeIcon.MouseLeave += new EventHandler(this.minimizeIcon_MouseLeave);
            this.minimizeIcon.MouseUp += new MouseEventHandler(this.minimizeIcon_MouseUp);
            // 
            // maximizeIcon
            // 
            this.maximizeIcon.Cursor = Cursors.Hand;
            resources.ApplyResources(this.maximizeIcon, "maximizeIcon");
            this.maximizeIcon.Name = "maximizeIcon";
            this.maximizeIcon.TabStop = false;
            this.toolTip1.SetToolTip(this.maximizeIcon, resources.GetString("maximizeIcon.ToolTip"));
            this.maximizeIcon.MouseEnter += new EventHandler(this.maximizeIcon_MouseEnter);
            this.maximizeIcon.MouseLeave += new EventHandler(this.maximizeIcon_MouseLeave);
            this.maximizeIcon.MouseUp += new MouseEventHandler(this.maximizeIcon_MouseUp);
            // 
            // closeIcon
            // 
            this.closeIcon.Cursor = Cursors.Hand;
            resources.ApplyResources(this.closeIcon, "closeIcon");
            this.closeIcon.Name = "closeIcon";
            this.closeIcon.TabStop = false;
            this.toolTip1.SetToolTip(this.closeIcon, resources.GetString("closeIcon.ToolTip"));
            this.closeIcon.MouseEnter += new EventHandler(this.closeIcon_MouseEnter);
            this.closeIcon.MouseLeave += new EventHandler(this.closeIcon_MouseLeave);
            this.closeIcon.MouseUp += new MouseEventHandler(this.closeIcon_MouseUp);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.MouseClick += new MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = Color.FromArgb(32, 30, 45);
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.ImageScalingSize = new Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.ForeColor = Color.White;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // panelVersion_By
            // 
            this.panelVersion_By.Controls.Add(this.linkLabelBy);
            this.panelVersion_By.Controls.Add(this.labelVersion);
            resources.ApplyResources(this.panelVersion_By, "panelVersion_By");
            this.panelVersion_By.Name = "panelVersion_By";
            // 
            // linkLabelBy
            // 
            this.linkLabelBy.ActiveLinkColor = Color.White;
            resources.ApplyResources(this.linkLabelBy, "linkLabelBy");
            this.linkLabelBy.LinkColor = Color.Aqua;
            this.linkLabelBy.Name = "linkLabelBy";
            this.linkLabelBy.TabStop = true;
            this.linkLabelBy.MouseUp += new MouseEventHandler(this.linkLabelBy_MouseUp);
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.ForeColor = Color.White;
            this.labelVersion.Name = "labelVersion";
            // 
            // panelPlayer
            // 
            this.panelPlayer.BackColor = Color.FromArgb(23, 21, 32);
            this.panelPlayer.Controls.Add(this.labelScannedFiles);
            this.panelPlayer.Controls.Add(this.labelCurrentScan);
            this.panelPlayer.Controls.Add(this.panelBar);
            this.panelPlayer.Controls.Add(this.labelPerc);
            this.panelPlayer.Controls.Add(this.labelTimer);
            this.panelPlayer.Controls.Add(this.panelVersion_By);
            resources.ApplyResources(this.panelPlayer, "panelPlayer");
            this.panelPlayer.Name = "panelPlayer";
            // 
            // labelScannedFiles
            // 
            this.labelScannedFiles.ForeColor = Color.White;
            resources.ApplyResources(this.labelScannedFiles, "labelScannedFiles");
            this.labelScannedFiles.Name = "labelScannedFiles";
            // 
            // labelCurrentScan
            // 
            this.labelCurrentScan.ForeColor = Color.White;
            resources.ApplyResources(this.labelCurrentScan, "labelCurrentScan");
            this.labelCurrentScan.Name = "labelCurrentScan";
            // 
            // panelBar
            // 
            resources.ApplyResources(this.panelBar, "panelBar");
            this.panelBar.BackColor = Color.FromArgb(36, 33, 50);
            this.panelBar.Controls.Add(this.panelProgress);
            this.panelBar.Name = "panelBar";
            // 
            // panelProgress
            // 
            resources.ApplyResources(this.panelProgress, "panelProgress");
            this.panelProgress.BackColor = Color.Green;
            this.panelProgress.Name = "panelProgress";
            // 
            // labelPerc
            // 
            resources.ApplyResources(this.labelPerc, "labelPerc");
            this.labelPerc.ForeColor = Color.LightGray;
            this.labelPerc.Name = "labelPerc";
            // 
            // labelTimer
            // 
            resources.ApplyResources(this.labelTimer, "labelTimer");
            this.labelTimer.ForeColor = Color.LightGray;
            this.labelTimer.Name = "labelTimer";
            // 
            // panelSideMenu
            // 
            resources.ApplyResources(this.panelSideMenu, "panelSideMenu");
            this.panelSideMenu.BackColor = Color.FromArgb(11, 7, 17);
            this.panelSideMenu.Controls.Add(this.labelSupport);
            this.panelSideMenu.Controls.Add(this.linkLabelSupport);
            this.panelSideMenu.Controls.Add(this.buttonExit);
            this.panelSideMenu.Controls.Add(this.buttonHelp);
            this.panelSideMenu.Controls.Add(this.buttonInfo);
            this.panelSideMenu.Controls.Add(this.buttonSettings);
            this.panelSideMenu.Controls.Add(this.buttonHistory);
            this.panelSideMenu.Controls.Add(this.buttonStart);
            this.panelSideMenu.Controls.Add(this.panelLogo);
            this.panelSideMenu.Name = "panelSideMenu";
            // 
            // labelSupport
            // 
            resources.ApplyResources(this.labelSupport, "labelSupport");
            this.labelSupport.ForeColor = Color.White;
            this.labelSupport.Name = "labelSupport";
            // 
            // linkLabelSupport
            // 
            this.linkLabelSupport.ActiveLinkColor = Color.White;
            resources.ApplyResources(this.linkLabelSupport, "linkLabelSupport");
            this.linkLabelSupport.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelSupport.LinkColor = Color.Cyan;
            this.linkLabelSupport.Name = "linkLabelSupport";
            this.linkLabelSupport.TabStop = true;
            this.linkLabelSupport.MouseUp += new MouseEventHandler(this.linkLabelSupport_MouseUp);
            // 
            // buttonExit
            // 
            this.buttonExit.Cursor = Cursors.Hand;
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.FlatAppearance.BorderSize = 0;
            this.buttonExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(23, 21, 32);
            this.buttonExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(24, 22, 34);
            this.buttonExit.ForeColor = Color.Silver;
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.MouseUp += new MouseEventHandler(this.buttonExit_MouseUp);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Cursor = Cursors.Hand;
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = Color.FromArgb(23, 21, 32);
            this.buttonHelp.FlatAppearance.MouseOverBackColor = Color.FromArgb(24, 22, 34);
            this.buttonHelp.ForeColor = Color.Silver;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.MouseUp += new MouseEventHandler(this.buttonHelp_MouseUp);
            // 
            // buttonInfo
            // 
            this.buttonInfo.Cursor = Cursors.Hand;
            resources.ApplyResources(this.buttonInfo, "buttonInfo");
            this.buttonInfo.FlatAppearance.BorderSize = 0;
            this.buttonInfo.FlatAppearance.MouseDownBackColor = Color.FromArgb(23, 21, 32);
            this.buttonInfo.FlatAppearance.MouseOverBackColor = Color.FromArgb(24, 22, 34);
            this.buttonInfo.ForeColor = Color.Silver;
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.MouseUp += new MouseEventHandler(this.buttonInfo_MouseUp);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Cursor = Cursors.Hand;
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            this.buttonSettings.FlatAppearance.BorderSize = 0;
            this.buttonSettings.FlatAppearance.MouseDownBackColor = Color.FromArgb(23, 21, 32);
            this.buttonSettings.FlatAppearance.MouseOverBackColor = Color.FromArgb(24, 22, 34);
            this.buttonSettings.ForeColor = Color.Silver;
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.MouseUp += new MouseEventHandler(this.buttonSettings_MouseUp);
            // 
            // buttonHistory
            // 
            this.buttonHistory.Cursor = Cursors.Hand;
            resources.ApplyResources(this.buttonHistory, "buttonHistory");
            this.buttonHistory.FlatAppearance.BorderSize = 0;
            this.buttonHistory.FlatAppearance.MouseDownBackColor = Color.FromArgb(23, 21, 32);
            this.buttonHistory.FlatAppearance.MouseOverBackColor = Color.FromArgb(24, 22, 34);
            this.buttonHistory.ForeColor = Color.Silver;
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.UseVisualStyleBackColor = true;
            this.buttonHistory.MouseUp += new MouseEventHandler(this.buttonHistory_MouseUp);
            // 
            // buttonStart
            // 
            this.buttonStart.Cursor = Cursors.Hand;
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.FlatAppearance.BorderSize = 0;
            this.buttonStart.FlatAppearance.MouseDownBackColor = Color.FromArgb(23, 21, 32);
            this.buttonStart.FlatAppearance.MouseOverBackColor = Color.FromArgb(24, 22, 34);
            this.buttonStart.ForeColor = Color.Silver;
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.MouseUp += new MouseEventHandler(this.buttonStart_MouseUp);
            // 
            // panelLogo
            // 
            this.panelLogo.Controls.Add(this.pictureBoxLogo);
            resources.ApplyResources(this.panelLogo, "panelLogo");
            this.panelLogo.Name = "panelLogo";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Cursor = Cursors.Hand;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.MouseUp += new MouseEventHandler(this.pictureBoxLogo_MouseUp);
            // 
            // titleBar
            // 
            this.titleBar.BackColor = Color.FromArgb(39, 37, 54);
            this.titleBar.Controls.Add(this.minimizeIcon);
            this.titleBar.Controls.Add(this.maximizeIcon);
            this.titleBar.Controls.Add(this.closeIcon);
            this.titleBar.Cursor = Cursors.SizeAll;
            resources.ApplyResources(this.titleBar, "titleBar");
            this.titleBar.Name = "titleBar";
            this.titleBar.MouseDown += new MouseEventHandler(this.titleBar_MouseDown);
            this.titleBar.MouseMove += new MouseEventHandler(this.titleBar_MouseMove);
            this.titleBar.MouseUp += new MouseEventHandler(this.titleBar_MouseUp);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.panelChildForm);
            this.mainPanel.Controls.Add(this.panelPlayer);
            this.mainPanel.Controls.Add(this.titleBar);
            this.mainPanel.Controls.Add(this.panelSideMenu);
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Name = "mainPanel";
            // 
            // panelChildForm
            // 
            this.panelChildForm.BackColor = Color.FromArgb(32, 30, 45);
            resources.ApplyResources(this.panelChildForm, "panelChildForm");
            this.panelChildForm.Controls.Add(this.pictureBoxSearching);
            this.panelChildForm.Name = "panelChildForm";
            // 
            // pictureBoxSearching
            // 
            resources.ApplyResources(this.pictureBoxSearching, "pictureBoxSearching");
            this.pictureBoxSearching.Name = "pictureBoxSearching";
            this.pictureBoxSearching.TabStop = false;
            // 
            // WIVU
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(11, 7, 17);
            this.Controls.Add(this.mainPanel);
            this.Cursor = Cursors.Default;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "WIVU";
            this.Load += new EventHandler(this.WIVU_Load);
            this.Shown += new EventHandler(this.WIVU_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.minimizeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximizeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelVersion_By.ResumeLayout(false);
            this.panelPlayer.ResumeLayout(false);
            this.panelBar.ResumeLayout(false);
            this.panelSideMenu.ResumeLayout(false);
            this.panelLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.titleBar.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.panelChildForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearching)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
