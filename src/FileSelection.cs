/*
 * Shows file paths as check boxes that all start checked, lets All and None set every box at once,
 * and on Continue hands the checked paths to the WIVU form's static checkedFiles field and sets
 * filesOK. The window neither closes nor hides itself here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WIVU
{
    public partial class FileSelection : Form
    {
        private LanguageManager languageManager = new LanguageManager();

        // inicia a janela
        public FileSelection()
        {
            InitializeComponent();

            // SetWords has to run before any words index is read, here and in SetLanguage.
            languageManager.SetWords();
            Text = languageManager.words[26];

            SetLanguage();
        }

        // Cria uma caixa marcada para cada arquivo do commit
        public void AddChecks(List<string> lines)
        {
            int position = 0;
            foreach (string line in lines)
            {
                // An empty line adds no box and takes no row, so the boxes keep their 30-pixel
                // spacing.
                if (line == "")
                    continue;

                panelFiles.Controls.Add(new CheckBox
                {
                    Text = line,
                    Checked = true,
                    Location = new Point(0, position),
                    AutoSize = true,
                    Cursor = Cursors.Hand
                });
                position += 30;
            }
        }

        // Prepara os elementos estáticos
        private void SetLanguage()
        {
            labelText.Text = languageManager.words[27];
            buttonAll.Text = languageManager.words[28];
            buttonNone.Text = languageManager.words[29];
            buttonContinue.Text = languageManager.words[30];
        }

        private void CheckAll(bool check)
        {
            // The cast holds only while AddChecks is the sole source of controls in panelFiles;
            // any other control there would throw.
            foreach (CheckBox checkBox in panelFiles.Controls)
                checkBox.Checked = check;
        }

        private void buttonAll_MouseUp(object sender, MouseEventArgs e)
        {
            CheckAll(true);
        }

        private void buttonNone_MouseUp(object sender, MouseEventArgs e)
        {
            CheckAll(false);
        }

        // Entrega uma nova lista com os arquivos marcados
        private void buttonContinue_MouseUp(object sender, MouseEventArgs e)
        {
            List<string> files = new List<string>();
            foreach (CheckBox checkBox in panelFiles.Controls)
            {
                if (checkBox.Checked)
                    files.Add(checkBox.Text);
            }
            // A new list is built on every press and stored before filesOK is raised.
            WIVU.checkedFiles = files;
            WIVU.filesOK = true;
        }
    }
}
