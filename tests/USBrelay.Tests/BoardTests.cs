using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace USBrelay.Tests
{
    /// <summary>
    /// The board jobs, against the HID stand-in. Its boards keep their state for the life of the
    /// process, so each test uses boards of its own PIDs.
    /// </summary>
    public class BoardTests : FormTest
    {
        /// <summary>
        /// The text shown when Add is pressed with no board chosen in the device list.
        /// </summary>
        private const string Choose = "Choose a Relay Board from the list!";

        /// <summary>
        /// Stores the board as the default, with its own name, notes and labels for every relay.
        /// </summary>
        private static void StoreBoard(string pid)
        {
            Execute("INSERT INTO Main(PID, DEFAULTBOARD) VALUES ('" + pid + "', 'YES')");
            // The UPDATE has no WHERE, so it writes every row of Main; the tests that call this
            // store one board only. Labels carry the relay number: relay 3 gets "Closed 3" as its
            // NC text and "Open 3" as its NO text.
            for (int n = 1; n <= 5; n++)
                Execute("UPDATE Main SET RELAY" + n + "NAME = 'Name " + n + "', RELAY" + n + "NOTES = 'Notes " + n + "', RELAY" + n + "NC = 'Closed " + n + "', RELAY" + n + "NO = 'Open " + n + "'");
        }

        /// <summary>
        /// The board's status report, asked for as MainForm asks for it.
        /// </summary>
        private static byte[] Status(string pid)
        {
            HIDDev dev = new HIDDev();
            // Single throws unless the PID is listed exactly once; X4 gives four upper-case hex
            // digits, so PIDs are written as "0E01".
            dev.Open(HIDBrowse.Browse().Single(h => h.Pid.ToString("X4") == pid));
            byte[] report = new byte[33];
            report[5] = 0x0a;
            dev.Write(report);
            dev.Read(report);
            dev.Close();
            return report;
        }

        /// <summary>
        /// Commands 0x00 to 0x09 set relay command/2+1 to command%2, so 0x03 turns relay 2 on; 0x0b
        /// takes the argument as the new LED mask.
        /// </summary>
        private static void Send(string pid, byte command, byte argument)
        {
            HIDDev dev = new HIDDev();
            dev.Open(HIDBrowse.Browse().Single(h => h.Pid.ToString("X4") == pid));
            byte[] report = new byte[33];
            report[5] = command;
            report[6] = argument;
            dev.Write(report);
            dev.Close();
        }

        [Fact]
        public void AddDevice_ListsOnlyBelvoDexBoards_AndRefreshListsThemAgain()
        {
            // 0A02 differs from the expected boards only in its VID, and 0A03 only in its
            // manufacturer; neither is expected in the list.
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:0A01:BelvoDex;16C0:0A02:BelvoDex;0000:0A03:Other;0000:0A04:BelvoDex");
            string[] boards = { "0A01 BelvoDex USB Relay Board 5s", "0A04 BelvoDex USB Relay Board 5s" };
            MainForm main = OpenMainForm();
            List<object> listed = null, refreshed = null;

            WithDialogs(() => Invoke(main, "ADD_Device_button_Click"), dialog =>
            {
                ListBox devices = Field<ListBox>(dialog, "Device_List");
                listed = devices.Items.Cast<object>().ToList();
                // Equal lists before and after show that Refresh replaces the items rather than
                // adding to them.
                Invoke(dialog, "Refresh_button_Click");
                refreshed = devices.Items.Cast<object>().ToList();
                dialog.Close();
            });

            Assert.Equal(boards, listed);
            Assert.Equal(boards, refreshed);
        }

        [Fact]
        public void AddDevice_StoresTheChosenPid_AndTheMainListShowsIt()
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:0B01:BelvoDex;0000:0B02:BelvoDex");
            MainForm main = OpenMainForm();
            List<string> shown = null;

            WithDialogs(() => Invoke(main, "ADD_Device_button_Click"), dialog =>
            {
                Field<ListBox>(dialog, "Device_List").SelectedIndex = 1;
                shown = Messages(() => Invoke(dialog, "Add_button_Click"));
            });

            Assert.Equal(new[] { "Relay Board 0B02 has been added to the database!" }, shown);
            // A board added through the dialog is stored with DEFAULTBOARD 'NO'.
            Assert.Equal(new[] { "0B02|NO" }, Rows("SELECT PID, DEFAULTBOARD FROM Main"));
            Assert.Equal(new object[] { "0B02 - USB Relay Board 5s" }, Field<ComboBox>(main, "USBrelayBoards_combo_box").Items.Cast<object>());
        }

        [Fact]
        public void AddDevice_RefusesAStoredPid_AndNothingChosen_ThenAddsAnotherBoard()
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:0C01:BelvoDex;0000:0C02:BelvoDex");
            // Stored before MainForm opens, so picking 0C01 in the dialog is refused as already in
            // the database.
            Execute("INSERT INTO Main(PID) VALUES ('0C01')");
            MainForm main = OpenMainForm();
            List<string> shown = null;

            WithDialogs(() => Invoke(main, "ADD_Device_button_Click"), dialog =>
            {
                // All three clicks run inside one Messages call, so the texts come back in click
                // order: nothing chosen, then 0C01, then 0C02.
                shown = Messages(() =>
                {
                    Invoke(dialog, "Add_button_Click");
                    Field<ListBox>(dialog, "Device_List").SelectedIndex = 0;
                    Invoke(dialog, "Add_button_Click");
                    Field<ListBox>(dialog, "Device_List").SelectedIndex = 1;
                    Invoke(dialog, "Add_button_Click");
                });
            });

            Assert.Equal(new[] { Choose, "Relay Board 0C01 already entered in database!", "Relay Board 0C02 has been added to the database!" }, shown);
            Assert.Equal(new[] { "0C01", "0C02" }, Rows("SELECT PID FROM Main"));
        }

        [Fact]
        public void Connect_ShowsTheBoardStatus_AndDisconnectResetsTheWindow()
        {
            // The first device has another VID and manufacturer, so dev_count 1 counts only the
            // BelvoDex board.
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "16C0:0D01:Other;0000:0D02:BelvoDex");
            StoreBoard("0D02");
            Send("0D02", 0x03, 0);
            // LED mask 0x21 sets bits 0 and 5, which match the relay 1 LED and heartbeat
            // checkboxes expected checked below.
            Send("0D02", 0x0b, 0x21);

            MainForm main = Connect();

            Assert.Equal(1, main.dev_count);
            // With relay 1 off, it shows the normally-closed picture and its NC text; with relay 2
            // on, it shows the normally-open picture and its NO text.
            Assert.Same(main.normallyClosedImage, Field<PictureBox>(main, "Relay1_picturebox").Image);
            Assert.Same(main.normallyOpenImage, Field<PictureBox>(main, "Relay2_picturebox").Image);
            Assert.Equal("Closed 1", Field<TextBox>(main, "Relay1_State_textbox").Text);
            Assert.Equal("Open 2", Field<TextBox>(main, "Relay2_State_textbox").Text);
            Assert.Equal("Name 5", Field<TextBox>(main, "Relay5_Name_textbox").Text);
            Assert.Equal(new[] { true, false, false, false, false, true },
                new[] { "Relay_1_LED_checkbox", "Relay_2_LED_checkbox", "Relay_3_LED_checkbox", "Relay_4_LED_checkbox", "Relay_5_LED_checkbox", "heartbeatLED_checkbox" }
                    .Select(name => Field<CheckBox>(main, name).Checked));
            // The reply's firmware bytes "1.00" land one character per label.
            Assert.Equal("1.00", string.Concat(new[] { "fw_oct1_label", "fw_oct2_label", "fw_oct3_label", "fw_oct4_label" }.Select(name => Field<Label>(main, name).Text)));
            Assert.True(Field<Button>(main, "Relay3_Edit_button").Enabled);
            Assert.False(Field<Button>(main, "Connect_button").Enabled);

            Invoke(main, "Disconnect_button_Click");

            Assert.False(main.connected);
            Assert.Equal("", Field<TextBox>(main, "Relay5_Name_textbox").Text);
            Assert.Equal("", Field<TextBox>(main, "Relay2_State_textbox").Text);
            Assert.False(Field<Button>(main, "Relay3_Edit_button").Enabled);
            Assert.False(Field<CheckBox>(main, "heartbeatLED_checkbox").Enabled);
            Assert.True(Field<Button>(main, "Connect_button").Enabled);
        }

        [Fact]
        public void RelayPicture_SwitchesTheRelay_AndAConfirmedRelayWaitsForYes()
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:0E01:BelvoDex");
            StoreBoard("0E01");
            Execute("UPDATE Main SET RELAY4CONF = 'YES'");
            MainForm main = Connect();

            // Each click toggles relay 3; Status index 4 is relay 3's byte in the reply.
            Invoke(main, "Relay3_picturebox_Click");
            Assert.Equal(1, Status("0E01")[4]);
            Assert.Equal("Open 3", Field<TextBox>(main, "Relay3_State_textbox").Text);

            Invoke(main, "Relay3_picturebox_Click");
            Assert.Equal(0, Status("0E01")[4]);
            Assert.Equal("Closed 3", Field<TextBox>(main, "Relay3_State_textbox").Text);

            // Answering No leaves relay 4, Status index 5, off and keeps its NC text.
            Assert.Equal(new[] { "Are you Sure ?" }, Messages(() => Invoke(main, "Relay4_picturebox_Click"), DialogResult.No));
            Assert.Equal(0, Status("0E01")[5]);
            Assert.Equal("Closed 4", Field<TextBox>(main, "Relay4_State_textbox").Text);

            Assert.Equal(new[] { "Are you Sure ?" }, Messages(() => Invoke(main, "Relay4_picturebox_Click"), DialogResult.Yes));
            Assert.Equal(1, Status("0E01")[5]);
        }

        [Fact]
        public void LedCheckboxes_ToggleTheirOwnBitOfTheLedMask()
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:0F01:BelvoDex");
            StoreBoard("0F01");
            MainForm main = Connect();

            // Relay 2's LED is bit 1: mask 0x00 becomes 0x02.
            Invoke(main, "Relay_2_LED_checkbox_Click");
            Assert.Equal(0x02, Status("0F01")[8]);

            // The heartbeat is bit 5, 0x20, giving 0x22.
            Invoke(main, "heartbeatLED_checkbox_Click");
            Assert.Equal(0x22, Status("0F01")[8]);

            // Relay 5's LED adds 0x10 and the second relay 2 click clears 0x02: 0x22 + 0x10 - 0x02
            // = 0x30.
            Invoke(main, "Relay_5_LED_checkbox_Click");
            Invoke(main, "Relay_2_LED_checkbox_Click");
            Assert.Equal(0x30, Status("0F01")[8]);
        }
    
        /// <summary>
        /// The row as StoreBoard leaves it, with one relay's five columns given.
        /// </summary>
        private static string StoredRow(string pid, int relay, string columns)
        {
            // SELECT * returns Main's columns in order: an id of 1, a 0000 column, the PID and
            // DEFAULTBOARD. Then come five columns per relay (name, notes, NC text, NO text,
            // confirm flag), with the flag left NO by StoreBoard.
            return "1|0000|" + pid + "|YES|" + string.Join("|", Enumerable.Range(1, 5).Select(n =>
                n == relay ? columns : "Name " + n + "|Notes " + n + "|Closed " + n + "|Open " + n + "|NO"));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(5)]
        public void EditRelay_ShowsThatRelay_AndOkWritesOnlyItsColumns(int relay)
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:1001:BelvoDex");
            StoreBoard("1001");
            // Set so that the dialog must show the box checked and OK must turn it back to NO.
            Execute("UPDATE Main SET RELAY" + relay + "CONF = 'YES'");
            MainForm main = Connect();
            string[] shown = null;
            bool confirm = false;

            WithDialogs(() => Invoke(main, "Relay" + relay + "_Edit_button_Click"), dialog =>
            {
                shown = new[] { "RelayName_textbox", "RelayNotes_textbox", "RelayNC_textBox", "RelayNO_textBox" }.Select(name => Field<TextBox>(dialog, name).Text).ToArray();
                confirm = Field<CheckBox>(dialog, "relayconf_checkbox").Checked;
                // Stored and shown as "Pump 2": in this case the '#' and '!' are dropped.
                Field<TextBox>(dialog, "RelayName_textbox").Text = "Pump #2!";
                Field<TextBox>(dialog, "RelayNC_textBox").Text = "Stopped";
                Field<CheckBox>(dialog, "relayconf_checkbox").Checked = false;
                Invoke(dialog, "OK_button_Click");
            });

            Assert.Equal(new[] { "Name " + relay, "Notes " + relay, "Closed " + relay, "Open " + relay }, shown);
            Assert.True(confirm);
            // Only the edited relay's group differs from StoreBoard's row: new name and NC text,
            // the notes and NO text kept, and the flag NO.
            Assert.Equal(new[] { StoredRow("1001", relay, "Pump 2|Notes " + relay + "|Stopped|Open " + relay + "|NO") }, Rows("SELECT * FROM Main"));
            Assert.Equal("Pump 2", Field<TextBox>(main, "Relay" + relay + "_Name_textbox").Text);
            // The relay is still off after connecting, so its State box shows the new NC text.
            Assert.Equal("Stopped", Field<TextBox>(main, "Relay" + relay + "_State_textbox").Text);
        }

        [Fact]
        public void EditRelay_CancelWritesNothing()
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:1002:BelvoDex");
            StoreBoard("1002");
            MainForm main = Connect();
            string shown = null;

            WithDialogs(() => Invoke(main, "Relay3_Edit_button_Click"), dialog =>
            {
                shown = Field<TextBox>(dialog, "RelayNotes_textbox").Text;
                Field<TextBox>(dialog, "RelayName_textbox").Text = "Changed";
                // Cancel leaves the row exactly as StoreBoard wrote it, even though the name box
                // was changed.
                Invoke(dialog, "Cancel_button_Click");
            });

            Assert.Equal("Notes 3", shown);
            Assert.Equal(new[] { StoredRow("1002", 3, "Name 3|Notes 3|Closed 3|Open 3|NO") }, Rows("SELECT * FROM Main"));
        }
    }
}
