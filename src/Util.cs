using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace WIVU
{
    class Util
    {
        private static Random random = new Random();

        // Gera um texto aleatório de letras e números
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            char[] text = new char[length];
            for (int i = 0; i < length; i++)
                text[i] = chars[random.Next(chars.Length)];
            return new string(text);
        }

        // Remove da lista os itens nulos e vazios
        public static void RemoveNullAndEmpty(List<string> list)
        {
            list.RemoveAll(string.IsNullOrEmpty);
        }

        /// <summary>
        /// Every upper/lower-case spelling of the identifier, so "V" gives "v" and "V".
        /// </summary>
        public static List<string> Permute(string identifier)
        {
            List<string> permutations = new List<string> { "" };
            foreach (char c in identifier)
            {
                List<string> next = new List<string>();
                foreach (string start in permutations)
                {
                    next.Add(start + char.ToLower(c));
                    if (char.ToUpper(c) != char.ToLower(c))
                        next.Add(start + char.ToUpper(c));
                }
                permutations = next;
            }
            return permutations;
        }

        // Cria uma label com o estilo de fonte informado
        public static Label CreateLabel(string name, string text, int x, int y, FontStyle fontStyle)
        {
            Label label = CreateLabel(name, text, x, y);
            label.Font = new Font("Nirmala UI Semilight", 10F, fontStyle);
            return label;
        }

        // Cria uma label com o cursor informado
        public static Label CreateLabel(string name, string text, int x, int y, Cursor cursor)
        {
            Label label = CreateLabel(name, text, x, y);
            label.Cursor = cursor;
            return label;
        }

        private static Label CreateLabel(string name, string text, int x, int y)
        {
            return new Label
            {
                Name = name,
                Text = text,
                Location = new Point(x, y),
                AutoSize = true
            };
        }

        // Abre o explorer com o arquivo selecionado
        public static void ExploreFile(string path)
        {
            Process.Start("explorer.exe", "/select,\"" + path + "\"");
        }
    }
}
