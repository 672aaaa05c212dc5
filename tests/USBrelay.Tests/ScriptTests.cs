/*
 * Exercises the relay script screens of a connected board. OpenScripts seeds board 2001 with
 * relays 1 and 5 named, connects it and hands the scripts list to a test, whose nested WithDialogs
 * calls reach the add or edit form opened from that list. Listed and Commands flatten what those
 * forms show into strings, and Add moves one available command into the script. Tests compare the
 * commands shown by name with the coded COMMANDS column stored in RelayScripts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace USBrelay.Tests
{
    public class ScriptTests : FormTest
    {
        /// <summary>
        /// Connects board 2001, whose relay 1 is named Pump and relay 5 Fan, and opens its scripts
        /// with the Scripts button; handle gets RelayScriptsForm while it is shown.
        /// </summary>
        private static void OpenScripts(Action<Form> handle)
        {
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", "0000:2001:BelvoDex");
            Execute("INSERT INTO Main(PID, DEFAULTBOARD, RELAY1NAME, RELAY5NAME) VALUES ('2001', 'YES', 'Pump', 'Fan')");
            MainForm main = Connect();
            WithDialogs(() => Invoke(main, "RelayScripts_button_Click"), scripts =>
            {
                handle(scripts);
                scripts.Close();
            });
        }

        private static List<string> Listed(Form scripts)
        {
            // Each entry is its subitem texts joined by a bar, matching Rows, so an entry reads
            // ID, name and notes.
            return Field<ListView>(scripts, "Scripts_listview").Items.Cast<ListViewItem>()
                .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))).ToList();
        }

        private static List<string> Commands(Form script)
        {
            return Field<ListBox>(script, "SelectedCommands_listbox").Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        /// <summary>
        /// Selects the command at the given position in the available list and adds it after the
        /// commands already chosen.
        /// </summary>
        private static void Add(Form script, int available)
        {
            Field<ListBox>(script, "AvailableCommands_listbox").SelectedIndex = available;
            Invoke(script, "ADD_Command_button_Click");
        }

        [Fact]
        public void NewScript_IsInsertedForTheBoard_AndListed()
        {
            List<string> commands = null, shown = null, listed = null;

            OpenScripts(scripts =>
            {
                WithDialogs(() => Invoke(scripts, "New_button_Click"), script =>
                {
                    // Positions 0, 14, 3 and 1 are added, and removing selected index 2 then drops
                    // the third added command. That leaves Relay 1 energized, a 5 second delay and
                    // Relay 1 de-energized.
                    Add(script, 0);
                    Add(script, 14);
                    Add(script, 3);
                    Add(script, 1);
                    Field<ListBox>(script, "SelectedCommands_listbox").SelectedIndex = 2;
                    Invoke(script, "Remove_Command_button_Click");
                    commands = Commands(script);
                    Field<TextBox>(script, "ScriptName_textbox").Text = "Morning";
                    Field<TextBox>(script, "ScriptNotes_textbox").Text = "Pump on, then off";
                    shown = Messages(() => Invoke(script, "Save_Script_button_Click"));
                });
                listed = Listed(scripts);
            });

            Assert.Equal(new[] { "Relay 1 - Pump - Energized", "Delay 5 Seconds", "Relay 1 - Pump - DeEnergized" }, commands);
            Assert.Equal(new[] { "Relay Script Added!" }, shown);
            // The three commands are stored as A.5.B., with the delay kept as its seconds. The
            // comma typed into the notes is expected to be gone in both the table and the list.
            Assert.Equal(new[] { "1|2001|Morning|Pump on then off|A.5.B." }, Rows("SELECT * FROM RelayScripts"));
            Assert.Equal(new[] { "1|Morning|Pump on then off" }, listed);
        }

        [Fact]
        public void Save_NeedsNameNotesAndCommands()
        {
            Execute("INSERT INTO Main(PID) VALUES ('2002')");
            // The add form is built directly with PID 2002 and the New mode, without the main
            // window or a connection.
            AddRelayScriptForm script = new AddRelayScriptForm("2002", "New");
            script.Show();

            List<string> shown = Messages(() =>
            {
                Invoke(script, "Save_Script_button_Click");
                Field<TextBox>(script, "ScriptName_textbox").Text = "Morning";
                Invoke(script, "Save_Script_button_Click");
                Field<TextBox>(script, "ScriptNotes_textbox").Text = "Notes";
                Invoke(script, "Save_Script_button_Click");
            });

            // Checks run in the order name, notes, commands, and each click stops at the first
            // empty part. Filling one more field per click therefore yields the three messages in
            // turn, and no row is written.
            Assert.Equal(new[] { "Script must have a Name!", "Enter some notes about this Relay Script!", "Enter some Relay Script commands!" }, shown);
            Assert.Empty(Rows("SELECT * FROM RelayScripts"));
        }

        [Fact]
        public void EditScript_ShowsItsCommandsByName_AndSaveUpdatesOnlyThatRow()
        {
            // Row Other, ID 1, lets the test prove that the update touches only the edited row.
            Execute("INSERT INTO RelayScripts(PID, NAME, DESCRIPTION, COMMANDS) VALUES ('2001', 'Other', 'Kept', 'B.'), ('2001', 'Morning', 'Pump on', 'A.30.3600.7200.J.')");
            string title = null, name = null;
            List<string> commands = null, shown = null;

            OpenScripts(scripts =>
            {
                // Index 1 is Morning, the second inserted row, so the edit form opens for ID 2.
                Field<ListView>(scripts, "Scripts_listview").Items[1].Selected = true;
                WithDialogs(() => Invoke(scripts, "Edit_button_Click"), script =>
                {
                    title = script.Text;
                    name = Field<TextBox>(script, "ScriptName_textbox").Text;
                    commands = Commands(script);
                    Field<TextBox>(script, "ScriptName_textbox").Text = "Evening";
                    shown = Messages(() => Invoke(script, "Save_Script_button_Click"));
                });
            });

            Assert.Equal("Edit Relay Script ID: 2", title);
            Assert.Equal("Morning", name);
            // A stored 30 is shown as seconds, while 3600 and 7200 are shown as 1 Hour and 2
            // Hours. J is shown as relay 5, Fan, de-energized.
            Assert.Equal(new[] { "Relay 1 - Pump - Energized", "Delay 30 Seconds", "Delay 1 Hour", "Delay 2 Hours", "Relay 5 - Fan - DeEnergized" }, commands);
            Assert.Equal(new[] { "Relay Script Updated!" }, shown);
            // Only the name changes: row 2 keeps its description and commands, and row 1 stays as
            // inserted.
            Assert.Equal(new[] { "1|2001|Other|Kept|B.", "2|2001|Evening|Pump on|A.30.3600.7200.J." }, Rows("SELECT * FROM RelayScripts"));
        }

        [Fact]
        public void ScriptList_ShowsOnlyTheBoardsScripts_AndEditNeedsAChoice()
        {
            // The 3001 row belongs to another board, so only the 2001 script, ID 1, is expected in
            // the list.
            Execute("INSERT INTO RelayScripts(PID, NAME, DESCRIPTION, COMMANDS) VALUES ('2001', 'Mine', 'Here', 'A.'), ('3001', 'Theirs', 'There', 'B.')");
            List<string> listed = null, shown = null;

            OpenScripts(scripts =>
            {
                listed = Listed(scripts);
                // No entry is selected, so Edit is expected to warn instead of opening a form.
                shown = Messages(() => Invoke(scripts, "Edit_button_Click"));
            });

            Assert.Equal(new[] { "1|Mine|Here" }, listed);
            Assert.Equal(new[] { "Choose a Relay Script from the list!" }, shown);
        }
    }
}
