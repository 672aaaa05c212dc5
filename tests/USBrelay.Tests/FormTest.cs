using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USBrelay;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USBrelay.Tests
{
    /// <summary>
    /// Each test gets a fresh XDG_CONFIG_HOME (Mono's ApplicationData), whose database the program's
    /// start creates, and no attached boards until it names some.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string configHome;

        protected FormTest()
        {
            configHome = Path.Combine(Path.GetTempPath(), "usbrelay-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(configHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            Environment.SetEnvironmentVariable("USBRELAY_HID_DEVICES", null);
            typeof(MainForm).Assembly.GetType("USBrelay.Program").GetMethod("CreateDatabase", Members).Invoke(null, null);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            SQLiteConnection.ClearAllPools();
            File.Delete(configHome + "\\BelvoDex\\USBrelay\\USBrelay.db");
            Directory.Delete(configHome, true);
        }

        /// <summary>
        /// MainForm as the program's start opens it.
        /// </summary>
        protected static MainForm OpenMainForm()
        {
            MainForm main = new MainForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// MainForm as the program opens it, connected to its preselected board.
        /// </summary>
        protected static MainForm Connect()
        {
            MainForm main = OpenMainForm();
            Invoke(main, "Connect_button_Click");
            Assert.True(main.connected);
            return main;
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        /// <summary>
        /// Calls an event handler, or any other method, that the form keeps private.
        /// </summary>
        protected static void Invoke(object target, string method)
        {
            MethodInfo info = target.GetType().GetMethod(method, Members);
            object[] args = info.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : null;
            try
            {
                info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs action; each form that it shows is handed to handle once, from a timer, while the
        /// form's modal loop runs. A handler that opens a dialog of its own calls this again.
        /// </summary>
        protected static void WithDialogs(Action action, Action<Form> handle)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Visible && seen.Add(form))
                            handle(form);
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Runs action, answers every message box it shows, and returns their texts in order.
        /// </summary>
        protected static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            WithDialogs(action, form =>
            {
                Assert.Equal("MessageBoxForm", form.GetType().Name);
                texts.Add(Field<string>(form, "msgbox_text"));
                form.DialogResult = answer;
            });
            return texts;
        }

        protected static SQLiteConnection Database()
        {
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BelvoDex\\USBrelay\\USBrelay.db");
            connection.Open();
            return connection;
        }

        protected static void Execute(string sql)
        {
            using (SQLiteConnection connection = Database())
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        /// <summary>
        /// The rows of a query, each as its columns' text joined by '|'.
        /// </summary>
        protected static List<string> Rows(string sql)
        {
            List<string> rows = new List<string>();
            using (SQLiteConnection connection = Database())
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)))));
            }
            return rows;
        }
    }
}
