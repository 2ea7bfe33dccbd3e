using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
namespace WIVU
{
    public class Settings : Form
    {
        public bool NotifyWhenDone = true;
        public bool SearchForUpdates = true;
        public int maskCharactersCount = 1;
        public bool SkipCommitSelection = false;
        public bool SkipFileSelection = false;
        public bool SkipSummary = false;
        public string[] IgnoredExtensions = null;
        bool hasChanges = false;
        string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WIVU\\";
        LanguageManager languageManager = new LanguageManager();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Settings()
        {
            InitializeComponent();
            maskedTextBox1.Text = "V";
            languageManager.SetWords();
            this.Text = languageManager.words[18];
            SetLanguage();
            UpdateUI();
        }

        private void UpdateUI()
        {
            ReadSettings();
            checkBoxNotify.Checked = NotifyWhenDone;
            checkBoxUpdates.Checked = SearchForUpdates;
            checkBoxCommitSel.Checked = SkipCommitSelection;
            checkBoxSummary.Checked = SkipSummary;
            checkBoxFileSele.Checked = SkipFileSelection;
            if (IgnoredExtensions != null)
            {
                foreach (string extension in IgnoredExtensions)
                {
                    ignoredFileExtensions.SetItemChecked(ignoredFileExtensions.Items.IndexOf(extension), true);
                }
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCheckUpdates = new System.Windows.Forms.Button();
            this.buttonResetPosition = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxUpdates = new System.Windows.Forms.CheckBox();
            this.checkBoxNotify = new System.Windows.Forms.CheckBox();
            this.checkBoxSummary = new System.Windows.Forms.CheckBox();
            this.checkBoxCommitSel = new System.Windows.Forms.CheckBox();
            this.checkBoxFileSele = new System.Windows.Forms.CheckBox();
            this.ignoredFileExtensions = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCheckUpdates);
            this.panel1.Controls.Add(this.buttonResetPosition);
            this.panel1.Controls.Add(this.buttonReset);
            this.panel1.Controls.Add(this.buttonSaveSettings);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 560);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 60);
            this.panel1.TabIndex = 19;
            // 
            // buttonCheckUpdates
            // 
            this.buttonCheckUpdates.AutoSize = true;
            this.buttonCheckUpdates.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonCheckUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckUpdates.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonCheckUpdates.FlatAppearance.BorderSize = 0;
            this.buttonCheckUpdates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonCheckUpdates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonCheckUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckUpdates.ForeColor = System.Drawing.Color.Silver;
            this.buttonCheckUpdates.Image = ((System.Drawing.Image)(resources.GetObject("buttonCheckUpdates.Image")));
            this.buttonCheckUpdates.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCheckUpdates.Location = new System.Drawing.Point(269, 0);
            this.buttonCheckUpdates.MinimumSize = new System.Drawing.Size(0, 60);
            this.buttonCheckUpdates.Name = "buttonCheckUpdates";
            this.buttonCheckUpdates.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.buttonCheckUpdates.Size = new System.Drawing.Size(465, 60);
            this.buttonCheckUpdates.TabIndex = 7;
            this.buttonCheckUpdates.Text = "Check for WIVU Updates";
            this.buttonCheckUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCheckUpdates.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCheckUpdates.UseVisualStyleBackColor = true;
            this.buttonCheckUpdates.SizeChanged += new System.EventHandler(this.buttonCheckUpdates_SizeChanged);
            this.buttonCheckUpdates.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonCheckUpdates_MouseUp);
            // 
            // buttonResetPosition
            // 
            this.buttonResetPosition.AutoSize = true;
            this.buttonResetPosition.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonResetPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonResetPosition.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonResetPosition.FlatAppearance.BorderSize = 0;
            this.buttonResetPosition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonResetPosition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonResetPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetPosition.ForeColor = System.Drawing.Color.Silver;
            this.buttonResetPosition.Image = ((System.Drawing.Image)(resources.GetObject("buttonResetPosition.Image")));
            this.buttonResetPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonResetPosition.Location = new System.Drawing.Point(734, 0);
            this.buttonResetPosition.MinimumSize = new System.Drawing.Size(0, 60);
            this.buttonResetPosition.Name = "buttonResetPosition";
            this.buttonResetPosition.Size = new System.Drawing.Size(173, 60);
            this.buttonResetPosition.TabIndex = 5;
            this.buttonResetPosition.Text = "Reset Window";
            this.buttonResetPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonResetPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonResetPosition.UseVisualStyleBackColor = true;
            this.buttonResetPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonResetPosition_MouseUp);
            // 
            // buttonReset
            // 
            this.buttonReset.AutoSize = true;
            this.buttonReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReset.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonReset.FlatAppearance.BorderSize = 0;
            this.buttonReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReset.ForeColor = System.Drawing.Color.Silver;
            this.buttonReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset.Image")));
            this.buttonReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonReset.Location = new System.Drawing.Point(99, 0);
            this.buttonReset.MinimumSize = new System.Drawing.Size(0, 60);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(170, 60);
            this.buttonReset.TabIndex = 6;
            this.buttonReset.Text = "Reset Settings";
            this.buttonReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonReset_MouseUp);
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.AutoSize = true;
            this.buttonSaveSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSaveSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSaveSettings.FlatAppearance.BorderSize = 0;
            this.buttonSaveSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonSaveSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveSettings.ForeColor = System.Drawing.Color.Silver;
            this.buttonSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveSettings.Image")));
            this.buttonSaveSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSaveSettings.Location = new System.Drawing.Point(907, 0);
            this.buttonSaveSettings.MinimumSize = new System.Drawing.Size(0, 60);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(93, 60);
            this.buttonSaveSettings.TabIndex = 3;
            this.buttonSaveSettings.Text = "Save";
            this.buttonSaveSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSaveSettings_MouseUp);
            // 
            // buttonClose
            // 
            this.buttonClose.AutoSize = true;
            this.buttonClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(24, 22, 34);
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.ForeColor = System.Drawing.Color.Silver;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(0, 0);
            this.buttonClose.MinimumSize = new System.Drawing.Size(0, 60);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(99, 60);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonClose_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.MinimumSize = new System.Drawing.Size(0, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 42);
            this.label2.TabIndex = 19;
            this.label2.Text = "Version identifier (case insensitive):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.BackColor = System.Drawing.Color.FromArgb(23, 21, 32);
            this.maskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox1.Culture = new System.Globalization.CultureInfo("en-US");
            this.maskedTextBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.maskedTextBox1.Font = new System.Drawing.Font("Nirmala UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox1.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox1.Location = new System.Drawing.Point(300, 2);
            this.maskedTextBox1.Mask = "\\?L=";
            this.maskedTextBox1.MinimumSize = new System.Drawing.Size(4, 46);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(100, 46);
            this.maskedTextBox1.TabIndex = 20;
            this.maskedTextBox1.ValidatingType = typeof(int);
            this.maskedTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.maskedTextBox1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 250);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel3.Size = new System.Drawing.Size(1000, 50);
            this.panel3.TabIndex = 21;
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.comboBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Nirmala UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.ForeColor = System.Drawing.Color.Black;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.ItemHeight = 28;
            this.comboBox1.Location = new System.Drawing.Point(159, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(142, 36);
            this.comboBox1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.MinimumSize = new System.Drawing.Size(0, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 42);
            this.label1.TabIndex = 17;
            this.label1.Text = "Display language:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 300);
            this.panel2.MinimumSize = new System.Drawing.Size(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel2.Size = new System.Drawing.Size(1000, 50);
            this.panel2.TabIndex = 20;
            // 
            // checkBoxUpdates
            // 
            this.checkBoxUpdates.Checked = true;
            this.checkBoxUpdates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxUpdates.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxUpdates.ForeColor = System.Drawing.Color.White;
            this.checkBoxUpdates.Location = new System.Drawing.Point(0, 50);
            this.checkBoxUpdates.MinimumSize = new System.Drawing.Size(0, 50);
            this.checkBoxUpdates.Name = "checkBoxUpdates";
            this.checkBoxUpdates.Size = new System.Drawing.Size(1000, 50);
            this.checkBoxUpdates.TabIndex = 3;
            this.checkBoxUpdates.Text = "Auto search for WIVU updates";
            this.checkBoxUpdates.UseVisualStyleBackColor = true;
            this.checkBoxUpdates.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxUpdates_MouseUp);
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.Checked = true;
            this.checkBoxNotify.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxNotify.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxNotify.ForeColor = System.Drawing.Color.White;
            this.checkBoxNotify.Location = new System.Drawing.Point(0, 0);
            this.checkBoxNotify.MinimumSize = new System.Drawing.Size(0, 50);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.Size = new System.Drawing.Size(1000, 50);
            this.checkBoxNotify.TabIndex = 1;
            this.checkBoxNotify.Text = "Notify when WIVU is done updating";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            this.checkBoxNotify.CheckedChanged += new System.EventHandler(this.checkBoxNotify_CheckedChanged);
            // 
            // checkBoxSummary
            // 
            this.checkBoxSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxSummary.ForeColor = System.Drawing.Color.White;
            this.checkBoxSummary.Location = new System.Drawing.Point(0, 200);
            this.checkBoxSummary.MinimumSize = new System.Drawing.Size(0, 50);
            this.checkBoxSummary.Name = "checkBoxSummary";
            this.checkBoxSummary.Size = new System.Drawing.Size(1000, 50);
            this.checkBoxSummary.TabIndex = 23;
            this.checkBoxSummary.Text = "Skip summary";
            this.checkBoxSummary.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommitSel
            // 
            this.checkBoxCommitSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxCommitSel.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxCommitSel.ForeColor = System.Drawing.Color.White;
            this.checkBoxCommitSel.Location = new System.Drawing.Point(0, 100);
            this.checkBoxCommitSel.MinimumSize = new System.Drawing.Size(0, 50);
            this.checkBoxCommitSel.Name = "checkBoxCommitSel";
            this.checkBoxCommitSel.Size = new System.Drawing.Size(1000, 50);
            this.checkBoxCommitSel.TabIndex = 22;
            this.checkBoxCommitSel.Text = "Skip commit selection";
            this.checkBoxCommitSel.UseVisualStyleBackColor = true;
            // 
            // checkBoxFileSele
            // 
            this.checkBoxFileSele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxFileSele.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxFileSele.ForeColor = System.Drawing.Color.White;
            this.checkBoxFileSele.Location = new System.Drawing.Point(0, 150);
            this.checkBoxFileSele.MinimumSize = new System.Drawing.Size(0, 50);
            this.checkBoxFileSele.Name = "checkBoxFileSele";
            this.checkBoxFileSele.Size = new System.Drawing.Size(1000, 50);
            this.checkBoxFileSele.TabIndex = 24;
            this.checkBoxFileSele.Text = "Skip file selection";
            this.checkBoxFileSele.UseVisualStyleBackColor = true;
            // 
            // ignoredFileExtensions
            // 
            this.ignoredFileExtensions.BackColor = System.Drawing.Color.FromArgb(32, 30, 45);
            this.ignoredFileExtensions.CheckOnClick = true;
            this.ignoredFileExtensions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ignoredFileExtensions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ignoredFileExtensions.ForeColor = System.Drawing.Color.White;
            this.ignoredFileExtensions.FormattingEnabled = true;
            this.ignoredFileExtensions.Items.AddRange(new object[] {
            ".2gp",
            ".3g2",
            ".7z",
            ".ai",
            ".aif",
            ".apk",
            ".arj",
            ".avi",
            ".bak",
            ".bat",
            ".bin",
            ".bmp",
            ".cab",
            ".cda",
            ".cfg",
            ".cgi",
            ".com",
            ".cpl",
            ".csv",
            ".cur",
            ".dat",
            ".db",
            ".dbf",
            ".deb",
            ".dll",
            ".dmg",
            ".dmp",
            ".drv",
            ".email",
            ".eml",
            ".emlx",
            ".exe",
            ".flv",
            ".fnt",
            ".fon",
            ".gadget",
            ".gif",
            ".h264",
            ".icns",
            ".ico",
            ".ini",
            ".ink",
            ".ipa",
            ".iso",
            ".jar",
            ".jpeg",
            ".jpg",
            ".key",
            ".log",
            ".m4v",
            ".mdb",
            ".mid",
            ".mkv",
            ".mov",
            ".mp3",
            ".mp4",
            ".mpa",
            ".mpeg",
            ".mpg",
            ".msg",
            ".msi",
            ".odp",
            ".ods",
            ".oft",
            ".ogg",
            ".ost",
            ".otf",
            ".pkg",
            ".pl",
            ".png",
            ".pps",
            ".ppt",
            ".pptx",
            ".ps",
            ".psd",
            ".pst",
            ".py",
            ".rar",
            ".rm",
            ".rpm",
            ".sav",
            ".sql",
            ".svg",
            ".swf",
            ".sys",
            ".tar",
            ".tar.gz",
            ".tif",
            ".tiff",
            ".tmp",
            ".toast",
            ".ttf",
            ".vcd",
            ".vcf",
            ".vob",
            ".wav",
            ".wma",
            ".wmv",
            ".wpl",
            ".wsf",
            ".xls",
            ".xlsm",
            ".xlsx",
            ".xml",
            ".z",
            ".zip"});
            this.ignoredFileExtensions.Location = new System.Drawing.Point(0, 392);
            this.ignoredFileExtensions.Name = "ignoredFileExtensions";
            this.ignoredFileExtensions.Size = new System.Drawing.Size(1000, 168);
            this.ignoredFileExtensions.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 350);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.MinimumSize = new System.Drawing.Size(0, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1000, 42);
            this.label3.TabIndex = 26;
            this.label3.Text = "Extensions ignored during the directory search:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label3, "Ignoring video and image extensions will drastically increase performance");
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(32, 30, 45);
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.ignoredFileExtensions);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.checkBoxSummary);
            this.Controls.Add(this.checkBoxFileSele);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBoxCommitSel);
            this.Controls.Add(this.checkBoxUpdates);
            this.Controls.Add(this.checkBoxNotify);
            this.Font = new System.Drawing.Font("Nirmala UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public void ReadSettings()
        {
            if (System.IO.File.Exists(appDataPath + "ymJiYKU43H.brk"))
            {
                var lines = CipherManager.Decrypt(System.IO.File.ReadAllText(appDataPath + "ymJiYKU43H.brk"), "SETTINGS_CIPHER_KEY_PLACEHOLDER").Split(new string[] { "\n" }, StringSplitOptions.None);
                if (lines.Length >= 8)
                {
                    if (lines[0] == "True")
                    {
                        NotifyWhenDone = true;
                    }
                    else
                    {
                        NotifyWhenDone = false;
                    }
                    if (lines[1] == "True")
                    {
                        SearchForUpdates = true;
                    }
                    else
                    {
                        SearchForUpdates = false;
                    }
                    if (lines[2] == "True")
                    {
                        SkipCommitSelection = true;
                    }
                    else
                    {
                        SkipCommitSelection = false;
                    }
                    if (lines[3] == "True")
                    {
                        SkipFileSelection = true;
                    }
                    else
                    {
                        SkipFileSelection = false;
                    }
                    if (lines[4] == "True")
                    {
                        SkipSummary = true;
                    }
                    else
                    {
                        SkipSummary = false;
                    }
                    if (lines[5] != "" && lines[5] != null && lines[5] != "True" && lines[5] != "False" && lines[5] != "English" && lines[5] != "Portuguese")
                    {
                        maskCharactersCount = lines[5].Length;

                        maskedTextBox1.Mask = "\\?";
                        for (int i = 1; i <= maskCharactersCount; i++)
                        {
                            maskedTextBox1.Mask += "L";
                        }
                        maskedTextBox1.Mask += "=";
                        maskedTextBox1.Text = lines[5];
                    }
                    if (lines[6] != "" && lines[6] != null && lines[6] != "True" && lines[6] != "False" && lines[6] != "English" && lines[6] != "Portuguese")
                    {
                        IgnoredExtensions = lines[6].Split('~');
                    }
                    string language = lines[lines.Length - 1];
                    if (languageManager.currentLanguage == "Portuguese")
                    {
                        if (language == "English")
                        {
                            language = "Inglês";
                        }
                        else if (language == "Portuguese")
                        {
                            language = "Português";
                        }
                    }
                    if (language != "" && language != null && language != "True" && language != "False")
                    {
                        comboBox1.SelectedItem = language;
                    }
                }
            }
        }

        void SaveSettings()
        {
            string language = comboBox1.SelectedItem.ToString();
            if (language == "Inglês")
            {
                language = "English";
            }
            else if (language == "Português")
            {
                language = "Portuguese";
            }

            string mask = maskedTextBox1.Text.Replace("?", "").Replace("=", "").Replace(" ", "");

            String[] ignoredExtensions = new string[110];
            int i = 0;
            foreach (object itemChecked in ignoredFileExtensions.CheckedItems)
            {
                ignoredExtensions[i] = itemChecked.ToString();
                i++;
            }

            string settingsString = checkBoxNotify.Checked.ToString() + '\n'
                + checkBoxUpdates.Checked.ToString() + '\n' + checkBoxCommitSel.Checked.ToString() + '\n' + checkBoxFileSele.Checked.ToString() + '\n'
                + checkBoxSummary.Checked.ToString() + '\n' + mask + '\n';
            settingsString += String.Join("~", ignoredExtensions.Where(s => !String.IsNullOrEmpty(s)));
            settingsString += '\n' + language;
            System.IO.File.WriteAllText(appDataPath + "ymJiYKU43H.brk", CipherManager.Encrypt(settingsString, "SETTINGS_CIPHER_KEY_PLACEHOLDER"));
            hasChanges = false;
            Application.Restart();
        }
        void SetLanguage()
        {
            checkBoxNotify.Text = languageManager.words[20];
            checkBoxUpdates.Text = languageManager.words[21];
            checkBoxCommitSel.Text = languageManager.words[53];
            checkBoxFileSele.Text = languageManager.words[55];
            checkBoxSummary.Text = languageManager.words[54];
            label1.Text = languageManager.words[22];
            buttonClose.Text = languageManager.words[23];
            buttonSaveSettings.Text = languageManager.words[24];
            buttonReset.Text = languageManager.words[25];
            buttonCheckUpdates.Text = languageManager.words[45];
            string[] items = new string[] { languageManager.words[31], languageManager.words[32] };
            comboBox1.DataSource = items;
            label2.Text = languageManager.words[33];
            buttonResetPosition.Text = languageManager.words[39];
            label3.Text = languageManager.words[38];
            toolTip1.SetToolTip(label3, languageManager.words[60]);
        }

        private void buttonSaveSettings_MouseUp(object sender, MouseEventArgs e)
        {
            SaveSettings();
        }

        private void checkBoxNotify_CheckedChanged(object sender, EventArgs e)
        {
            NotifyWhenDone = checkBoxNotify.Checked;
            hasChanges = true;
        }

        private void checkBoxUpdates_MouseUp(object sender, MouseEventArgs e)
        {
            SearchForUpdates = checkBoxUpdates.Checked;
            hasChanges = true;
        }

        private void buttonClose_MouseUp(object sender, MouseEventArgs e)
        {
            if (hasChanges)
            {
                if (BespokeFusion.MaterialMessageBox.ShowWithCancel(languageManager.words[13]) != System.Windows.MessageBoxResult.OK)
                {
                    return;
                }
            }
            WIVU parent = new WIVU();
            parent.deactivateChildForm();
        }

        private void buttonReset_MouseUp(object sender, MouseEventArgs e)
        {
            if (BespokeFusion.MaterialMessageBox.ShowWithCancel(languageManager.words[14], languageManager.words[15]) == System.Windows.MessageBoxResult.OK)
            {
                System.IO.File.Delete(appDataPath + "ymJiYKU43H.brk");
                System.IO.File.Delete(appDataPath + "mMca6SWhZa.brk");
                hasChanges = false;
                WIVU.resetedPosition = true;
                Application.Restart();
            }
        }

        private void buttonResetPosition_MouseUp(object sender, MouseEventArgs e)
        {
            System.IO.File.Delete(appDataPath + "mMca6SWhZa.brk");
            hasChanges = false;
            WIVU.resetedPosition = true;
            Application.Restart();
        }

        private void buttonCheckUpdates_MouseUp(object sender, MouseEventArgs e)
        {
            VersionManager versionManager = new VersionManager();
            versionManager.SearchForUpdates(true);
        }

        private void buttonCheckUpdates_SizeChanged(object sender, EventArgs e)
        {
        }

        private void maskedTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString().Length == 1)
            {
                if (Char.IsLetter(e.KeyCode.ToString()[0]))
                {
                    string maskedText = maskedTextBox1.Text.Replace("?", "").Replace("=", "").Replace(" ", "");
                    if (maskedText.Length < maskCharactersCount)
                    {
                        maskCharactersCount = maskedText.Length + 1;
                    }
                    else
                    {
                        maskCharactersCount++;
                    }
                    maskedTextBox1.Mask = "\\?";
                    for (int i = 1; i <= maskCharactersCount; i++)
                    {
                        maskedTextBox1.Mask += "L";
                    }
                    maskedTextBox1.Mask += "=";
                    maskedTextBox1.Text = maskedText;
                }
            }
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonSaveSettings;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonResetPosition;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label label2;
        private MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private Panel panel2;
        private CheckBox checkBoxUpdates;
        private CheckBox checkBoxNotify;
        private Button buttonCheckUpdates;
        private CheckBox checkBoxSummary;
        private CheckBox checkBoxCommitSel;
        private CheckBox checkBoxFileSele;
        private CheckedListBox ignoredFileExtensions;
        private Label label3;
        private ToolTip toolTip1;
    }
}
