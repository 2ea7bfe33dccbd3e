using System.ComponentModel;
using System.Windows.Forms;

namespace WIVU
{
    partial class FileSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelText = new System.Windows.Forms.Label();
            this.panelFiles = new System.Windows.Forms.Panel();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.buttonNone = new System.Windows.Forms.Button();
            this.buttonAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelText.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold);
            this.labelText.ForeColor = System.Drawing.Color.White;
            this.labelText.Location = new System.Drawing.Point(0, 0);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(725, 29);
            this.labelText.TabIndex = 0;
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFiles
            // 
            this.panelFiles.AutoScroll = true;
            this.panelFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiles.ForeColor = System.Drawing.Color.White;
            this.panelFiles.Location = new System.Drawing.Point(0, 29);
            this.panelFiles.Name = "panelFiles";
            this.panelFiles.Size = new System.Drawing.Size(725, 371);
            this.panelFiles.TabIndex = 1;
            // 
            // buttonContinue
            // 
            this.buttonContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonContinue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonContinue.FlatAppearance.BorderSize = 0;
            this.buttonContinue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonContinue.ForeColor = System.Drawing.Color.Silver;
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(725, 50);
            this.buttonContinue.TabIndex = 2;
            this.buttonContinue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonContinue_MouseUp);
            // 
            // buttonNone
            // 
            this.buttonNone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNone.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonNone.FlatAppearance.BorderSize = 0;
            this.buttonNone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNone.ForeColor = System.Drawing.Color.Silver;
            this.buttonNone.Name = "buttonNone";
            this.buttonNone.Size = new System.Drawing.Size(725, 50);
            this.buttonNone.TabIndex = 3;
            this.buttonNone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonNone_MouseUp);
            // 
            // buttonAll
            // 
            this.buttonAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAll.FlatAppearance.BorderSize = 0;
            this.buttonAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAll.ForeColor = System.Drawing.Color.Silver;
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new System.Drawing.Size(725, 50);
            this.buttonAll.TabIndex = 4;
            this.buttonAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonAll_MouseUp);
            // 
            // FileSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.ClientSize = new System.Drawing.Size(725, 450);
            this.Controls.Add(this.panelFiles);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonNone);
            this.Controls.Add(this.buttonAll);
            this.Controls.Add(this.labelText);
            this.Font = new System.Drawing.Font("Nirmala UI Semilight", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelText;
        private Panel panelFiles;
        private Button buttonContinue;
        private Button buttonNone;
        private Button buttonAll;
    }
}
