using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WIVU
{
    /// <summary>
    /// Each commit is kept as its own encrypted .brk file in historyPath. An encrypted index file
    /// in appDataPath lists those file names joined by "_&lt;---&gt;_". A record is date, message
    /// and hash joined by "_&lt;---&gt;_", then each file prefixed by "_&lt;--&gt;_". A message
    /// containing either separator would shift the fields when read back.
    /// </summary>
    class HistoryManager
    {
        private static string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WIVU\\";
        private static string historyPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WIVU\\9S9E1EG74L\\";

        // Guarda o histórico do commit
        public static void WriteHistory(List<string> files, string commitMessage, string commitHash)
        {
            // Arquivo a ser armazenado
            string fileContent =
                DateTime.Now.ToString() + "_<--->_" +
                commitMessage + "_<--->_" +
                commitHash;

            // Prenche o arquivo com os arquivos do commit
            foreach (string file in files)
                fileContent += ("_<-->_" + file);

            // Gera um nome aleatório para o arquivo de histórico
            string fileName = Util.RandomString(10) + ".brk";
            // This stays empty when no index exists yet. The new name goes in front, so the index
            // always ends with a separator, e.g. "B.brk_<--->_A.brk_<--->_".
            string historyFiles = "";

            // Lê o arquivo com os identificadores dos arquivos .brk
            if (File.Exists(appDataPath + "g6iGHW2n2W.brk"))
                historyFiles = CipherManager.Decrypt(File.ReadAllText(appDataPath + "g6iGHW2n2W.brk"), "HISTORY_KEY_PLACEHOLDER");

            // Escreve o identificador do histórico criado
            File.WriteAllText(appDataPath + "g6iGHW2n2W.brk", CipherManager.Encrypt(fileName + "_<--->_" + historyFiles, "HISTORY_KEY_PLACEHOLDER"));

            // Escreve o histórico em um arquivo
            File.WriteAllText(historyPath + fileName, CipherManager.Encrypt(fileContent, "HISTORY_KEY_PLACEHOLDER"));
        }

        // Lê o histórico de commits
        public static string ReadHistory()
        {
            // This empty string is returned when there is no index or no listed file is found.
            string textFiles = "";

            // Verifica se existe histórico salvo
            if (File.Exists(appDataPath + "g6iGHW2n2W.brk"))
            {
                // Abre e cria lista com os arquivos com os arquivos cadastrados no sistema
                var historyIndex = CipherManager.Decrypt(File.ReadAllText(appDataPath + "g6iGHW2n2W.brk"), "HISTORY_KEY_PLACEHOLDER");
                List<string> realFiles = historyIndex.Split(new string[] { "_<--->_" }, StringSplitOptions.None).ToList();
                // Drops the empty entry left by the trailing separator.
                Util.RemoveNullAndEmpty(realFiles);

                // Pega os nomes dos arquivos com extensão ".brk" na pasta de histórico
                List<string> loadedFiles = Directory.GetFiles(historyPath, "*.brk", SearchOption.TopDirectoryOnly).ToList();
                Util.RemoveNullAndEmpty(loadedFiles);

                if (loadedFiles.Count > 0)
                {
                    // Only .brk files named in the index are read, and the rest of the folder is
                    // skipped. The output follows the order of Directory.GetFiles, not the index.
                    foreach (string file in loadedFiles)
                    {
                        // Obtém o nome do arquivo
                        string nameFile = Path.GetFileName(file);

                        // A name listed twice in the index adds the same record twice.
                        foreach (string realFile in realFiles)
                        {
                            // Compara os nomes dos arquivos
                            if (nameFile == realFile)
                            {
                                // Each record is prefixed with the separator, so the result starts
                                // with it and splitting gives an empty first piece.
                                textFiles += "_<-|--|->_" + CipherManager.Decrypt(File.ReadAllText(file), "HISTORY_KEY_PLACEHOLDER");
                            }
                        }
                    }
                }
            }

            return textFiles;
        }
    }
}
