// Stand-in for the CodeProject FolderBrowserDialogEx class: a small dialog titled Title whose
// edit box holds SelectedPath. OK returns DialogResult.OK with the edit box's text.
using System.Windows.Forms;

namespace WIVU
{
    public class FolderBrowserDialogEx : Form
    {
        private TextBox editBox = new TextBox { Dock = DockStyle.Top };

        public FolderBrowserDialogEx()
        {
            ClientSize = new System.Drawing.Size(500, 70);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(editBox);
            Controls.Add(buttons);
        }

        public string Title { get => Text; set => Text = value; }

        public bool ShowEditbox { get => editBox.Visible; set => editBox.Visible = value; }

        public string SelectedPath { get => editBox.Text; set => editBox.Text = value; }
    }
}
