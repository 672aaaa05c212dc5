/*
 * Lists attached HID devices that pass a fixed vendor, manufacturer and product-ID filter, and
 * lets the user store one device's PID in the Main table of an SQLite database under the user's
 * application-data folder. The constructor and REFRESH fill the list box the same way from
 * HIDBrowse.Browse. ADD takes the PID from the selected entry, checks existing rows for a
 * duplicate and inserts only when none matches.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace USBrelay
{
    public class AddDeviceForm : Form
    {
        /// <summary>
        /// Scratch values for the device being examined, overwritten on every pass of the browse
        /// loops.
        /// </summary>
        private string myvid;
        private string mypid;
        private string man;
        /// <summary>
        /// Each ADD click replaces this with a newly opened connection, which is closed on both the
        /// duplicate path and the insert path.
        /// </summary>
        public SQLiteConnection sqlite_conn;
        private ListBox Device_List;
        private Button Add_button;
        private Button Refresh_button;
        private Button Cancel_button;
        private System.ComponentModel.IContainer components = null;

        public AddDeviceForm()
        {
            InitializeComponent();
            this.CenterToParent();

            List<HIDInfo> hidlist = HIDBrowse.Browse();

            foreach (HIDInfo hid in hidlist)
            {
                // X4 gives at least four uppercase hex digits, so a PID of 0x1A2 becomes "01A2".
                myvid = hid.Vid.ToString("X4");
                mypid = hid.Pid.ToString("X4");
                man = hid.Manufacturer;

                int ipid = Math.Abs(hid.Pid);

                // Keeps devices whose vendor ID formats as "0000", whose manufacturer is exactly
                // "BelvoDex" and whose absolute PID is at most 32768.
                if ((myvid == "0000") && (man == "BelvoDex") && (ipid <= 32768))
                {
                    // The PID comes first so Add_button_Click can recover it as the text before
                    // the first space, e.g. "01A2" from "01A2 BelvoDex USB Relay Board 5s".
                    string item = mypid + " BelvoDex USB Relay Board 5s";
                    Device_List.Items.Add(item);
                }
            }
        }

        private void Cancel_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Add_button_Click(object sender, EventArgs e)
        {
            // The selected item's text; with nothing selected it is empty (Mono's GetItemText
            // throws on no item).
            string item = Device_List.Text;

            if (string.IsNullOrEmpty(item))
            {
                MessageBox.Show("Choose a Relay Board from the list!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string[] split = item.Split(new char[] { ' ' });
                string pid = split[0];
                sqlite_conn = CreateConnection();
                SQLiteDataReader sqlite_datareader;
                SQLiteCommand sqlite_cmd, sqlite_cmd2;

                sqlite_cmd = sqlite_conn.CreateCommand();
                sqlite_cmd2 = sqlite_conn.CreateCommand();

                //Query database to make sure pid does not already exist
                sqlite_cmd.CommandText = "SELECT * FROM Main";
                // Prepared here but run only after the scan finds no matching row; the PID is
                // bound as a parameter rather than placed in the SQL text.
                sqlite_cmd2.CommandText = "INSERT INTO Main(PID) VALUES (@pid);";
                sqlite_cmd2.Parameters.AddWithValue("@pid", pid);

                sqlite_datareader = sqlite_cmd.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    // Reads the third column of each row as the stored PID, so this check depends
                    // on the column order of the Main table.
                    string stored_pid = sqlite_datareader.GetString(2);
                    // Exact, case-sensitive match: "01a2" and "01A2" count as different.
                    if (object.Equals(stored_pid, pid))
                    {
                        MessageBox.Show("Relay Board " + pid + " already entered in database!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sqlite_datareader.Close();
                        sqlite_conn.Close();
                        return;
                    }
                }

                sqlite_cmd2.ExecuteNonQuery();
                sqlite_conn.Close();

                MessageBox.Show("Relay Board " + pid + " has been added to the database!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        public SQLiteConnection CreateConnection()
        {
            // The database lives at ApplicationData\BelvoDex\USBrelay\USBrelay.db.
            string profileFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string DBpath = profileFolder + @"\BelvoDex\USBrelay\USBrelay.db";
            SQLiteConnection sqlite_conn = new SQLiteConnection($"Data Source={DBpath}; Version = 3; New = True; Compress = True; ");
            try
            {
                sqlite_conn.Open();
            }
            catch (Exception ex)
            {
                // Shows the user why opening failed, then rethrows, which ends the calling click
                // handler.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }

            return sqlite_conn;
        }

        private void Refresh_button_Click(object sender, EventArgs e)
        {
            // Clearing first keeps entries from an earlier scan from piling up beside the new
            // ones.
            Device_List.Items.Clear();

            List<HIDInfo> hidlist = HIDBrowse.Browse();

            foreach (HIDInfo hid in hidlist)
            {
                myvid = hid.Vid.ToString("X4");
                mypid = hid.Pid.ToString("X4");
                man = hid.Manufacturer;

                int ipid = Math.Abs(hid.Pid);

                if ((myvid == "0000") && (man == "BelvoDex") && (ipid <= 32768))
                {
                    string item = mypid + " BelvoDex USB Relay Board 5s";
                    Device_List.Items.Add(item);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDeviceForm));
            this.Device_List = new ListBox();
            this.Add_button = new Button();
            this.Refresh_button = new Button();
            this.Cancel_button = new Button();
            this.SuspendLayout();
            // 
            // Device_List
            // 
            this.Device_List.FormattingEnabled = true;
            this.Device_List.Location = new System.Drawing.Point(12, 12);
            this.Device_List.Name = "Device_List";
            this.Device_List.Size = new System.Drawing.Size(353, 108);
            this.Device_List.TabIndex = 0;
            // 
            // Add_button
            // 
            this.Add_button.Location = new System.Drawing.Point(371, 12);
            this.Add_button.Name = "Add_button";
            this.Add_button.Size = new System.Drawing.Size(74, 33);
            this.Add_button.TabIndex = 1;
            this.Add_button.Text = "ADD";
            this.Add_button.UseVisualStyleBackColor = true;
            this.Add_button.Click += new EventHandler(this.Add_button_Click);
            // 
            // Refresh_button
            // 
            this.Refresh_button.Location = new System.Drawing.Point(371, 51);
            this.Refresh_button.Name = "Refresh_button";
            this.Refresh_button.Size = new System.Drawing.Size(74, 33);
            this.Refresh_button.TabIndex = 2;
            this.Refresh_button.Text = "REFRESH";
            this.Refresh_button.UseVisualStyleBackColor = true;
            this.Refresh_button.Click += new EventHandler(this.Refresh_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Location = new System.Drawing.Point(371, 90);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(74, 33);
            this.Cancel_button.TabIndex = 3;
            this.Cancel_button.Text = "CANCEL";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new EventHandler(this.Cancel_button_Click);
            // 
            // AddDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 132);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Refresh_button);
            this.Controls.Add(this.Add_button);
            this.Controls.Add(this.Device_List);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddDeviceForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add New USB Relay Board";
            this.ResumeLayout(false);
        }
    }
}
