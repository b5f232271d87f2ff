using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BriroRen.Tests
{
    /// <summary>
    /// Drives the real screens: finds their controls by name, answers the message boxes they open,
    /// and gives each test a fresh database made from db/RegistrationDB.sql.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Get<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Types a question into the editor on screen: its title, mark and options from A on.</summary>
        public static void Write(Form form, string title, int mark, params string[] options)
        {
            Get<TextBox>(form, "txtQuestion").Text = title;
            Get<NumericUpDown>(form, "numMark").Value = mark;
            for (int i = 0; i < options.Length; i++)
                Get<TextBox>(form, "txtOption" + (char)('A' + i)).Text = options[i];
        }

        public static void Tick(Form form, string letters)
        {
            foreach (char letter in letters)
                Get<CheckBox>(form, "chkCorrectAns" + letter).Checked = true;
        }

        /// <summary>The answer letters ticked on screen, in A..F order.</summary>
        public static string Ticked(Form form)
        {
            return string.Concat("ABCDEF".Where(letter => Get<CheckBox>(form, "chkCorrectAns" + letter).Checked));
        }

        public static void Select(Form form, int index)
        {
            Get<ListBox>(form, "listQuestion").SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action, answering each message box it opens: OK where the box has it, else the next
        /// of answers ("Yes" or "No"). Returns the messages in the order shown.
        /// </summary>
        public static List<string> Answering(Action action, params string[] answers)
        {
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            var queue = new Queue<string>(answers);
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    if (!answered.Add(box)) continue;
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    var buttons = box.Controls.OfType<Button>().ToList();
                    var ok = buttons.FirstOrDefault(b => b.Text == "OK");
                    (ok ?? buttons.First(b => b.Text == (queue.Count > 0 ? queue.Dequeue() : "No"))).PerformClick();
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        /// <summary>Runs action and returns the exception that a handler on screen raised, which WinForms hands to Application.ThreadException.</summary>
        public static Exception Failure(Action action)
        {
            Exception failure = null;
            System.Threading.ThreadExceptionEventHandler record = (s, e) => failure = e.Exception;
            Application.ThreadException += record;
            try { action(); }
            finally { Application.ThreadException -= record; }
            return failure;
        }

        /// <summary>A new database file for the screens to use (EXAM_DB), with the schema and its sample rows.</summary>
        public static void FreshDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "exampapers-" + Guid.NewGuid().ToString("N") + ".db");
            Environment.SetEnvironmentVariable("EXAM_DB", file);
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegistrationDB.sql")));
        }

        public static void Execute(string sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("EXAM_DB")))
            {
                conn.Open();
                new SqliteCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("EXAM_DB")))
            {
                var dt = new DataTable();
                new SqliteDataAdapter(sql, conn).Fill(dt);
                return dt;
            }
        }

        public static string Scalar(string sql)
        {
            return Convert.ToString(Query(sql).Rows[0][0]);
        }
    }
}
