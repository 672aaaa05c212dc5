/*
 * Drives a five-relay USB HID board from a WinForms window and keeps per-board settings in a
 * SQLite database. The constructor fills the board list from the Main table. Connect finds the
 * chosen board and stores its position in dev_count. SetBoardStatus then reads the relay states
 * and the labels stored for that PID, and GetStatus reads the LED bit mask. Every hardware action
 * re-enumerates with HIDBrowse.Browse(), opens the entry at dev_count, and sends a 33-byte
 * request: byte 0 is 0, four fixed header bytes follow, then a command in byte 5 and an argument
 * in byte 6. Relay clicks and LED toggles act only after a successful Connect, and they update the
 * cached relayN_current_state fields and the images.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using USBrelay.Properties;

//BelvoDex Circuits USB Relay Controller Test Program

namespace USBrelay
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Gates the relay picture-box clicks. Connect sets it true after a board matches and
        /// Disconnect sets it false. The LED checkboxes and Edit buttons are gated by their Enabled
        /// state instead.
        /// </summary>
        public bool connected = false;
        /// <summary>
        /// Index into the list returned by HIDBrowse.Browse(). Every later Open uses h[dev_count],
        /// so the methods assume a fresh Browse() lists the devices in the same order as it did at
        /// Connect.
        /// </summary>
        public int dev_count;

        /// <summary>
        /// Cached relay states: 0 means de-energized (closed image, NC label) and 1 means energized
        /// (open image, NO label). SetBoardStatus fills them from the device, and the
        /// Energize/DeEnergize methods set them without reading the board back.
        /// </summary>
        public int relay1_current_state;
        public int relay2_current_state;
        public int relay3_current_state;
        public int relay4_current_state;
        public int relay5_current_state;

        /// <summary>
        /// Four-digit uppercase hex VID and PID of the last device checked in the Connect loop.
        /// After a successful match, mypid equals the first word of the combo text and is passed to
        /// the edit and script dialogs.
        /// </summary>
        private string myvid;
        private string mypid;
        public string man;

        /// <summary>
        /// One connection field that is reassigned by every method calling CreateConnection. Each
        /// of those methods closes it before it returns.
        /// </summary>
        public SQLiteConnection sqlite_conn;

        /// <summary>
        /// Per-relay state texts read from the Main row. Each State textbox shows the NC text when
        /// the relay's state is 0 and the NO text otherwise.
        /// </summary>
        public string relay1_NC_label;
        public string relay1_NO_label;
        public string relay2_NC_label;
        public string relay2_NO_label;
        public string relay3_NC_label;
        public string relay3_NO_label;
        public string relay4_NC_label;
        public string relay4_NO_label;
        public string relay5_NC_label;
        public string relay5_NO_label;
        /// <summary>
        /// Per-relay confirmation flags. Only the exact, case-sensitive value "YES" makes the
        /// Energize/DeEnergize methods ask before switching.
        /// </summary>
        public string relay1_CONF;
        public string relay2_CONF;
        public string relay3_CONF;
        public string relay4_CONF;
        public string relay5_CONF;

        /// <summary>
        /// Images shown for an energized relay (open) and a de-energized relay (closed). Connect
        /// and Disconnect set the placeholder image instead.
        /// </summary>
        public Image normallyOpenImage = Properties.Resources.sdno_new;
        public Image normallyClosedImage = Properties.Resources.sdnc_new;

        public MainForm()
        {
            InitializeComponent();
            // Opening and closing once at startup means a database that cannot be opened shows an
            // error and throws here, before the combo box query runs.
            sqlite_conn = CreateConnection();
            sqlite_conn.Close();
            // Loads the saved boards into the combo box and preselects the one flagged as default.
            UpdateComboBox();



        }

        /// <summary>
        /// Scans the HID devices for one whose identity matches the selected combo entry. On the
        /// first match it switches the UI to connected, loads state and labels, and stops scanning.
        /// If nothing matches, connected stays false, the UI is unchanged, and dev_count ends equal
        /// to the number of devices scanned.
        /// </summary>
        private void Connect_button_Click(object sender, EventArgs e)
        {

            // Resets the index each time so that it counts from the start of this enumeration. It
            // is incremented only for devices that do not match.
            dev_count = 0;

            if (String.IsNullOrEmpty(USBrelayBoards_combo_box.Text))
                MessageBox.Show("Choose a Relay Board from the list!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);


            else
            {
                // The device list is enumerated once here. The break below leaves dev_count
                // pointing at the matched entry in this list.
                List<HIDInfo> dev = HIDBrowse.Browse();

                foreach (HIDInfo h in dev)
                {
                    myvid = h.Vid.ToString("X4");
                    mypid = h.Pid.ToString("X4");
                    man = h.Manufacturer;
                    int mypid_plain = Math.Abs(h.Pid);
                    string board_text = USBrelayBoards_combo_box.Text;
                    // Combo entries have the form "<PID> - USB Relay Board 5s", so splitting on
                    // spaces and taking word 0 recovers the PID string. For example, "0001 - USB
                    // Relay Board 5s" gives "0001".
                    string[] words = board_text.Split(' ');
                    string pid_string = words[0];

                    // All four conditions must hold: the VID formats as "0000", the manufacturer
                    // string is exactly "BelvoDex", the PID's four-digit hex text equals the
                    // selected PID, and the absolute PID value is at most 32768. The hex
                    // comparison is case-sensitive, and X4 produces uppercase digits.
                    if ((myvid == "0000") && (man == "BelvoDex") && (pid_string == mypid) && (mypid_plain <= 32768))
                    {

                        Debug_textbox.Text += "VID = " + h.Vid.ToString("X4") + "  PID = " + h.Pid.ToString("X4") + "  " + h.Product + "\r\n";
                        Disconnect_button.Enabled = true;
                        Connect_button.Enabled = false;
                        connected = true;

                        Image empty = Properties.Resources.sdempty;

                        Relay1_picturebox.Image = empty;
                        Relay2_picturebox.Image = empty;
                        Relay3_picturebox.Image = empty;
                        Relay4_picturebox.Image = empty;
                        Relay5_picturebox.Image = empty;

                        Relay1_Edit_button.Enabled = true;
                        Relay2_Edit_button.Enabled = true;
                        Relay3_Edit_button.Enabled = true;
                        Relay4_Edit_button.Enabled = true;
                        Relay5_Edit_button.Enabled = true;
                        RelayScripts_button.Enabled = true;

                        toolStripStatusLabel2.Text = "Conected";
                        toolStripStatusLabel4.Text = "Polling...";
                        toolStripStatusLabel5.Text = "BelvoDex USB Relay Board";

                        // Must run after dev_count is final, because it opens h[dev_count]. It
                        // loads the relay images and states, the firmware characters, and the
                        // names and labels from the database.
                        SetBoardStatus();

                        Relay_1_LED_checkbox.Enabled = true;
                        Relay_2_LED_checkbox.Enabled = true;
                        Relay_3_LED_checkbox.Enabled = true;
                        Relay_4_LED_checkbox.Enabled = true;
                        Relay_5_LED_checkbox.Enabled = true;
                        heartbeatLED_checkbox.Enabled = true;

                        // Sets the LED checkboxes from the device's bit mask. Assigning Checked in
                        // code does not raise Click, so this does not send toggle commands back to
                        // the board.
                        GetStatus();


                        // Leaves the loop before dev_count++ runs, so dev_count stays at the
                        // matched device's index.
                        break;

                    }
                    // Counts every non-matching device so that the index lines up with the next
                    // entry in the Browse() list.
                    dev_count++;
                }
            }
        }

        /// <summary>
        /// Toggles relay 1's LED bit on the board. By the time Click fires, the checkbox has
        /// already flipped, so the log line reports the new checkbox state. The device bit itself
        /// is toggled by XOR, not set from Checked.
        /// </summary>
        private void Relay_1_LED_checkbox_Click(object sender, EventArgs e)
        {
            if (Relay_1_LED_checkbox.Checked == true)
            {
                Debug_textbox.Text += "RELAY 1 LED ON\r\n";
            }

            else
            {
                Debug_textbox.Text += "RELAY 1 LED OFF\r\n";
            }

            // The device is re-enumerated and opened for each action and closed at the end of the
            // handler.
            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            // Byte 0 stays 0 and the command payload follows: four fixed header bytes in 1 to 4,
            // the command in 5, and its argument in 6.
            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            // The status request is written first. The Read that follows reuses the same buffer,
            // and the code treats the buffer from then on as the reply.
            dev.Write(request);
            dev.Read(request);



            // Reply byte 8 holds the LED bit mask: bits 0 to 4 for relays 1 to 5 and bit 5 for the
            // heartbeat.
            byte current_state = request[8];

            byte xored = (byte)(current_state ^ 0x01); //XOR operation. we need relay 1 bit so xor 0000 0001 which is 1. this will toggle led 1.


            // The buffer still holds the reply, so the header is rewritten before the buffer is
            // reused for the set command.
            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            // Command 0x0b carries the complete new mask in byte 6. For example, with current mask
            // 0x21, XOR 0x01 gives 0x20: the relay 1 LED bit clears and the heartbeat bit is kept.
            request[5] = 0x0b;
            request[6] = xored;

            dev.Write(request);

            dev.Close();
        }

        /// <summary>
        /// Same read, XOR and write sequence as relay 1, but flipping bit 0x02. For example, mask
        /// 0x03 becomes 0x01.
        /// </summary>
        private void Relay_2_LED_checkbox_Click(object sender, EventArgs e)
        {
            if (Relay_2_LED_checkbox.Checked == true)
            {
                Debug_textbox.Text += "RELAY 2 LED ON\r\n";
            }

            else
            {
                Debug_textbox.Text += "RELAY 2 LED OFF\r\n";
            }

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);

            byte current_state = request[8];

            byte xored = (byte)(current_state ^ 0x02); //XOR operation. we need relay 2 bit so xor 0000 0010 which is 2. this will toggle led 2.


            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0b;
            request[6] = xored;

            dev.Write(request);

            dev.Close();
        }

        /// <summary>
        /// Same sequence, flipping bit 0x04.
        /// </summary>
        private void Relay_3_LED_checkbox_Click(object sender, EventArgs e)
        {
            if (Relay_3_LED_checkbox.Checked == true)
            {
                Debug_textbox.Text += "RELAY 3 LED ON\r\n";
            }

            else
            {
                Debug_textbox.Text += "RELAY 3 LED OFF\r\n";
            }

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);

            byte current_state = request[8];

            byte xored = (byte)(current_state ^ 0x04); //XOR operation. we need relay 3 bit so xor 0000 0100 which is 4. this will toggle led 3.


            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0b;
            request[6] = xored;

            dev.Write(request);

            dev.Close();
        }

        /// <summary>
        /// Same sequence, flipping bit 0x08.
        /// </summary>
        private void Relay_4_LED_checkbox_Click(object sender, EventArgs e)
        {
            if (Relay_4_LED_checkbox.Checked == true)
            {
                Debug_textbox.Text += "RELAY 4 LED ON\r\n";
            }

            else
            {
                Debug_textbox.Text += "RELAY 4 LED OFF\r\n";
            }

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);

            byte current_state = request[8];

            byte xored = (byte)(current_state ^ 0x08); //XOR operation. we need relay 4 bit so xor 0000 1000 which is 8. this will toggle led 4.


            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0b;
            request[6] = xored;

            dev.Write(request);

            dev.Close();
        }


        /// <summary>
        /// Same sequence, flipping bit 0x10.
        /// </summary>
        private void Relay_5_LED_checkbox_Click(object sender, EventArgs e)
        {
            if (Relay_5_LED_checkbox.Checked == true)
            {
                Debug_textbox.Text += "RELAY 5 LED ON\r\n";
            }

            else
            {
                Debug_textbox.Text += "RELAY 5 LED OFF\r\n";
            }

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);



            byte current_state = request[8];



            byte xored = (byte)(current_state ^ 0x10); //XOR operation. we need relay 5 bit so xor 0001 0000 which is 16. this will toggle led 5.


            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0b;
            request[6] = xored;

            dev.Write(request);

            dev.Close();

        }

        /// <summary>
        /// Same sequence, flipping bit 0x20, the bit that GetStatus maps to the heartbeat checkbox.
        /// </summary>
        private void heartbeatLED_checkbox_Click(object sender, EventArgs e)
        {
            if (heartbeatLED_checkbox.Checked == true)
            {
                Debug_textbox.Text += "HEARTBEAT LED ON\r\n";
            }

            else
            {
                Debug_textbox.Text += "HEARTBEAT LED OFF\r\n";
            }

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);

            byte current_state = request[8];

            byte xored = (byte)(current_state ^ 0x20); //XOR operation. we need the heartbeat bit so xor 0010 0000 which is 32. this will toggle the heartbeat led.


            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0b;
            request[6] = xored;

            dev.Write(request);

            dev.Close();
        }

        /// <summary>
        /// Reads the status reply and mirrors its LED bit mask into the six checkboxes and the
        /// firmware labels. The board is not changed.
        /// </summary>
        private void GetStatus()
        {
            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);

            // Each mask test below checks one bit of this byte. For example, 0x25 (0010 0101)
            // checks the relay 1, relay 3 and heartbeat boxes and unchecks the other three.
            byte current_state = request[8];


            byte t; //contains AND result
            t = (byte)(current_state & 0x01); //AND operation.
            if (t == 0x01) { Relay_1_LED_checkbox.Checked = true; }
            else { Relay_1_LED_checkbox.Checked = false; }


            t = (byte)(current_state & 0x02); //AND operation.
            if (t == 0x02) { Relay_2_LED_checkbox.Checked = true; }
            else { Relay_2_LED_checkbox.Checked = false; }

            t = (byte)(current_state & 0x04); //AND operation.
            if (t == 0x04) { Relay_3_LED_checkbox.Checked = true; }
            else { Relay_3_LED_checkbox.Checked = false; }

            t = (byte)(current_state & 0x08); //AND operation.
            if (t == 0x08) { Relay_4_LED_checkbox.Checked = true; }
            else { Relay_4_LED_checkbox.Checked = false; }

            t = (byte)(current_state & 0x10); //AND operation.
            if (t == 0x10) { Relay_5_LED_checkbox.Checked = true; }
            else { Relay_5_LED_checkbox.Checked = false; }

            t = (byte)(current_state & 0x20); //AND operation.
            if (t == 0x20) { heartbeatLED_checkbox.Checked = true; }
            else { heartbeatLED_checkbox.Checked = false; }


            //update fw version..

            fw_oct1_label.Text = Convert.ToChar(request[9]).ToString();
            // Together with the label set just before, bytes 9 to 12 of the reply each become one
            // character, whose code is the byte value, in labels one to four. The designer's "."
            // in label two is overwritten as well.
            fw_oct2_label.Text = Convert.ToChar(request[10]).ToString();
            fw_oct3_label.Text = Convert.ToChar(request[11]).ToString();
            fw_oct4_label.Text = Convert.ToChar(request[12]).ToString();

            dev.Close();
        }


        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        /// <summary>
        /// Opens a new connection to %APPDATA%\BelvoDex\USBrelay\USBrelay.db on every call. Callers
        /// store it in sqlite_conn and close it when done.
        /// </summary>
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
                throw;
            }
            return sqlite;
        }

        /// <summary>
        /// Rebuilds the combo box from every row of Main. It reads column 2 as the PID and column 3
        /// as the default flag, and it leaves the text set to the last row whose flag is exactly
        /// "YES".
        /// </summary>
        public void UpdateComboBox()
        {
            // Clearing first keeps repeated refreshes, after an add or delete, from duplicating
            // entries.
            USBrelayBoards_combo_box.Items.Clear();
            sqlite_conn = CreateConnection();

            SQLiteDataReader sqlite_datareader;
            SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
            sqlite_cmd.CommandText = "SELECT * FROM Main";
            sqlite_datareader = sqlite_cmd.ExecuteReader();
            while (sqlite_datareader.Read())
            {
                string pid = sqlite_datareader.GetString(2);
                string default_board = sqlite_datareader.GetString(3);

                // Item text is built in the same format that Connect, SET Default, DELETE and
                // SetBoardStatus split on a space to recover the PID.
                USBrelayBoards_combo_box.Items.Add(pid + " - USB Relay Board 5s");

                // On a DropDownList combo box, setting Text selects the item with that text. That
                // selection raises SelectedIndexChanged, which routes to the Disconnect handler.
                if (default_board == "YES") { USBrelayBoards_combo_box.Text = pid + " - USB Relay Board 5s"; }



            }
            sqlite_conn.Close();


            // With no default row and nothing selected, the Connect button's state is left as it
            // is.
            if (String.IsNullOrEmpty(USBrelayBoards_combo_box.Text))
            {

            }
            else
            {
                Connect_button.Enabled = true;
            }

        }

        /// <summary>
        /// Ignored while not connected. Otherwise the click toggles relay 1 based on the cached
        /// state rather than by asking the board.
        /// </summary>
        private void Relay1_picturebox_Click(object sender, EventArgs e)
        {
            if (connected == false) { }
            

            else if (relay1_current_state == 0)
            {
                Energize_Relay1();
            }

            else
            {
                DeEnergize_Relay1();
            }
        }

        /// <summary>
        /// Same toggle rule as relay 1, using relay2_current_state.
        /// </summary>
        private void Relay2_picturebox_Click(object sender, EventArgs e)
        {
            if (connected == false) { }
            

            else if (relay2_current_state == 0)
            {
                Energize_Relay2();
            }

            else
            {
                DeEnergize_Relay2();
            }
        }

        /// <summary>
        /// Same toggle rule, using relay3_current_state.
        /// </summary>
        private void Relay3_picturebox_Click(object sender, EventArgs e)
        {
            if (connected == false) { }
            

            else if (relay3_current_state == 0)
            {
                Energize_Relay3();
            }

            else
            {
                DeEnergize_Relay3();
            }

        }

        /// <summary>
        /// Same toggle rule, using relay4_current_state.
        /// </summary>
        private void Relay4_picturebox_Click(object sender, EventArgs e)
        {
            if (connected == false) { }
            

            else if (relay4_current_state == 0)
            {
                Energize_Relay4();
            }

            else
            {
                DeEnergize_Relay4();
            }

        }

        /// <summary>
        /// Same toggle rule, using relay5_current_state.
        /// </summary>
        private void Relay5_picturebox_Click(object sender, EventArgs e)
        {
            if (connected == false) { }
            

            else if (relay5_current_state == 0)
            {
                Energize_Relay5();
            }

            else
            {
                DeEnergize_Relay5();
            }
        }

        /// <summary>
        /// Marks the selected PID's row as the default board and marks every other row as not
        /// default. The combo box is not refreshed here.
        /// </summary>
        private void SET_Default_button_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(USBrelayBoards_combo_box.Text))
                MessageBox.Show("Choose a Relay Board from the list!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);


            else
            {
                string board_text = USBrelayBoards_combo_box.Text;
                string[] words = board_text.Split(' ');
                string pid_string = words[0];

                sqlite_conn = CreateConnection();

                SQLiteDataReader sqlite_datareader;
                SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
                sqlite_cmd.CommandText = "SELECT * FROM Main";

                SQLiteCommand sqlite_cmd2 = sqlite_conn.CreateCommand();
                sqlite_cmd2.CommandText = "UPDATE Main SET DEFAULTBOARD = 'YES' WHERE PID = @pid";
                sqlite_cmd2.Parameters.AddWithValue("@pid", pid_string);

                SQLiteCommand sqlite_cmd3 = sqlite_conn.CreateCommand();
                // With no wildcard characters in the PID, NOT LIKE acts as "not equal", although
                // SQLite's LIKE ignores ASCII case.
                sqlite_cmd3.CommandText = "UPDATE Main SET DEFAULTBOARD = 'NO' WHERE PID NOT LIKE @pid";
                sqlite_cmd3.Parameters.AddWithValue("@pid", pid_string);


                // Both updates run while the reader is still open on the same connection.
                sqlite_datareader = sqlite_cmd.ExecuteReader();

                // For each row, the matching row triggers the YES update and any other row
                // triggers the NO update for all non-matching rows. With rows A, B, C and B
                // chosen: reading A sets A and C to NO, B sets B to YES, and C repeats the NO
                // update. The final result is the same.
                while (sqlite_datareader.Read())
                {
                    string stored_pid = sqlite_datareader.GetString(2);

                    if(pid_string == stored_pid)
                    {
                        sqlite_cmd2.ExecuteNonQuery();
                    }

                    else
                    {
                        sqlite_cmd3.ExecuteNonQuery();
                    }
                    
                }
                sqlite_conn.Close();

            }
        }

        /// <summary>
        /// Deletes the selected PID's row, reloads the list, and then resets the UI through the
        /// Disconnect handler.
        /// </summary>
        private void DELETE_Device_button_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(USBrelayBoards_combo_box.Text))
                MessageBox.Show("Choose a Relay Board from the list!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);


            else
            {
                string board_text = USBrelayBoards_combo_box.Text;
                string[] words = board_text.Split(' ');
                string pid_string = words[0];

                sqlite_conn = CreateConnection();

                SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
                sqlite_cmd.CommandText = "DELETE FROM Main WHERE PID = @pid";
                sqlite_cmd.Parameters.AddWithValue("@pid", pid_string);

                sqlite_cmd.ExecuteNonQuery();

                sqlite_conn.Close();

                UpdateComboBox();

                // PerformClick raises Click only when the button is enabled, so the reset happens
                // only if a board was connected.
                Disconnect_button.PerformClick();

            }
        }

        /// <summary>
        /// Choosing another board drops the current connection UI. When not connected, Disconnect
        /// is disabled and this does nothing.
        /// </summary>
        private void USBrelayBoards_combo_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            Disconnect_button.PerformClick();
        }

        /// <summary>
        /// Reads the relay states from the status reply and sets the images and cached states. It
        /// then loads the relay names, NC/NO labels and confirmation flags from the Main row for
        /// the selected PID, and fills the State textboxes. It is called on connect and after each
        /// Edit dialog so the labels reflect edits.
        /// </summary>
        private void SetBoardStatus()
        {

            string relay1state, relay2state, relay3state, relay4state, relay5state;
            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x0a; //get status of all Relays.
            request[6] = 0x00;

            dev.Write(request);
            dev.Read(request);

            // Reply bytes 2 to 6 hold the states of relays 1 to 5. A zero byte formats as "0" and
            // means de-energized. Any nonzero byte, for example 0x01 as "1", counts as energized.
            relay1state = request[2].ToString("X1");

            if (string.Equals(relay1state, "0"))
            {
                Relay1_picturebox.Image = normallyClosedImage;
                relay1_current_state = 0;
            }

            else
            {
                Relay1_picturebox.Image = normallyOpenImage;
                relay1_current_state = 1;
            }

            relay2state = request[3].ToString("X1");

            if (string.Equals(relay2state, "0"))
            {
                Relay2_picturebox.Image = normallyClosedImage;
                relay2_current_state = 0;
            }

            else
            {
                Relay2_picturebox.Image = normallyOpenImage;
                relay2_current_state = 1;
            }

            relay3state = request[4].ToString("X1");

            if (string.Equals(relay3state, "0"))
            {
                Relay3_picturebox.Image = normallyClosedImage;
                relay3_current_state = 0;
            }

            else
            {
                Relay3_picturebox.Image = normallyOpenImage;
                relay3_current_state = 1;
            }

            relay4state = request[5].ToString("X1");

            if (string.Equals(relay4state, "0"))
            {
                Relay4_picturebox.Image = normallyClosedImage;
                relay4_current_state = 0;
            }
            else
            {
                Relay4_picturebox.Image = normallyOpenImage;
                relay4_current_state = 1;
            }

            relay5state = request[6].ToString("X1");

            if (string.Equals(relay5state, "0"))
            {
                Relay5_picturebox.Image = normallyClosedImage;
                relay5_current_state = 0;
            }

            else
            {
                Relay5_picturebox.Image = normallyOpenImage;
                relay5_current_state = 1;
            }

            //update fw version..

            fw_oct1_label.Text = Convert.ToChar(request[9]).ToString();
            // As in GetStatus, reply bytes 9 to 12 become the four firmware label characters.
            fw_oct2_label.Text = Convert.ToChar(request[10]).ToString();
            fw_oct3_label.Text = Convert.ToChar(request[11]).ToString();
            fw_oct4_label.Text = Convert.ToChar(request[12]).ToString();
            //labels ready. now we need to read them from SQL.
            string board_text = USBrelayBoards_combo_box.Text;
            string[] words = board_text.Split(' ');
            // The PID for the database lookup comes from the combo text, not from mypid.
            string pid = words[0];
            //*******************************************
            sqlite_conn = CreateConnection();

            SQLiteDataReader sqlite_datareader;
            SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
            sqlite_cmd.CommandText = "SELECT * FROM Main WHERE PID = @pid";
            sqlite_cmd.Parameters.AddWithValue("@pid", pid);

            sqlite_datareader = sqlite_cmd.ExecuteReader();

            // Each relay uses five columns starting at 4: name, one column not read here, NC
            // label, NO label, and confirm flag. For example, relay 3 reads 14, 16, 17 and 18. If
            // several rows share the PID, the last one wins. If none does, the fields keep their
            // earlier values.
            while (sqlite_datareader.Read())
            {
                Relay1_Name_textbox.Text = sqlite_datareader.GetString(4);
                relay1_NC_label = sqlite_datareader.GetString(6);
                relay1_NO_label = sqlite_datareader.GetString(7);
                relay1_CONF = sqlite_datareader.GetString(8);

                Relay2_Name_textbox.Text = sqlite_datareader.GetString(9);
                relay2_NC_label = sqlite_datareader.GetString(11);
                relay2_NO_label = sqlite_datareader.GetString(12);
                relay2_CONF = sqlite_datareader.GetString(13);

                Relay3_Name_textbox.Text = sqlite_datareader.GetString(14);
                relay3_NC_label = sqlite_datareader.GetString(16);
                relay3_NO_label = sqlite_datareader.GetString(17);
                relay3_CONF = sqlite_datareader.GetString(18);

                Relay4_Name_textbox.Text = sqlite_datareader.GetString(19);
                relay4_NC_label = sqlite_datareader.GetString(21);
                relay4_NO_label = sqlite_datareader.GetString(22);
                relay4_CONF = sqlite_datareader.GetString(23);

                Relay5_Name_textbox.Text = sqlite_datareader.GetString(24);
                relay5_NC_label = sqlite_datareader.GetString(26);
                relay5_NO_label = sqlite_datareader.GetString(27);
                relay5_CONF = sqlite_datareader.GetString(28);

                // A read-only text box shows its ForeColor (green) only once BackColor is set.
                Relay1_State_textbox.BackColor = Relay1_State_textbox.BackColor;
                Relay2_State_textbox.BackColor = Relay2_State_textbox.BackColor;
                Relay3_State_textbox.BackColor = Relay3_State_textbox.BackColor;
                Relay4_State_textbox.BackColor = Relay4_State_textbox.BackColor;
                Relay5_State_textbox.BackColor = Relay5_State_textbox.BackColor;

                // The state text follows the states just read from the device, which is why the
                // device is queried before the database.
                if (relay1_current_state == 0) { Relay1_State_textbox.Text = relay1_NC_label; }
                else { Relay1_State_textbox.Text = relay1_NO_label; }

                if (relay2_current_state == 0) { Relay2_State_textbox.Text = relay2_NC_label; }
                else { Relay2_State_textbox.Text = relay2_NO_label; }

                if (relay3_current_state == 0) { Relay3_State_textbox.Text = relay3_NC_label; }
                else { Relay3_State_textbox.Text = relay3_NO_label; }

                if (relay4_current_state == 0) { Relay4_State_textbox.Text = relay4_NC_label; }
                else { Relay4_State_textbox.Text = relay4_NO_label; }

                if (relay5_current_state == 0) { Relay5_State_textbox.Text = relay5_NC_label;}
                else { Relay5_State_textbox.Text = relay5_NO_label;}



            }
            // The database connection is closed before the HID device, and both are closed on
            // every path that does not throw.
            sqlite_conn.Close();
            dev.Close();
        }

        /// <summary>
        /// Resets only the UI and the connected flag, and nothing is sent to the board. dev_count
        /// and mypid keep their values until the next Connect.
        /// </summary>
        private void Disconnect_button_Click(object sender, EventArgs e)
        {
            Disconnect_button.Enabled = false;
            connected = false;
            Connect_button.Enabled = true;

            Image empty = Properties.Resources.sdempty;

            Relay1_picturebox.Image = empty;
            Relay2_picturebox.Image = empty;
            Relay3_picturebox.Image = empty;
            Relay4_picturebox.Image = empty;
            Relay5_picturebox.Image = empty;

            Relay1_Edit_button.Enabled = false;
            Relay2_Edit_button.Enabled = false;
            Relay3_Edit_button.Enabled = false;
            Relay4_Edit_button.Enabled = false;
            Relay5_Edit_button.Enabled = false;
            RelayScripts_button.Enabled = false;

            Relay_1_LED_checkbox.Enabled = false;
            Relay_2_LED_checkbox.Enabled = false;
            Relay_3_LED_checkbox.Enabled = false;
            Relay_4_LED_checkbox.Enabled = false;
            Relay_5_LED_checkbox.Enabled = false;
            heartbeatLED_checkbox.Enabled = false;

            toolStripStatusLabel2.Text = "Not Conected";
            toolStripStatusLabel4.Text = "Click on connect";
            toolStripStatusLabel5.Text = "BelvoDex USB Relay Board";

            // Clearing names and state texts means that reconnecting shows them only once
            // SetBoardStatus reloads them.
            Relay1_Name_textbox.Text = "";
            Relay2_Name_textbox.Text = "";
            Relay3_Name_textbox.Text = "";
            Relay4_Name_textbox.Text = "";
            Relay5_Name_textbox.Text = "";

            Relay1_State_textbox.Text = "";
            Relay2_State_textbox.Text = "";
            Relay3_State_textbox.Text = "";
            Relay4_State_textbox.Text = "";
            Relay5_State_textbox.Text = "";

            Debug_textbox.Text += "Disconnected\r\n";
        }

        /// <summary>
        /// Asks for confirmation when relay1_CONF is "YES", then sends command 0x01 and records
        /// relay 1 as energized. The board is not read back, so the UI assumes the write succeeded.
        /// </summary>
        public void Energize_Relay1()
        {
            if (string.Equals(relay1_CONF, "YES")) { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "Energize Relay 1", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now energize relay 1.


            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x01; //energize relay 1
            request[6] = 0x00;

            // Only a write is done, with no Read, unlike the status requests.
            dev.Write(request);

            Debug_textbox.Text += "Relay 1 Energized\r\n";

            dev.Close();

            // Cache, image and label are updated together so the next picture-box click chooses
            // the opposite action.
            relay1_current_state = 1;
            Relay1_picturebox.Image = normallyOpenImage;
             Relay1_State_textbox.Text = relay1_NO_label;
      
        }

        /// <summary>
        /// Mirrors Energize_Relay1 with command 0x00, and sets state 0, the closed image and the NC
        /// label. Answering No leaves everything unchanged.
        /// </summary>
        public void DeEnergize_Relay1()
        {

            if (string.Equals(relay1_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "De-Energize Relay 1", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now de-energize relay 1.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x00; //de-energize relay 1
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 1 De-Energized\r\n";

            dev.Close();

            relay1_current_state = 0;
            Relay1_picturebox.Image = normallyClosedImage;
            Relay1_State_textbox.Text = relay1_NC_label;
        }

        /// <summary>
        /// Relay k uses command 2k−1 to energize and 2k−2 to de-energize. For relay 2, that gives
        /// 0x03 here and 0x02 in DeEnergize_Relay2.
        /// </summary>
        public void Energize_Relay2()
        {

            if (string.Equals(relay2_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "Energize Relay 2", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now energize relay 2.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x03; //energize relay 2
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 2 Energized\r\n";

            dev.Close();

            relay2_current_state = 1;
            Relay2_picturebox.Image = normallyOpenImage;
            Relay2_State_textbox.Text = relay2_NO_label;
        }

        public void DeEnergize_Relay2()
        {
            if (string.Equals(relay2_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "De-Energize Relay 2", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now de-energize relay 2.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x02; //de-energize relay 2
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 2 De-Energized\r\n";

            dev.Close();

            relay2_current_state = 0;
            Relay2_picturebox.Image = normallyClosedImage;
            Relay2_State_textbox.Text = relay2_NC_label;
        }

        /// <summary>
        /// Relay 3 follows the same pattern with 0x05 and 0x04, using relay3_CONF and the relay 3
        /// labels.
        /// </summary>
        public void Energize_Relay3()
        {
            if (string.Equals(relay3_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "Energize Relay 3", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now energize relay 3.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x05; //energize relay 3
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 3 Energized\r\n";

            dev.Close();

            relay3_current_state = 1;
            Relay3_picturebox.Image = normallyOpenImage;
            Relay3_State_textbox.Text = relay3_NO_label;
        }

        public void DeEnergize_Relay3()
        {
            if (string.Equals(relay3_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "De-Energize Relay 3", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now de-energize relay 3.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x04; //de-energize relay 3
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 3 De-Energized\r\n";

            dev.Close();

            relay3_current_state = 0;
            Relay3_picturebox.Image = normallyClosedImage;
            Relay3_State_textbox.Text = relay3_NC_label;
        }

        /// <summary>
        /// Relay 4 uses 0x07 to energize and 0x06 to de-energize.
        /// </summary>
        public void Energize_Relay4()
        {
            if (string.Equals(relay4_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "Energize Relay 4", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now energize relay 4.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x07; //energize relay 4
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 4 Energized\r\n";

            dev.Close();

            relay4_current_state = 1;
            Relay4_picturebox.Image = normallyOpenImage;
            Relay4_State_textbox.Text = relay4_NO_label;
        }

        public void DeEnergize_Relay4()
        {
            if (string.Equals(relay4_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "De-Energize Relay 4", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now de-energize relay 4.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x06; //de-energize relay 4
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 4 De-Energized\r\n";

            dev.Close();

            relay4_current_state = 0;
            Relay4_picturebox.Image = normallyClosedImage;
            Relay4_State_textbox.Text = relay4_NC_label;
        }

        /// <summary>
        /// Relay 5 uses 0x09 to energize and 0x08 to de-energize.
        /// </summary>
        public void Energize_Relay5()
        {
            if (string.Equals(relay5_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "Energize Relay 5", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now energize relay 5.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x09; //energize relay 5
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 5 Energized\r\n";

            dev.Close();

            relay5_current_state = 1;
            Relay5_picturebox.Image = normallyOpenImage;
            Relay5_State_textbox.Text = relay5_NO_label;
        }

        public void DeEnergize_Relay5()
        {
            if (string.Equals(relay5_CONF, "YES"))
            { //ask confirmation
                if (MessageBox.Show("Are you Sure ?", "De-Energize Relay 5", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;

                }
            } //confirmation done. now de-energize relay 5.

            HIDDev dev = new HIDDev();
            List<HIDInfo> h = HIDBrowse.Browse();
            dev.Open(h[dev_count]);

            byte[] request = new byte[33];

            request[0] = 0;
            request[1] = 0x45;
            request[2] = 0x54;
            request[3] = 0x65;
            request[4] = 0x6b;
            request[5] = 0x08; //de-energize relay 5
            request[6] = 0x00;

            dev.Write(request);
            Debug_textbox.Text += "Relay 5 De-Energized\r\n";

            dev.Close();

            relay5_current_state = 0;
            Relay5_picturebox.Image = normallyClosedImage;
            Relay5_State_textbox.Text = relay5_NC_label;
        }

        /// <summary>
        /// Both the EXIT button and File &gt; Exit are wired to this handler.
        /// </summary>
        private void Exit_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click runs. The width of 1268 uncovers
        /// Debug_textbox, which the layout places at x 912 with a width of 316, and 925 hides it
        /// again.
        /// </summary>
        private void loggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (loggingToolStripMenuItem.Checked) // Check if item is checked
            {
                this.Size = new Size(1268, 658);
            }

            else
            {
                this.Size = new Size(925, 658);

            }

            // Recenters the resized window on the screen it is on. For example, a working area of
            // width 1920 and a window of width 1268 gives X = (1920 − 1268) / 2 = 326.
            Screen currentScreen = Screen.FromControl(this);
            Rectangle workingArea = currentScreen.WorkingArea;
            // Math.Max keeps the top-left corner inside the working area when the window is larger
            // than the screen.
            this.Location = new Point()
            {
                X = Math.Max(workingArea.X, workingArea.X + (workingArea.Width - this.Width) / 2),
                Y = Math.Max(workingArea.Y, workingArea.Y + (workingArea.Height - this.Height) / 2)
            };
        }

        /// <summary>
        /// The add dialog is modal, so the list refresh runs only after it closes, which lets any
        /// newly added board appear.
        /// </summary>
        private void ADD_Device_button_Click(object sender, EventArgs e)
        {
            AddDeviceForm f = new AddDeviceForm();
            f.ShowDialog();
            UpdateComboBox();
        }

        /// <summary>
        /// Opens the editor for relay 1 of the connected board. The Edit buttons are enabled only
        /// after a successful Connect, when mypid is the matched PID.
        /// </summary>
        private void Relay1_Edit_button_Click(object sender, EventArgs e)
        {
            EditRelayForm f = new EditRelayForm(mypid, "1");
            f.ShowDialog();
            // Re-reads the device and the database so that edited names, labels and confirm flags
            // take effect in the UI and in the next energize/de-energize.
            SetBoardStatus();
        }

        private void Relay2_Edit_button_Click(object sender, EventArgs e)
        {
            EditRelayForm f = new EditRelayForm(mypid, "2");
            f.ShowDialog();
            SetBoardStatus();
        }
        private void Relay3_Edit_button_Click(object sender, EventArgs e)
        {
            EditRelayForm f = new EditRelayForm(mypid, "3");
            f.ShowDialog();
            SetBoardStatus();
        }

        private void Relay4_Edit_button_Click(object sender, EventArgs e)
        {
            EditRelayForm f = new EditRelayForm(mypid, "4");
            f.ShowDialog();
            SetBoardStatus();
        }

        private void Relay5_Edit_button_Click(object sender, EventArgs e)
        {
            EditRelayForm f = new EditRelayForm(mypid, "5");
            f.ShowDialog();
            SetBoardStatus();
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm f = new AboutForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the scripts dialog modally for the connected board's PID. The button is enabled
        /// only while connected.
        /// </summary>
        private void RelayScripts_button_Click(object sender, EventArgs e)
        {
            RelayScriptsForm f = new RelayScriptsForm(mypid);
            f.ShowDialog();
        }

        private void Debug_textbox_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
