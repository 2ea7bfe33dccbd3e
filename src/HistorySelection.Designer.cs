using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WIVU
{
    partial class HistorySelection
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
            this.components = new System.ComponentModel.Container();
            this.labelText = new System.Windows.Forms.Label();
            this.historyComboBox = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelHistory = new System.Windows.Forms.Panel();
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
            this.labelText.TabIndex = 2;
            this.labelText.Text = "Select the history date:";
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // historyComboBox
            // 
            this.historyComboBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.historyComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.historyComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.historyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.historyComboBox.Font = new System.Drawing.Font("Nirmala UI Semilight", 10F);
            this.historyComboBox.ForeColor = System.Drawing.Color.Black;
            this.historyComboBox.FormattingEnabled = true;
            this.historyComboBox.IntegralHeight = false;
            this.historyComboBox.Items.AddRange(new object[] {
            ""});
            this.historyComboBox.Location = new System.Drawing.Point(0, 29);
            this.historyComboBox.Name = "historyComboBox";
            this.historyComboBox.Size = new System.Drawing.Size(725, 36);
            this.historyComboBox.TabIndex = 17;
            this.historyComboBox.SelectedValueChanged += new System.EventHandler(this.historyComboBox_SelectedValueChanged);
            // 
            // panelHistory
            // 
            this.panelHistory.AutoScroll = true;
            this.panelHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHistory.ForeColor = System.Drawing.Color.White;
            this.panelHistory.Location = new System.Drawing.Point(0, 65);
            this.panelHistory.Name = "panelHistory";
            this.panelHistory.Size = new System.Drawing.Size(725, 385);
            this.panelHistory.TabIndex = 18;
            // 
            // HistorySelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.ClientSize = new System.Drawing.Size(725, 450);
            this.Controls.Add(this.panelHistory);
            this.Controls.Add(this.historyComboBox);
            this.Controls.Add(this.labelText);
            this.Font = new System.Drawing.Font("Nirmala UI Semilight", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HistorySelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History Selection";
            this.Load += new System.EventHandler(this.HistorySelection_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ComboBox historyComboBox;
        private ToolTip toolTip1;
        private Panel panelHistory;
    }
}
