using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObveVel.DAL;

namespace ObveVel
{
    /// <summary>
    /// The program's shared state: the connection string, the data-access object and the key/value
    /// settings file (view.ini beside the program). Main sits in Form1.
    /// </summary>
    public static class Program
    {
        public static readonly DataAccess lc = new DataAccess();

        private static string ViewFile
        {
            get { return Path.Combine(Application.StartupPath, "view.ini"); }
        }

        /// <summary>
        /// Built from the one settings store, so every screen reaches the server that the start-up
        /// or the server settings screen put there.
        /// </summary>
        public static string ConSTR
        {
            get
            {
                Properties.Settings settings = Properties.Settings.Default;
                return "Data Source=" + settings.serverName + ";Initial Catalog=" + settings.data
                    + ";persist security info=True;user id=sa;password=" + settings.pass + ";";
            }
        }

        /// <summary>
        /// Start-up: the record the server settings screen saved (c.text) wins over the App.config
        /// defaults. Its fields are path@folder@server@database@password@tag.
        /// </summary>
        public static void LoadConnection()
        {
            string record = Path.Combine(Application.StartupPath, "c.text");
            if (!File.Exists(record))
            {
                return;
            }
            string text = File.ReadAllText(record);
            string[] info = EncryptDecrypt.Decrypt(text, "password").Split('@');
            if (info.Length < 5)
            {
                return;
            }
            Properties.Settings settings = Properties.Settings.Default;
            settings.serverName = info[2];
            settings.data = info[3];
            settings.pass = info[4];
            settings.ConnectionStringLives = text;
        }

        public static string viewget(string key)
        {
            string value;
            return ReadView().TryGetValue(key, out value) ? value : "";
        }

        public static void viewset(string key, string value)
        {
            Dictionary<string, string> values = ReadView();
            values[key] = value;
            File.WriteAllLines(ViewFile, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        private static Dictionary<string, string> ReadView()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (File.Exists(ViewFile))
            {
                foreach (string line in File.ReadAllLines(ViewFile))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                    {
                        values[line.Substring(0, equals)] = line.Substring(equals + 1);
                    }
                }
            }
            return values;
        }
    }
}
