using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using BespokeFusion;

namespace WIVU
{
    /// <summary>
    /// Reads the newest version number, as plain text, from the UpdateUrl address of App.config and
    /// offers the installer when it is newer than this version.
    /// </summary>
    class VersionManager
    {
        private LanguageManager languageManager = new LanguageManager();

        // At start (userRequest false) it checks only when the setting is on and stays silent on
        // errors and when nothing is newer.
        public void SearchForUpdates(bool userRequest)
        {
            if (!userRequest && !new Settings().SearchForUpdates)
                return;

            languageManager.SetWords();
            try
            {
                string newest;
                using (WebClient client = new WebClient())
                    newest = client.DownloadString(ConfigurationManager.AppSettings["UpdateUrl"]).Trim();

                if (new Version(newest) > new Version("2.3.5"))
                {
                    if (MaterialMessageBox.ShowWithCancel(languageManager.words[34], languageManager.words[36]) == System.Windows.MessageBoxResult.OK)
                        Process.Start("explorer.exe", "https://vendor.example/WIVU/download/");
                }
                else if (userRequest)
                {
                    MaterialMessageBox.Show(languageManager.words[50], languageManager.words[36]);
                }
            }
            catch (Exception exception)
            {
                if (userRequest)
                    MaterialMessageBox.ShowError(exception.Message);
            }
        }
    }
}
