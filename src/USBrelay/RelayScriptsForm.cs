/*
 * Lists the RelayScripts rows stored for one board PID and lets the user add or edit one through
 * AddRelayScriptForm. Each dialog is shown modally and the list is rebuilt once it closes, so
 * changes saved there show at once. Every rebuild opens its own connection through
 * CreateConnection and closes it once the rows are read.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace USBrelay
{
    /// <summary>
    /// Lists the relay scripts of one board and opens AddRelayScriptForm to add or edit one.
    /// </summary>
    public partial class RelayScriptsForm : Form
    {
        /// <summary>
        /// Fixed by the constructor; it filters the query and is handed on to every
        /// AddRelayScriptForm.
        /// </summary>
        private string _pid;
        public SQLiteConnection sqlite_conn;

        public RelayScriptsForm(string PID)
        {
            _pid = PID;
            // Must come before UpdateScriptList, which fills the Scripts_listview created here.
            InitializeComponent();
            UpdateScriptList();
        }

        /// <summary>
        /// Rebuilds the list from the RelayScripts rows of this PID: ID, name and description.
        /// </summary>
        public void UpdateScriptList()
        {
            Scripts_listview.Items.Clear();
            sqlite_conn = CreateConnection();

            SQLiteDataReader sqlite_datareader;
            SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
            sqlite_cmd.CommandText = "SELECT * FROM RelayScripts WHERE PID = @pid";
            sqlite_cmd.Parameters.AddWithValue("@pid", _pid);

            sqlite_datareader = sqlite_cmd.ExecuteReader();
            while (sqlite_datareader.Read())
            {
                // SELECT * means these positions follow the table's column order: 0 is the integer
                // ID, and 2 and 3 fill the name and description columns.
                ListViewItem item = new ListViewItem(sqlite_datareader.GetInt64(0).ToString());
                item.SubItems.Add(sqlite_datareader.GetString(2));
                item.SubItems.Add(sqlite_datareader.GetString(3));
                Scripts_listview.Items.Add(item);
            }
            sqlite_conn.Close();
        }

        private void New_button_Click(object sender, EventArgs e)
        {
            // The text "New" goes where Edit passes the selected script's ID.
            AddRelayScriptForm f = new AddRelayScriptForm(_pid, "New");
            f.ShowDialog();
            UpdateScriptList();
        }

        private void Edit_button_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected.
            if (Scripts_listview.SelectedItems.Count == 0)
                MessageBox.Show("Choose a Relay Script from the list!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            else
            {
                // The first column holds the script's ID in RelayScripts.
                AddRelayScriptForm f = new AddRelayScriptForm(_pid, Scripts_listview.SelectedItems[0].Text);
                f.ShowDialog();
                UpdateScriptList();
            }
        }

        public SQLiteConnection CreateConnection()
        {
            string AppDataAll = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); //AppData\Roaming
            string configPath = AppDataAll + "\\BelvoDex\\USBrelay\\USBrelay.db";

            SQLiteConnection sqlite = new SQLiteConnection("Data Source=" + configPath + "; Version = 3; New = True; Compress = True; ");

            try
            {
                sqlite.Open();  //Initiate connection to the db
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message the exception still propagates, so a failed open also fails
                // UpdateScriptList and the constructor that calls it.
                throw;
            }
            return sqlite;
        }
    }
}
