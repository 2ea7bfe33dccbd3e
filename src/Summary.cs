/*
 * Lists updated files in a borderless window as labels, one row per file, each shown by its path
 * inside the repository.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WIVU
{
    public partial class Summary : Form
    {
        private LanguageManager languageManager = new LanguageManager();

        // inicia a janela
        public Summary()
        {
            InitializeComponent();

            languageManager.SetWords();
            Text = languageManager.words[57];

            labelText.Text = languageManager.words[49];
        }

        // Mostra cada arquivo atualizado pelo seu caminho dentro do repositório
        public void AddFiles(List<string> files, string selectedPath)
        {
            // Cut before the last ".git", e.g. "C:\site\.git" gives "C:\site\", which every file
            // path must start with.
            string workingTree = selectedPath.Substring(0, selectedPath.LastIndexOf(".git"));
            int position = 0;
            foreach (string file in files)
            {
                // Name keeps the full path while Text drops the prefix: "C:\site\css\a.css" shows
                // "css\a.css".
                panelFiles.Controls.Add(Util.CreateLabel(file, file.Substring(workingTree.Length), 0, position, FontStyle.Regular));
                position += 30;
            }
        }
    }
}
