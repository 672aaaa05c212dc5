/*
 * Makes sure the SQLite database exists with its schema applied, then starts the main window with
 * visual styles. The database step comes first so that MainForm finds its tables when it loads.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace USBrelay
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            CreateDatabase();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Makes sure that the database the forms open holds its tables, from the schema
        /// USBrelay.sql that is embedded in the program.
        /// </summary>
        static void CreateDatabase()
        {
            string configPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BelvoDex\\USBrelay\\USBrelay.db";
            // Opening the connection creates the database file but not missing folders, so the
            // folder chain is made first.
            Directory.CreateDirectory(Path.GetDirectoryName(configPath));

            SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=" + configPath + "; Version = 3; New = True; Compress = True; ");
            sqlite_conn.Open();
            SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
            using (StreamReader schema = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("USBrelay.sql")))
            {
                sqlite_cmd.CommandText = schema.ReadToEnd();
            }
            // The whole embedded script runs as one command on every start, including against a
            // file that already has its tables.
            sqlite_cmd.ExecuteNonQuery();
            sqlite_conn.Close();
        }
    }
}
