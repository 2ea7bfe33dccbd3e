using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WIVU
{
    public partial class CommitSelection : Form
    {
        private LanguageManager languageManager = new LanguageManager();

        // inicia a janela
        public CommitSelection()
        {
            InitializeComponent();

            languageManager.SetWords();
            Text = languageManager.words[47];

            SetLanguage();
        }

        // Cria um radio para cada commit, na ordem do git log (o mais recente primeiro)
        public void AddRadios(List<string> commits)
        {
            int position = 0;
            foreach (string commit in commits)
            {
                panelCommits.Controls.Add(new RadioButton
                {
                    Text = commit,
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
            labelText.Text = languageManager.words[46];
            buttonContinue.Text = languageManager.words[30];
        }

        // Informa o índice do commit marcado, ou -1 quando nenhum foi marcado
        private void buttonContinue_MouseUp(object sender, MouseEventArgs e)
        {
            WIVU.checkedCommitId = -1;
            for (int i = 0; i < panelCommits.Controls.Count; i++)
            {
                if (((RadioButton)panelCommits.Controls[i]).Checked)
                    WIVU.checkedCommitId = i;
            }
            WIVU.commitOK = true;
        }
    }
}
