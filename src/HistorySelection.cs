using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WIVU
{
    public partial class HistorySelection : Form
    {
        private LanguageManager languageManager = new LanguageManager();

        /// <summary>
        /// These are filled in parallel from the records. The leading empty record adds only to
        /// historyDatetime, which holds one more entry than the other lists until that empty date
        /// is gone.
        /// </summary>
        private List<string> historyDatetime = new List<string>();
        private List<string> historyCommitMessage = new List<string>();
        private List<string> historyCommitHash = new List<string>();
        private List<string> historyFiles = new List<string>();

        // inicia a janela
        public HistorySelection()
        {
            InitializeComponent();

            // This must run before any words entry is read, since every entry is null until then.
            languageManager.SetWords();
            // words[56] is the window title.
            Text = languageManager.words[56];

            SetLanguage();
        }

        // Carrega informações ao iniciar a janela
        private void HistorySelection_Load(object sender, EventArgs e)
        {
            // The wait cursor covers reading and decrypting every record.
            Cursor.Current = Cursors.WaitCursor;

            // Lê o histórico de commits do arquivo .Brk
            string rawHistory = HistoryManager.ReadHistory();

            // With no history, ReadHistory gives "", which splits into one empty piece, so only an
            // empty date is listed.
            if (rawHistory != null)
            {
                List<string> historyRawFiles = rawHistory.Split(new string[] { "_<-|--|->_" }, StringSplitOptions.None).ToList();

                foreach (string rawFiles in historyRawFiles)
                {
                    List<string> partRawFiles = rawFiles.Split(new string[] { "_<--->_" }, StringSplitOptions.None).ToList();

                    if (partRawFiles.Count > 0)
                        historyDatetime.Add(partRawFiles[0]);

                    if (partRawFiles.Count > 1)
                        historyCommitMessage.Add(partRawFiles[1]);

                    // Older records hold only the hash in the third field. Newer ones hold the
                    // hash and then the files, each after "_<-->_". The hash is the text before
                    // the first "_<-->_", so "h_<-->_C:\a.cs" gives "h".
                    if (partRawFiles.Count > 2)
                    {
                        // Verifica se Arquivos tem o hash atual ou não (históricos antigos)
                        // Adiciona valores nas variáveis da lista
                        if (partRawFiles[2].IndexOf("_<-->_") >= 0)
                        {
                            historyCommitHash.Add(partRawFiles[2].Substring(0, partRawFiles[2].IndexOf("_<-->_")));
                        }
                        else
                            historyCommitHash.Add(partRawFiles[2]);
                        
                        // The whole field, hash included, is kept, and ShowHistory removes the
                        // hash after splitting.
                        historyFiles.Add(partRawFiles[2]);
                    }
                }

                // Popula a combo box com as datas
                historyComboBox.DataSource = historyDatetime;

            }

            Cursor.Current = Cursors.Default;
        }

        // Obtém informações do histórico e o exibe
        private void ShowHistory()
        {
            // Rebuilds panelHistory for the chosen date and expects an item to be selected, since
            // a SelectedIndex of -1 has no item to read. Disposing a label takes it out of
            // panelHistory.Controls, which is what ends the while loop over index 0.
            int selectedIndex = historyComboBox.SelectedIndex;
            string selectedDatetime = historyComboBox.Items[selectedIndex].ToString();

            // Oculta o painel daqueles arquivos
            panelHistory.Visible = false;

            // Limpa os arquivos que haviam
            while (panelHistory.Controls.Count > 0)
                panelHistory.Controls[0].Dispose();

            // Exibe o painel daqueles arquivos
            panelHistory.Visible = true;

            // Verifica se a data selecionada não é vazia
            if (selectedDatetime != "")
            {
                // The index below matches the message, hash and file lists only once the empty
                // date is out of historyDatetime. With dates ["", "d1"] and messages ["m1"], "d1"
                // must map to 0.
                Util.RemoveNullAndEmpty(historyDatetime);

                // Pega o índice
                int index = historyDatetime.IndexOf(selectedDatetime);

                // Prepara a lista de labels
                List<Label> labelList = new List<Label>();

                // Cria o "Titulo" do commit e o coloca em uma label
                labelList.Add(Util.CreateLabel(
                    "",
                    "Commit:",
                    0,
                    0,
                    FontStyle.Bold
                ));

                // Cria o commit em uma label
                labelList.Add(Util.CreateLabel(
                    historyCommitHash[index],
                    historyCommitMessage[index] + " ( " + historyCommitHash[index] + " )",
                    0,
                    30,
                    Cursors.Hand
                ));

                // Adiciona o tooltip para a label
                toolTip1.SetToolTip(labelList[1], languageManager.words[59]);

                // Adiciona evento para a label
                labelList[1].MouseUp += new MouseEventHandler(label_MouseUp);

                // Convert valores para lista de strings
                List<string> historyFilesInHistory = historyFiles[index].Split(new string[] { "_<-->_" }, StringSplitOptions.None).ToList();
                // Remove drops only the first match, the hash at the head, so
                // "h_<-->_C:\a.cs_<-->_C:\b.cs" leaves two paths. An older record leaves an empty
                // list, and the "no files" heading is used with the leading space of words[0] cut
                // off.
                historyFilesInHistory.Remove(historyCommitHash[index]);

                // Cria o "Titulo" dos arquivos e o coloca no label
                if (historyFilesInHistory.Count > 0)
                    labelList.Add(Util.CreateLabel(
                        "",
                        languageManager.words[52],
                        0,
                        90,
                        FontStyle.Bold
                    ));
                else
                    labelList.Add(Util.CreateLabel(
                        "",
                        languageManager.words[0].Substring(1),
                        0,
                        90,
                        FontStyle.Bold
                    ));
                    

                // This is the index of the next file label. The commit title, the commit and the
                // files title fill 0 to 2, so the first file label is at 3.
                int fileLabelIndex = labelList.Count;

                // File labels stand 30 apart below the files title at 90, so the third file sits
                // at 200.
                int position = 140;
                // The full path goes into the label and its tooltip, while only the file name is
                // displayed.
                foreach (string file in historyFilesInHistory)
                {
                    // Obtém o nome do arquivo
                    string nameFile = Path.GetFileName(file);

                    // Cria os arquivos em uma label
                    labelList.Add(Util.CreateLabel(
                        file,
                        nameFile,
                        0,
                        position,
                        Cursors.Hand
                    ));

                    // Adiciona o tooltip para a label
                    toolTip1.SetToolTip(labelList[fileLabelIndex], file);

                    // Adiciona evento para a label
                    labelList[fileLabelIndex].MouseUp += new MouseEventHandler(file_MouseUp);

                    fileLabelIndex++;
                    position += 30;
                }

                // Coloca as labels no painel
                panelHistory.Controls.AddRange(labelList.ToArray());
            }
        }

        // Prepara os elementos estáticos
        private void SetLanguage()
        {
            labelText.Text = languageManager.words[58];
        }

        // Abre o arquivo selecionado
        private void file_MouseUp(object sender, MouseEventArgs e)
        {
            // Abre o localizador do explorer com o nome do arquivo selecionado
            Util.ExploreFile(((Label)sender).Name);
        }

        // Copia o texto da label selecionada para o clipboard
        private void label_MouseUp(object sender, MouseEventArgs e)
        {
            // Copia o texto para o clipboard
            Clipboard.SetText(((Label)sender).Name);
        }

        // Detecta quando algum item é selecionado na combo box
        private void historyComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, so the panel always shows the chosen date.
            ShowHistory();
        }
    }
}
