/*
 * Picks the interface language from the last line of the encrypted settings file and fills a fixed
 * array of display strings in that language. Forms such as HistorySelection call SetWords first
 * and then read those strings by index. When the settings file is missing, or its last line is
 * empty, True or False, English is used. Older Portuguese spellings of the two language names are
 * mapped to their English forms. Each slot index means the same text in both languages, so a
 * caller's index stays valid whichever language is chosen.
 */
using System;
using System.IO;

namespace WIVU
{
    class LanguageManager
    {
        /// <summary>
        /// Stays empty until SetWords runs; afterwards it holds the chosen language name, normally
        /// English or Portuguese, though any other last settings line is stored as it is.
        /// </summary>
        public string currentLanguage = "";
        /// <summary>
        /// Has 100 slots but SetWords fills only 0 to 60, so higher indexes stay null; a new string
        /// needs the next free index in both language branches.
        /// </summary>
        public string[] words = new string[100];

        /// <summary>
        /// Same WIVU folder under the roaming application data directory that HistoryManager uses,
        /// so the settings file sits beside the history index file.
        /// </summary>
        private string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WIVU\\";

        /// <summary>
        /// Must run before any entry of words is read, as HistorySelection does in its constructor;
        /// calling it again rereads the settings and overwrites the entries for the chosen
        /// language.
        /// </summary>
        public void SetWords()
        {
            if(File.Exists(appDataPath + "ymJiYKU43H.brk"))
            {
                string[] settings = CipherManager.Decrypt(File.ReadAllText(appDataPath + "ymJiYKU43H.brk"), "SETTINGS_CIPHER_KEY_PLACEHOLDER").Split('\n');
                // Only the last newline-separated line is read as the language: a decrypted text
                // of True, False and Portuguese on three lines gives Portuguese, while a trailing
                // newline makes the last element empty and so selects English.
                string settingsLanguage = settings[settings.Length - 1];

                // Text of True or False in that position is not taken as a language name and falls
                // back to English below.
                if (settingsLanguage != "" && settingsLanguage != null && settingsLanguage != "True" && settingsLanguage != "False")
                {
                    // Lida com idiomas antigos
                    if (settingsLanguage == "Inglês") settingsLanguage = "English";
                    else if (settingsLanguage == "Português") settingsLanguage = "Portuguese";

                    // Any text other than the two mapped names is kept unchanged; since the
                    // branches below compare exactly with English and Portuguese, such a value
                    // leaves every entry of words as it was, which is null on a fresh instance.
                    currentLanguage = settingsLanguage;
                } else
                {
                    currentLanguage = "English";
                }

            } else
            {
                currentLanguage = "English";
            }

            if (currentLanguage == "English")
            {
                // Begins with a space; HistorySelection shows it through Substring(1) to drop that
                // space when a history entry lists no files.
                words[0] = " No files were updated.";

                // Slots 1 and 2, and 3 and 4, hold phrase pieces with leading spaces whose split
                // differs by language: English keeps its whole first phrase in words[1] and leaves
                // words[2] empty, while Portuguese puts noun and adjective in separate slots.
                words[1] = " updated file";
                words[2] = "";

                words[3] = " scanned";
                words[4] = " file";

                words[5] = "Completed";
                words[6] = "WIVU finished updating imports version.";
                words[7] = "WIVU can automatically commit recent changes.\nTo do it manually, press Cancel. Otherwise press Ok.";
                words[8] = "Should WIVU commit?";
                words[9] = "Couldn't get commit files.";
                words[10] = "Auto commit by WIVU for imports version update";
                words[11] = "You must select a git repository.";
                words[12] = "You must select a valid path.";

                words[13] = "Are you sure? Changes will be not saved.";
                words[14] = "This will reset ALL SETTINGS. Press OK if you wish to continue.";

                words[15] = "Alert!";

                words[16] = "Start";
                words[17] = "Info";
                words[18] = "Settings";
                words[19] = "Minimize";

                words[20] = "Notify when WIVU is done updating";
                words[21] = "Auto search for WIVU updates";

                words[22] = "Display language:";

                words[23] = "Close";
                words[24] = "Save";
                words[25] = "Reset Settings";

                // Novos
                words[26] = "File Selection";
                words[27] = "Imports will be updated for the following checked files:";
                words[28] = "All";
                words[29] = "None";
                words[30] = "Continue";

                // Each language names both languages in its own words; the Portuguese branch
                // stores Inglês and Português, the same strings SetWords maps back to English and
                // Portuguese when they appear as the settings language.
                words[31] = "English";
                words[32] = "Portuguese";

                // Novos version 2.X.X
                words[33] = "Version identifier (case insensitive):";
                words[34] = "A new version is available. Download installer?";

                words[35] = "Maximize";
                words[36] = "Update";
                words[37] = "Tutorial";

                // Novos version 2.1.X
                words[38] = "Extensions ignored during the directory search:";

                // Novos version 2.2.X
                words[39] = "Reset Window";
                words[40] = "Select the project's git repository (.git folder)";

                // Novos verson 2.3.X
                words[41] = "Support WIVU at:";
                words[42] = "History";
                words[43] = "Documentation";
                words[44] = "Exit";

                words[45] = "Check for WIVU Updates";

                words[46] = "Select the commit you'd like to use:";
                words[47] = "Commit Selection";

                words[48] = "Do you really want to close WIVU while updates are being made?";

                words[49] = "Upgraded files summary:";

                words[50] = "All available updates are installed.";

                words[51] = "Select the history date:";
                words[52] = "Files:";

                words[53] = "Skip commit selection";
                words[54] = "Skip summary";
                words[55] = "Skip file selection";

                // HistorySelection reads slots 56, 58 and 59 for its window title, heading label
                // and commit tooltip; slot 58 repeats the text of slot 51.
                words[56] = "History Selection";
                words[57] = "Summary";
                words[58] = "Select the history date:";

                words[59] = "Click to copy hash";

                words[60] = "Ignoring video and image file extensions will drastically increase performance";
            }
            else if (currentLanguage == "Portuguese")
            {
                // Must keep the same slot numbers and meanings as the English branch, because
                // callers index words directly.
                words[0] = " Nenhum arquivo foi atualizado.";

                words[1] = " arquivo";
                words[2] = " atualizado";

                words[3] = " arquivo";
                words[4] = " escaneado";

                words[5] = "Finalizado";
                words[6] = "WIVU terminou de atualizar a versão dos imports.";
                words[7] = "WIVU pode automaticamente efetuar um commit com as alterações recentes.\nPara efetuar manualmente, pressione Cancelar. Caso contrário, pressione OK.";
                words[8] = "WIVU deve efetuar um commit?";
                words[9] = "Não foi possível identificar os arquivos do commit.";
                words[10] = "Commit automático efetuado pelo WIVU ( imports )";
                words[11] = "Você deve selecionar um repositório git.";
                words[12] = "Você deve selecionar um caminho válido.";

                words[13] = "Você tem certeza? As alterações não serão salvas.";
                words[14] = "Esta ação resetará TODAS AS OPÇÕES. Pressione OK caso deseje continuar.";

                words[15] = "Alerta!";

                words[16] = "Iniciar";
                words[17] = "Info";
                words[18] = "Configurações";
                words[19] = "Minimizar";

                words[20] = "Notificar quando WIVU terminar as atualizações";
                words[21] = "Procurar por atualizações do WIVU automaticamente";

                words[22] = "Idioma de visualização:";

                words[23] = "Fechar";
                words[24] = "Salvar";
                words[25] = "Resetar Configurações";

                // Novos
                words[26] = "Seleção de Arquivos";
                words[27] = "Os imports serão atualizados para os seguintes arquivos marcados:";
                words[28] = "Todos";
                words[29] = "Nenhum";
                words[30] = "Continuar";

                words[31] = "Inglês";
                words[32] = "Português";

                // Novos version 2.X.X
                words[33] = "Identificador de versão (case insensitive):";
                words[34] = "Uma nova versão está disponível. Baixar instalador?";

                words[35] = "Maximizar";
                words[36] = "Atualização";
                words[37] = "Tutorial";

                // Novos version 2.1.X
                words[38] = "Extensões ignoradas durante a pesquisa no diretório:";

                // Novos version 2.2.X
                words[39] = "Resetar Janela";
                words[40] = "Selecione o repositório git do projeto (pasta .git)";

                // Novos verson 2.3.X
                words[41] = "Suporte WIVU em:";
                words[42] = "Histórico";
                words[43] = "Documentação";
                words[44] = "Sair";

                words[45] = "Procurar Atualizações do WIVU";

                words[46] = "Selecione o commit que deseja utilizar:";
                words[47] = "Seleção de Commit";

                words[48] = "Você realmente deseja fechar o WIVU enquanto as atualizações estão sendo feitas?";

                words[49] = "Resumo dos arquivos que sofreram alteração:";

                words[50] = "Todas as atualizações disponíveis estão instaladas.";

                words[51] = "Selecione a data do histórico:";
                words[52] = "Arquivos:";

                words[53] = "Pular seleção de commits";
                words[54] = "Pular resumo";
                words[55] = "Pular seleção de arquivos";

                words[56] = "Seleção de histórico";
                words[57] = "Resumo";
                words[58] = "Selecione a data do histórico:";

                words[59] = "Clique para copiar o hash";

                words[60] = "Ignorar extensões de arquivos de vídeo e foto melhorará drasticamente a performance";
            }
        }
    }
}
