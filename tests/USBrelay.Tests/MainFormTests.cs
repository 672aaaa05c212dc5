/*
 * Drives the main window against a seeded Main table. Each test inserts board rows with Execute,
 * then opens or connects the form. It reads private controls through Field or fires private click
 * handlers through Invoke. Results are checked on screen and back in the table, where Rows is
 * expected to give each row's columns joined by a bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace USBrelay.Tests
{
    public class MainFormTests : FormTest
    {
        private const string Choose = "Choose a Relay Board from the list!";

        [Fact]
        public void FreshDatabase_ListsNoBoard()
        {
            MainForm main = OpenMainForm();

            // With no rows seeded, the board list has nothing to show.
            Assert.Empty(Field<ComboBox>(main, "USBrelayBoards_combo_box").Items);
        }

        [Fact]
        public void DefaultBoard_IsPreselected_AndConnectEnabled()
        {
            Execute("INSERT INTO Main(PID, DEFAULTBOARD) VALUES ('01AF', 'NO'), ('02B0', 'YES')");

            MainForm main = OpenMainForm();

            ComboBox boards = Field<ComboBox>(main, "USBrelayBoards_combo_box");
            // Boards are expected in insertion order, each PID followed by the same label. The YES
            // row, 02B0, becomes the combo text, and having a preselected board enables Connect.
            Assert.Equal(new object[] { "01AF - USB Relay Board 5s", "02B0 - USB Relay Board 5s" }, boards.Items.Cast<object>());
            Assert.Equal("02B0 - USB Relay Board 5s", boards.Text);
            Assert.True(Field<Button>(main, "Connect_button").Enabled);
        }

        [Fact]
        public void SetDefault_FlagsTheChosenBoardYes_AndTheOthersNo()
        {
            Execute("INSERT INTO Main(PID, DEFAULTBOARD) VALUES ('01AF', 'YES'), ('02B0', 'NO'), ('03C1', 'NO')");
            MainForm main = OpenMainForm();

            // Index 1 is 02B0, so the earlier YES on 01AF must be cleared and only one board stays
            // default.
            Field<ComboBox>(main, "USBrelayBoards_combo_box").SelectedIndex = 1;
            Invoke(main, "SET_Default_button_Click");

            Assert.Equal(new[] { "01AF|NO", "02B0|YES", "03C1|NO" }, Rows("SELECT PID, DEFAULTBOARD FROM Main ORDER BY ID"));
        }

        [Fact]
        public void Delete_RemovesTheChosenBoard_FromTableAndList_AndDisconnects()
        {
            // The device list names 01AF, the default row, so Connect has a board to attach to
            // before the delete.
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:01AF:BelvoDex");
            Execute("INSERT INTO Main(PID, DEFAULTBOARD) VALUES ('01AF', 'YES'), ('02B0', 'NO')");
            MainForm main = Connect();

            Invoke(main, "DELETE_Device_button_Click");

            // Deleting the connected board is expected to drop the connection, its row and its
            // list entry, while 02B0 remains.
            Assert.False(main.connected);
            Assert.Equal(new[] { "02B0" }, Rows("SELECT PID FROM Main"));
            Assert.Equal(new object[] { "02B0 - USB Relay Board 5s" }, Field<ComboBox>(main, "USBrelayBoards_combo_box").Items.Cast<object>());
        }

        [Fact]
        public void NothingChosen_SetDefaultDeleteAndConnect_SayChooseABoard()
        {
            // No DEFAULTBOARD is given, so nothing is preselected and each click below runs with
            // no choice made.
            Execute("INSERT INTO Main(PID) VALUES ('01AF')");
            MainForm main = OpenMainForm();

            List<string> shown = Messages(() =>
            {
                Invoke(main, "SET_Default_button_Click");
                Invoke(main, "DELETE_Device_button_Click");
                Invoke(main, "Connect_button_Click");
            });

            Assert.Equal(new[] { Choose, Choose, Choose }, shown);
            // The row reads back as NO and is still there, so neither the default handler nor the
            // delete handler changed the table.
            Assert.Equal(new[] { "01AF|NO" }, Rows("SELECT PID, DEFAULTBOARD FROM Main"));
        }

        [Fact]
        public void Logging_WidensTheWindow_AndASecondClickNarrowsIt()
        {
            MainForm main = OpenMainForm();
            ToolStripMenuItem logging = Field<ToolStripMenuItem>(main, "loggingToolStripMenuItem");

            // The second click is expected to restore the width the first click changed.
            logging.PerformClick();
            Assert.Equal(1268, main.Width);

            logging.PerformClick();
            Assert.Equal(925, main.Width);
        }

        [Fact]
        public void FileExit_AndTheExitButton_CloseTheWindow()
        {
            MainForm byMenu = OpenMainForm();
            Field<ToolStripMenuItem>(byMenu, "exitToolStripMenuItem").PerformClick();
            // A closed form is disposed, so IsDisposed shows the window really closed; each path
            // gets its own fresh form.
            Assert.True(byMenu.IsDisposed);

            MainForm byButton = OpenMainForm();
            Field<Button>(byButton, "Exit_button").PerformClick();
            Assert.True(byButton.IsDisposed);
        }
    }
}
