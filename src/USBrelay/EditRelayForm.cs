/*
 * Edits the stored settings of one of five relays for one device, picked by a PID string and a
 * relay number "1" through "5". The constructor opens the SQLite database, reads the matching Main
 * row into public fields for all five relays, fills the controls from the chosen relay's five
 * columns and closes the connection. Saving opens a fresh connection, writes the control values
 * back to that relay's columns only, and closes the form; Cancel closes without writing. Every
 * text box runs its text through a filter that keeps only letters, digits and spaces.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using static System.Environment;

namespace USBrelay
{
    public partial class EditRelayForm : Form
    {
        private string _pid;
        /// <summary>
        /// Relay number as text. Every branch compares it with the exact strings "1" to "5", so a
        /// value such as "01" or " 1" matches none. The constructor then leaves the controls at
        /// their designer defaults, and Save writes nothing but still closes the form.
        /// </summary>
        private string _relaynum;
        /// <summary>
        /// Public and reassigned. The constructor's connection is closed before the form is shown,
        /// and each Save opens and closes a new one.
        /// </summary>
        public SQLiteConnection sqlite_conn;
        /// <summary>
        /// These fields hold the values of all five relays as read from the row and are set only in
        /// the constructor. Save writes from the controls and does not update these fields, so
        /// afterwards they still hold the loaded values.
        /// </summary>
        public string RELAY1NAME;
        public string RELAY1NOTES;
        public string RELAY1NC;
        public string RELAY1NO;
        public string RELAY1CONF;
        public string RELAY2NAME;
        public string RELAY2NOTES;
        public string RELAY2NC;
        public string RELAY2NO;
        public string RELAY2CONF;
        public string RELAY3NAME;
        public string RELAY3NOTES;
        public string RELAY3NC;
        public string RELAY3NO;
        public string RELAY3CONF;
        public string RELAY4NAME;
        public string RELAY4NOTES;
        public string RELAY4NC;
        public string RELAY4NO;
        public string RELAY4CONF;
        public string RELAY5NAME;
        public string RELAY5NOTES;
        public string RELAY5NC;
        public string RELAY5NO;
        public string RELAY5CONF;

        public EditRelayForm( string PID, string RelayNum )
        {
            _pid = PID;
            _relaynum = RelayNum;                   
            // InitializeComponent must run before the controls are touched because it creates
            // them. It also attaches Filter_TextChanged, so the values loaded below pass through
            // the same character filter as typed text.
            InitializeComponent();
            Text = "Edit Relay " + _relaynum;
            Header_label.Text = "Relay " + _relaynum + " Setup";

            // If CreateConnection throws, the exception leaves the constructor after the error
            // box, and no form is created.
            sqlite_conn = CreateConnection();
            SQLiteDataReader sqlite_datareader;
            SQLiteCommand sqlite_cmd;
            sqlite_cmd = sqlite_conn.CreateCommand();
            // SELECT * returns columns in table order, so the ordinals read below depend on the
            // column layout of Main, not on column names.
            sqlite_cmd.CommandText = "SELECT * FROM Main WHERE PID = @pid";
            sqlite_cmd.Parameters.AddWithValue("@pid", _pid);
            sqlite_datareader = sqlite_cmd.ExecuteReader();
            // If more than one row has this PID, each pass overwrites the fields and controls, so
            // the last row read wins. If no row matches, the fields stay null and the controls
            // keep their defaults: empty text and the checkbox checked.
            while (sqlite_datareader.Read())
            {
                // Columns 0 to 3 are not read. Each relay takes five consecutive columns (name,
                // notes, NC label, NO label, confirmation), so relay n starts at 4 + 5*(n-1). For
                // example, relay 3 reads 14 to 18 and relay 5 reads 24 to 28.
                RELAY1NAME = sqlite_datareader.GetString(4);
                RELAY1NOTES = sqlite_datareader.GetString(5);
                RELAY1NC = sqlite_datareader.GetString(6);
                RELAY1NO = sqlite_datareader.GetString(7);
                RELAY1CONF = sqlite_datareader.GetString(8);
                RELAY2NAME = sqlite_datareader.GetString(9);
                RELAY2NOTES = sqlite_datareader.GetString(10);
                RELAY2NC = sqlite_datareader.GetString(11);
                RELAY2NO = sqlite_datareader.GetString(12);
                RELAY2CONF = sqlite_datareader.GetString(13);
                RELAY3NAME = sqlite_datareader.GetString(14);
                RELAY3NOTES = sqlite_datareader.GetString(15);
                RELAY3NC = sqlite_datareader.GetString(16);
                RELAY3NO = sqlite_datareader.GetString(17);
                RELAY3CONF = sqlite_datareader.GetString(18);
                RELAY4NAME = sqlite_datareader.GetString(19);
                RELAY4NOTES = sqlite_datareader.GetString(20);
                RELAY4NC = sqlite_datareader.GetString(21);
                RELAY4NO = sqlite_datareader.GetString(22);
                RELAY4CONF = sqlite_datareader.GetString(23);
                RELAY5NAME = sqlite_datareader.GetString(24);
                RELAY5NOTES = sqlite_datareader.GetString(25);
                RELAY5NC = sqlite_datareader.GetString(26);
                RELAY5NO = sqlite_datareader.GetString(27);
                RELAY5CONF = sqlite_datareader.GetString(28);
                // At most one of these five blocks runs for a given _relaynum. They all load the
                // same four text boxes and checkbox, each from its own relay's fields.
                if (string.Equals(_relaynum, "1"))
                {
                    RelayName_textbox.Text = RELAY1NAME;
                    RelayNotes_textbox.Text = RELAY1NOTES;
                    RelayNC_textBox.Text = RELAY1NC;
                    RelayNO_textBox.Text = RELAY1NO;
                    // This is an ordinal, case-sensitive comparison, so only exactly "YES" checks
                    // the box; "yes", "Yes" or an empty value leave it unchecked. Save writes back
                    // exactly 'YES' or 'NO', so the state survives a save and reload.
                    if (string.Equals(RELAY1CONF, "YES"))
                    {
                        relayconf_checkbox.Checked = true;
                    }
                    else
                    {
                        relayconf_checkbox.Checked = false;
                    }
                }
                if (string.Equals(_relaynum, "2"))
                {
                    RelayName_textbox.Text = RELAY2NAME;
                    RelayNotes_textbox.Text = RELAY2NOTES;
                    RelayNC_textBox.Text = RELAY2NC;
                    RelayNO_textBox.Text = RELAY2NO;
                    if (string.Equals(RELAY2CONF, "YES"))
                    {
                        relayconf_checkbox.Checked = true;
                    }
                    else
                    {
                        relayconf_checkbox.Checked = false;
                    }
                }
                if (string.Equals(_relaynum, "3"))
                {
                    RelayName_textbox.Text = RELAY3NAME;
                    RelayNotes_textbox.Text = RELAY3NOTES;
                    RelayNC_textBox.Text = RELAY3NC;
                    RelayNO_textBox.Text = RELAY3NO;
                    if (string.Equals(RELAY3CONF, "YES"))
                    {
                        relayconf_checkbox.Checked = true;
                    }
                    else
                    {
                        relayconf_checkbox.Checked = false;
                    }
                }
                if (string.Equals(_relaynum, "4"))
                {
                    RelayName_textbox.Text = RELAY4NAME;
                    RelayNotes_textbox.Text = RELAY4NOTES;
                    RelayNC_textBox.Text = RELAY4NC;
                    RelayNO_textBox.Text = RELAY4NO;
                    if (string.Equals(RELAY4CONF, "YES"))
                    {
                        relayconf_checkbox.Checked = true;
                    }
                    else
                    {
                        relayconf_checkbox.Checked = false;
                    }
                }
                if (string.Equals(_relaynum, "5"))
                {
                    RelayName_textbox.Text = RELAY5NAME;
                    RelayNotes_textbox.Text = RELAY5NOTES;
                    RelayNC_textBox.Text = RELAY5NC;
                    RelayNO_textBox.Text = RELAY5NO;
                    if (string.Equals(RELAY5CONF, "YES"))
                    {
                        relayconf_checkbox.Checked = true;
                    }
                    else
                    {
                        relayconf_checkbox.Checked = false;
                    }
                }


            }
            // The connection is not held open while the dialog is shown; Save opens its own.
            sqlite_conn.Close();
        }
        
        /// <summary>
        /// Writes the five controls into the chosen relay's columns with five separate UPDATE
        /// statements on one connection, then closes the form. The other four relays' columns are
        /// left as they are. An UPDATE whose PID matches no row changes nothing and raises no
        /// error, so saving for an unknown PID just closes the form.
        /// </summary>
        private void OK_button_Click(object sender, EventArgs e)
        {
            sqlite_conn = CreateConnection();
            SQLiteCommand sqlite_cmd2;
            if (string.Equals(_relaynum, "1"))
            {
                // A new command is created for each statement so it carries only its own
                // parameters. The column name is fixed in the SQL text, while the user's text goes
                // in as a bound value, so quotes or spaces in it cannot change the statement.
                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY1NAME = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayName_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY1NOTES = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNotes_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY1NC = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNC_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY1NO = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNO_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                // The confirmation flag is stored as the literal text 'YES' or 'NO', the same
                // strings the constructor tests when reloading.
                if (relayconf_checkbox.Checked)
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY1CONF = 'YES' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                } else
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY1CONF = 'NO' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }


            }
            // The blocks for relays 2 to 5 repeat the relay 1 block with that relay's column
            // names. A number outside "1" to "5" skips all five blocks.
            if (string.Equals(_relaynum, "2"))
            {
                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY2NAME = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayName_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY2NOTES = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNotes_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY2NC = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNC_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY2NO = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNO_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                if (relayconf_checkbox.Checked)
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY2CONF = 'YES' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }
                else
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY2CONF = 'NO' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }


            }
            if (string.Equals(_relaynum, "3"))
            {
                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY3NAME = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayName_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY3NOTES = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNotes_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY3NC = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNC_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY3NO = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNO_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                if (relayconf_checkbox.Checked)
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY3CONF = 'YES' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }
                else
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY3CONF = 'NO' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }


            }
            if (string.Equals(_relaynum, "4"))
            {
                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY4NAME = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayName_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY4NOTES = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNotes_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY4NC = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNC_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY4NO = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNO_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                if (relayconf_checkbox.Checked)
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY4CONF = 'YES' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }
                else
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY4CONF = 'NO' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }


            }
            if (string.Equals(_relaynum, "5"))
            {
                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY5NAME = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayName_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY5NOTES = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNotes_textbox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY5NC = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNC_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET RELAY5NO = @value WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@value", RelayNO_textBox.Text);
                sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd2.ExecuteNonQuery();

                sqlite_cmd2 = sqlite_conn.CreateCommand();
                if (relayconf_checkbox.Checked)
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY5CONF = 'YES' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }
                else
                {
                    sqlite_cmd2.CommandText = "UPDATE Main SET RELAY5CONF = 'NO' WHERE PID = @pid";
                    sqlite_cmd2.Parameters.AddWithValue("@pid", _pid);
                    sqlite_cmd2.ExecuteNonQuery();
                }


            }
            // If any UPDATE throws, control leaves before these two lines. Statements that already
            // ran stay written, and the form stays open.
            sqlite_conn.Close();

            Close();
        }

        /// <summary>
        /// Shared by all four text boxes. It removes every character that is not an ASCII letter,
        /// digit or space, so punctuation, accented letters and the line breaks of the multiline
        /// notes box are dropped as soon as they are typed or pasted.
        /// </summary>
        private void Filter_TextChanged(object sender, EventArgs e)
        {            
            TextBox tb = (TextBox)sender;
            // The caret position is taken before the text is replaced, because assigning Text
            // moves the caret. Example: with "ab" and the caret at 1, typing "!" gives "a!b" with
            // pos 2. After stripping, the text is "ab" and the caret is set to 2, after the "b",
            // which is one place right of where the typing happened.
            var pos = tb.SelectionStart;
            tb.Text = System.Text.RegularExpressions.Regex.Replace(tb.Text, @"[^0-9a-zA-Z ]", "");
            tb.SelectionStart = pos;
        }

        /// <summary>
        /// Opens the database file in the user's roaming application data folder. If Open throws,
        /// the error is shown and the exception goes on to the caller.
        /// </summary>
        public SQLiteConnection CreateConnection()
        {
            SQLiteConnection sqlite_conn;
            // ApplicationData is the per-user roaming folder. The database sits at a fixed
            // relative path below it, so each Windows user account reads and writes its own file.
            string path = GetFolderPath(SpecialFolder.ApplicationData);
            string fullfilename = path + @"\BelvoDex\USBrelay\USBrelay.db";
            // Create a new database connection:
            sqlite_conn = new SQLiteConnection("Data Source=" + fullfilename + "; Version = 3; New = True; Compress = True; ");
            // Open the connection:
            try
            {
                sqlite_conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller, either the constructor or the Save handler, stops at its
                // CreateConnection call after the user has seen the message.
                throw;
            }
            return sqlite_conn;
        }

        /// <summary>
        /// Nothing is written here. The constructor only read the row and edits exist only in the
        /// controls, so closing leaves the database unchanged.
        /// </summary>
        private void Cancel_button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
