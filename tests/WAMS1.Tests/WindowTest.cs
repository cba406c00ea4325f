using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

// The window reads the database from the process's current folder, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WAMS1.Tests
{
    /// <summary>
    /// Each test gets a fresh WAMSDB.sdf, made from the shipped schema, in a folder of its own that
    /// is the current folder, where the program looks for it. Message boxes are closed as they open
    /// and their texts kept in Messages.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly List<string> Messages = new List<string>();
        private readonly Timer messageCloser = new Timer { Interval = 50 };

        protected WindowTest()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WAMSDB.sql")));
            messageCloser.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            messageCloser.Start();
        }

        protected void Sql(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "WAMSDB.sdf")))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The rows of tblAsset by id, each as its columns joined by '|', the date as yyyy-MM-dd.
        /// </summary>
        protected List<string> Rows()
        {
            List<string> rows = new List<string>();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "WAMSDB.sdf")))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand("SELECT id, assetName, assetDescription, assetColour, assetSN, tagID, date(createDate) FROM tblAsset ORDER BY id", connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
            }
            return rows;
        }

        protected static Assets Open()
        {
            Assets window = new Assets();
            window.Show();
            Application.DoEvents();
            return window;
        }

        protected static T Get<T>(Form window, string name)
        {
            return (T)window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        /// <summary>
        /// Clicks a control of the window, as the user does, and lets the window handle it.
        /// </summary>
        protected static void Click(Form window, string name)
        {
            Control control = Get<Control>(window, name);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        protected static Assets OnlyWindow()
        {
            return Application.OpenForms.OfType<Assets>().Single();
        }

        /// <summary>
        /// Waits, handling the window's messages, until the condition holds or five seconds pass.
        /// </summary>
        internal static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            messageCloser.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Application.DoEvents();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
        }
    }
}
