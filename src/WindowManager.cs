/*
 * SavePosition writes five lines that ApplyPosition reads back in the same order, both passing
 * through CipherManager with one key.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WIVU
{
    /// <summary>
    /// Keeps the main window's location, size and state, encrypted, between runs.
    /// </summary>
    class WindowManager
    {
        private string positionFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WIVU\\mMca6SWhZa.brk";

        public void SavePosition(Form form)
        {
            // Outside the Normal state, Bounds is the maximized or minimized rectangle, so
            // RestoreBounds supplies the normal one.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            // Minimized is stored as Normal, so a later run never opens minimized.
            FormWindowState state = form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState;
            // E.g. "100\n50\n800\n600\nMaximized"; the state goes in by name and Enum.Parse reads
            // it back.
            string position = bounds.X + "\n" + bounds.Y + "\n" + bounds.Width + "\n" + bounds.Height + "\n" + state;
            File.WriteAllText(positionFile, CipherManager.Encrypt(position, "WINDOW_CIPHER_KEY_PLACEHOLDER"));
        }

        public void ApplyPosition(Form form)
        {
            if (File.Exists(positionFile))
            {
                string[] position = CipherManager.Decrypt(File.ReadAllText(positionFile), "WINDOW_CIPHER_KEY_PLACEHOLDER").Split('\n');
                // Manual makes the form keep the stored Bounds instead of a start placement such
                // as centering.
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(int.Parse(position[0]), int.Parse(position[1]), int.Parse(position[2]), int.Parse(position[3]));
                form.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), position[4]);
            }
        }
    }
}
