using System;
using System.Windows.Forms;

namespace USBrelay
{
    public class AddRelayScriptForm : Form
    {
        public class ListItem
        {
            public string Name {get;set;}
            public string Value {get;set;}

            public override string ToString()
            {
                return Name;
            }
        }

        public string _pid;
        public string _dbid;
        public System.Data.SQLite.SQLiteConnection sqlite_conn;
        public string Relay1Name, Relay2Name, Relay3Name, Relay4Name, Relay5Name;
        public string ScriptCommands;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AddRelayScriptForm(string mypid, string id)
        {
            this.InitializeComponent();
            _pid = mypid;
            _dbid = id;
        }

        private void AddRelayScriptForm_Load(object sender, EventArgs e)
        {
            AvailableCommands_listbox.Items.Clear();

            GetRelayNames();

            Populate_Available_Commands();

            id_label.Text = _dbid;

            if (string.Compare(_dbid, "New") != 0)
            {
                this.Text = "Edit Relay Script ID: " + _dbid;

                LoadScript();
            }

        }

        private void Save_Script_button_Click(object sender, EventArgs e)
        {
            string name, notes, cmds = "";

            name = ScriptName_textbox.Text;
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("Script must have a Name!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            notes = ScriptNotes_textbox.Text;
            if (string.IsNullOrEmpty(notes))
            {
                MessageBox.Show("Enter some notes about this Relay Script!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (SelectedCommands_listbox.Items.Count == 0)
            {
                MessageBox.Show("Enter some Relay Script commands!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                for (int i = 0; i < SelectedCommands_listbox.Items.Count; i++)
                {
                    SelectedCommands_listbox.SetSelected(i, true);
                    var item = (ListItem)SelectedCommands_listbox.SelectedItem;
                    cmds += (item.Value + ".");
                }

                SelectedCommands_listbox.ClearSelected();
            }
            catch (Exception)
            {

                return;
            }

            if (string.Compare(_dbid, "New") == 0) // Insert New Script...
            {
                sqlite_conn = CreateConnection();
                System.Data.SQLite.SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
                sqlite_cmd.CommandText = "INSERT INTO RelayScripts(PID,NAME,DESCRIPTION,COMMANDS) VALUES (@pid,@name,@notes,@cmds)";
                sqlite_cmd.Parameters.AddWithValue("@pid", _pid);
                sqlite_cmd.Parameters.AddWithValue("@name", name);
                sqlite_cmd.Parameters.AddWithValue("@notes", notes);
                sqlite_cmd.Parameters.AddWithValue("@cmds", cmds);
                sqlite_cmd.ExecuteNonQuery();
                sqlite_conn.Close();

                MessageBox.Show("Relay Script Added!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else // Update Existing Script...
            {
                sqlite_conn = CreateConnection();
                System.Data.SQLite.SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
                sqlite_cmd.CommandText = "UPDATE RelayScripts SET NAME = @name, DESCRIPTION = @notes, COMMANDS = @cmds " +
                    "WHERE ID = @id";
                sqlite_cmd.Parameters.AddWithValue("@name", name);
                sqlite_cmd.Parameters.AddWithValue("@notes", notes);
                sqlite_cmd.Parameters.AddWithValue("@cmds", cmds);
                sqlite_cmd.Parameters.AddWithValue("@id", _dbid);
                sqlite_cmd.ExecuteNonQuery();
                sqlite_conn.Close();

                MessageBox.Show("Relay Script Updated!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void ADD_Command_button_Click(object sender, EventArgs e)
        {
            if (AvailableCommands_listbox.SelectedIndex == -1)
            {
                MessageBox.Show("Add some Relay Script commands!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (AvailableCommands_listbox.Items.Count < 1)
                return;

            try
            {
                var item = (ListItem)AvailableCommands_listbox.SelectedItem;

                SelectedCommands_listbox.Items.Add(new ListItem
                {
                    Name = item.Name,
                    Value = item.Value
                });
            }
            catch (Exception)
            {

                return ;
            }
        }

        private void Remove_Command_button_Click(object sender, EventArgs e)
        {
            if (SelectedCommands_listbox.SelectedIndex == -1)
            {
                MessageBox.Show("Select a Relay Script command to remove!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (SelectedCommands_listbox.Items.Count < 1)
                return;

            try
            {
                SelectedCommands_listbox.Items.RemoveAt(SelectedCommands_listbox.SelectedIndex);
            }
            catch (Exception)
            {

                return;
            }
        }

        public void Populate_Available_Commands()
        {
            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 1 - " + Relay1Name + " - Energized",
                Value = "A"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 1 - " + Relay1Name + " - DeEnergized",
                Value = "B"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 2 - " + Relay2Name + " - Energized",
                Value = "C"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 2 - " + Relay2Name + " - DeEnergized",
                Value = "D"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 3 - " + Relay3Name + " - Energized",
                Value = "E"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 3 - " + Relay3Name + " - DeEnergized",
                Value = "F"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 4 - " + Relay4Name + " - Energized",
                Value = "G"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 4 - " + Relay4Name + " - DeEnergized",
                Value = "H"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 5 - " + Relay5Name + " - Energized",
                Value = "I"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Relay 5 - " + Relay5Name + " - DeEnergized",
                Value = "J"
            });

            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Delay 1 Second",
                Value = "1"
            });

            for (int i = 2; i < 60; i++)
            {
                AvailableCommands_listbox.Items.Add(new ListItem
                {
                    Name = "Delay " + i.ToString() + " Seconds",
                    Value = i.ToString()
                });
            }
            AvailableCommands_listbox.Items.Add(new ListItem
            {
                Name = "Delay 1 Hour",
                Value = "3600"
            });
            for (int i = 2; i < 11; i++)
            {
                int secs = (i * 3600);
                AvailableCommands_listbox.Items.Add(new ListItem
                {
                    Name = "Delay " + i.ToString() + " Hours",
                    Value = secs.ToString()
                });
            }
        }

        public void GetRelayNames()
        {
            sqlite_conn = CreateConnection();
            System.Data.SQLite.SQLiteDataReader sqlite_datareader;
            System.Data.SQLite.SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
            sqlite_cmd.CommandText = "SELECT * FROM Main WHERE PID = @pid";
            sqlite_cmd.Parameters.AddWithValue("@pid", _pid);

            sqlite_datareader = sqlite_cmd.ExecuteReader();
            while (sqlite_datareader.Read())
            {
                Relay1Name = sqlite_datareader.GetString(4);
                Relay2Name = sqlite_datareader.GetString(9);
                Relay3Name = sqlite_datareader.GetString(14);
                Relay4Name = sqlite_datareader.GetString(19);
                Relay5Name = sqlite_datareader.GetString(24);
            }
            sqlite_conn.Close();
        }

        public void LoadScript()
        {
            sqlite_conn = CreateConnection();
            System.Data.SQLite.SQLiteDataReader sqlite_datareader;
            System.Data.SQLite.SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
            sqlite_cmd.CommandText = "SELECT * FROM RelayScripts WHERE ID = @id";
            sqlite_cmd.Parameters.AddWithValue("@id", _dbid);

            sqlite_datareader = sqlite_cmd.ExecuteReader();
            while (sqlite_datareader.Read())
            {
                ScriptName_textbox.Text = sqlite_datareader.GetString(2);
                ScriptNotes_textbox.Text = sqlite_datareader.GetString(3);
                ScriptCommands = sqlite_datareader.GetString(4);
            }

            sqlite_conn.Close();

            ParseScriptCommands();
        }

        public void ParseScriptCommands()
        {
            string[] commands = ScriptCommands.Split('.');

            for (int i = 0; i < commands.Length; i++)
            {
                string token = commands[i];
                    if (string.IsNullOrEmpty(token))
                    {
                        return; // The list ends with a '.', so the last part is empty.
                    }
                    else
                    {
                        if (token == "A")
                        {
                            SelectedCommands_listbox.Items.Add(new ListItem
                            {
                                Name = "Relay 1 - " + Relay1Name + " - Energized",
                                Value = "A"
                            });
                        }
                        else
                        {
                            if (token == "B")
                            {
                                SelectedCommands_listbox.Items.Add(new ListItem
                                {
                                    Name = "Relay 1 - " + Relay1Name + " - DeEnergized",
                                    Value = "B"
                                });
                            }
                            else
                            {
                                if (token == "C")
                                {
                                    SelectedCommands_listbox.Items.Add(new ListItem
                                    {
                                        Name = "Relay 2 - " + Relay2Name + " - Energized",
                                        Value = "C"
                                    });
                                }
                                else
                                {
                                    if (token == "D")
                                    {
                                        SelectedCommands_listbox.Items.Add(new ListItem
                                        {
                                            Name = "Relay 2 - " + Relay2Name + " - DeEnergized",
                                            Value = "D"
                                        });
                                    }
                                    else
                                    {
                                        if (token == "E")
                                        {
                                            SelectedCommands_listbox.Items.Add(new ListItem
                                            {
                                                Name = "Relay 3 - " + Relay3Name + " - Energized",
                                                Value = "E"
                                            });
                                        }
                                        else
                                        {
                                            if (token == "F")
                                            {
                                                SelectedCommands_listbox.Items.Add(new ListItem
                                                {
                                                    Name = "Relay 3 - " + Relay3Name + " - DeEnergized",
                                                    Value = "F"
                                                });
                                            }
                                            else
                                            {
                                                if (token == "G")
                                                {
                                                    SelectedCommands_listbox.Items.Add(new ListItem
                                                    {
                                                        Name = "Relay 4 - " + Relay4Name + " - Energized",
                                                        Value = "G"
                                                    });
                                                }
                                                else
                                                {
                                                    if (token == "H")
                                                    {
                                                        SelectedCommands_listbox.Items.Add(new ListItem
                                                        {
                                                            Name = "Relay 4 - " + Relay4Name + " - DeEnergized",
                                                            Value = "H"
                                                        });
                                                    }
                                                    else
                                                    {
                                                        if (token == "I")
                                                        {
                                                            SelectedCommands_listbox.Items.Add(new ListItem
                                                            {
                                                                Name = "Relay 5 - " + Relay5Name + " - Energized",
                                                                Value = "I"
                                                            });
                                                        }
                                                        else
                                                        {
                                                            if (token == "J")
                                                            {
                                                                SelectedCommands_listbox.Items.Add(new ListItem
                                                                {
                                                                    Name = "Relay 5 - " + Relay5Name + " - DeEnergized",
                                                                    Value = "J"
                                                                });
                                                            }
                                                            else
                                                            {
                                                                int secs = Int32.Parse(token);
                                                                if (secs == 1)
                                                                {
                                                                    SelectedCommands_listbox.Items.Add(new ListItem
                                                                    {
                                                                        Name = "Delay 1 Second",
                                                                        Value = "1"
                                                                    });
                                                                }
                                                                else
                                                                {
                                                                    if (secs < 60)
                                                                    {
                                                                        SelectedCommands_listbox.Items.Add(new ListItem
                                                                        {
                                                                            Name = "Delay " + token + " Seconds",
                                                                            Value = token
                                                                        });
                                                                    }
                                                                    else
                                                                    {
                                                                        if (secs == 3600)
                                                                        {
                                                                            SelectedCommands_listbox.Items.Add(new ListItem
                                                                            {
                                                                                Name = "Delay 1 Hour",
                                                                                Value = "3600"
                                                                            });
                                                                        }
                                                                        else
                                                                        {
                                                                            int hrs = (secs / 60) / 60;
                                                                            SelectedCommands_listbox.Items.Add(new ListItem
                                                                            {
                                                                                Name = "Delay " + hrs.ToString() + " Hours",
                                                                                Value = token
                                                                            });
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
            }
        }


        public System.Data.SQLite.SQLiteConnection CreateConnection()
        {
            string appDataDir = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); //  Get the application data folder
            string myapp_dir = appDataDir + @"\BelvoDex\USBrelay";
            string myDB = myapp_dir + @"\USBrelay.db";

            System.Data.SQLite.SQLiteConnection sqlite_conn;
            sqlite_conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + myDB + "; Version = 3; New = True; Compress = True; ");
            // Open the connection:
            try
            {
                sqlite_conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            return sqlite_conn;
        }

        private void Filter_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int SelectionStart = txt.SelectionStart;

            txt.Text = System.Text.RegularExpressions.Regex.Replace(txt.Text, "[^0-9a-zA-Z ]", "");
            txt.SelectionStart = SelectionStart;
        }

        private void Cancel_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRelayScriptForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ScriptName_textbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ScriptNotes_textbox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AvailableCommands_listbox = new System.Windows.Forms.ListBox();
            this.SelectedCommands_listbox = new System.Windows.Forms.ListBox();
            this.ADD_Command_button = new System.Windows.Forms.Button();
            this.Remove_Command_button = new System.Windows.Forms.Button();
            this.Save_Script_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.id_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Script Name: (20 Chars Max)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(207, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Enter Notes about this Relay Script";
            // 
            // ScriptName_textbox
            // 
            this.ScriptName_textbox.Location = new System.Drawing.Point(189, 12);
            this.ScriptName_textbox.MaxLength = 20;
            this.ScriptName_textbox.Name = "ScriptName_textbox";
            this.ScriptName_textbox.Size = new System.Drawing.Size(207, 20);
            this.ScriptName_textbox.TabIndex = 0;
            this.ScriptName_textbox.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(402, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "ID:";
            // 
            // ScriptNotes_textbox
            // 
            this.ScriptNotes_textbox.Location = new System.Drawing.Point(17, 85);
            this.ScriptNotes_textbox.MaxLength = 100;
            this.ScriptNotes_textbox.Name = "ScriptNotes_textbox";
            this.ScriptNotes_textbox.Size = new System.Drawing.Size(771, 20);
            this.ScriptNotes_textbox.TabIndex = 1;
            this.ScriptNotes_textbox.TextChanged += new System.EventHandler(this.Filter_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Available Commands";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(516, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Selected Commands";
            // 
            // AvailableCommands_listbox
            // 
            this.AvailableCommands_listbox.FormattingEnabled = true;
            this.AvailableCommands_listbox.Location = new System.Drawing.Point(21, 157);
            this.AvailableCommands_listbox.Name = "AvailableCommands_listbox";
            this.AvailableCommands_listbox.Size = new System.Drawing.Size(294, 212);
            this.AvailableCommands_listbox.TabIndex = 6;
            // 
            // SelectedCommands_listbox
            // 
            this.SelectedCommands_listbox.FormattingEnabled = true;
            this.SelectedCommands_listbox.Location = new System.Drawing.Point(481, 157);
            this.SelectedCommands_listbox.Name = "SelectedCommands_listbox";
            this.SelectedCommands_listbox.Size = new System.Drawing.Size(294, 212);
            this.SelectedCommands_listbox.TabIndex = 7;
            // 
            // ADD_Command_button
            // 
            this.ADD_Command_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ADD_Command_button.Location = new System.Drawing.Point(351, 191);
            this.ADD_Command_button.Name = "ADD_Command_button";
            this.ADD_Command_button.Size = new System.Drawing.Size(103, 46);
            this.ADD_Command_button.TabIndex = 8;
            this.ADD_Command_button.Text = "ADD";
            this.ADD_Command_button.UseVisualStyleBackColor = true;
            this.ADD_Command_button.Click += new System.EventHandler(this.ADD_Command_button_Click);
            // 
            // Remove_Command_button
            // 
            this.Remove_Command_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Remove_Command_button.Location = new System.Drawing.Point(351, 296);
            this.Remove_Command_button.Name = "Remove_Command_button";
            this.Remove_Command_button.Size = new System.Drawing.Size(103, 46);
            this.Remove_Command_button.TabIndex = 9;
            this.Remove_Command_button.Text = "REMOVE";
            this.Remove_Command_button.UseVisualStyleBackColor = true;
            this.Remove_Command_button.Click += new System.EventHandler(this.Remove_Command_button_Click);
            // 
            // Save_Script_button
            // 
            this.Save_Script_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save_Script_button.Location = new System.Drawing.Point(263, 392);
            this.Save_Script_button.Name = "Save_Script_button";
            this.Save_Script_button.Size = new System.Drawing.Size(103, 46);
            this.Save_Script_button.TabIndex = 10;
            this.Save_Script_button.Text = "Save Script";
            this.Save_Script_button.UseVisualStyleBackColor = true;
            this.Save_Script_button.Click += new System.EventHandler(this.Save_Script_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_button.Location = new System.Drawing.Point(430, 392);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(103, 46);
            this.Cancel_button.TabIndex = 11;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // id_label
            // 
            this.id_label.AutoSize = true;
            this.id_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.id_label.Location = new System.Drawing.Point(432, 15);
            this.id_label.Name = "id_label";
            this.id_label.Size = new System.Drawing.Size(14, 13);
            this.id_label.TabIndex = 12;
            this.id_label.Text = "0";
            // 
            // AddRelayScriptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.id_label);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Save_Script_button);
            this.Controls.Add(this.Remove_Command_button);
            this.Controls.Add(this.ADD_Command_button);
            this.Controls.Add(this.SelectedCommands_listbox);
            this.Controls.Add(this.AvailableCommands_listbox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ScriptNotes_textbox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ScriptName_textbox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddRelayScriptForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Relay Script";
            this.Load += new System.EventHandler(this.AddRelayScriptForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ScriptName_textbox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ScriptNotes_textbox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox AvailableCommands_listbox;
        private System.Windows.Forms.ListBox SelectedCommands_listbox;
        private System.Windows.Forms.Button ADD_Command_button;
        private System.Windows.Forms.Button Remove_Command_button;
        private System.Windows.Forms.Button Save_Script_button;
        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.Label id_label;
    }
}
