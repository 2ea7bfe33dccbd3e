// Stand-in for the BespokeFusion MaterialMessageBox package (WPF, not served here): a plain
// Windows Forms box with the text, an OK button and, where asked, a Cancel button. It returns
// what the person pressed.
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows
{
    /// <summary>
    /// Only OK and Cancel exist in this stub; the WPF enum also has None, Yes and No, with OK and
    /// Cancel at the same values 1 and 2.
    /// </summary>
    public enum MessageBoxResult
    {
        OK = 1,
        Cancel = 2
    }
}

namespace BespokeFusion
{
    public static class MaterialMessageBox
    {
        public static System.Windows.MessageBoxResult Show(string message, string title)
        {
            return ShowBox(message, title, false);
        }

        public static System.Windows.MessageBoxResult ShowWithCancel(string message)
        {
            return ShowBox(message, "", true);
        }

        public static System.Windows.MessageBoxResult ShowWithCancel(string message, string title)
        {
            return ShowBox(message, title, true);
        }

        public static System.Windows.MessageBoxResult ShowError(string message)
        {
            return ShowBox(message, "Error", false);
        }

        private static System.Windows.MessageBoxResult ShowBox(string message, string title, bool withCancel)
        {
            using (Form box = new Form())
            {
                box.Text = title;
                box.ClientSize = new Size(560, 300);
                box.StartPosition = FormStartPosition.CenterScreen;
                box.TopMost = true;

                TextBox text = new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Vertical,
                    Dock = DockStyle.Fill,
                    Text = message.Replace("\r\n", "\n").Replace("\n", "\r\n")
                };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(ok);
                box.AcceptButton = ok;
                if (withCancel)
                {
                    Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                    buttons.Controls.Add(cancel);
                    box.CancelButton = cancel;
                }
                box.Controls.Add(text);
                box.Controls.Add(buttons);

                return box.ShowDialog() == DialogResult.OK ? System.Windows.MessageBoxResult.OK : System.Windows.MessageBoxResult.Cancel;
            }
        }
    }
}
