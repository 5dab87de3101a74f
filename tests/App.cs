using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using FA.Form.Control;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>Runs the program for a test: a fresh test database, the program's own start, and one UI
    /// thread on which everything runs; modal dialogs are answered by the handlers a test queues.</summary>
    public class App : IDisposable
    {
        private static Form host;
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static readonly List<Form> answered = new List<Form>();
        private static string unexpected;

        public voucher.voucher Form;

        /// <summary>Starts the program (as the user of the settings, or another) on a fresh database.</summary>
        public App(string userName = null)
        {
            Ui(() =>
            {
                ResetDatabase();
                NameValueCollection settings = new NameValueCollection(ConfigurationManager.AppSettings);
                if (userName != null) settings["UserName"] = userName;
                Form = voucher.Program.Start(settings);
                Form.Show();
                Application.DoEvents();
            });
        }

        public void Dispose()
        {
            Ui(() =>
            {
                Form.Dispose();
                FA.Global.Public.cn.Close();
            });
        }

        private static void ResetDatabase()
        {
            NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(ConfigurationManager.AppSettings["ConnectionString"]);
            string db = cs.Database;
            cs.Database = "postgres";
            using (NpgsqlConnection cn = new NpgsqlConnection(cs.ConnectionString))
            {
                cn.Open();
                new NpgsqlCommand("DROP DATABASE IF EXISTS " + db, cn).ExecuteNonQuery();
                new NpgsqlCommand("CREATE DATABASE " + db + " TEMPLATE " + ConfigurationManager.AppSettings["TemplateDatabase"], cn).ExecuteNonQuery();
            }
        }

        /// <summary>Runs SQL on the program's connection and gives its rows.</summary>
        public DataTable Sql(string sql, params object[] values)
        {
            DataTable dt = null;
            Ui(() => dt = FA.Global.Sql.SQLExecute(FA.Global.Public.cn, sql, values));
            return dt;
        }

        public object Scalar(string sql, params object[] values)
        {
            DataTable dt = Sql(sql, values);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>The control of the form (or of its children) with that name.</summary>
        public T Find<T>(string name) where T : System.Windows.Forms.Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        private static void Invoke(object target, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Enters a box, types the text and leaves it, as a user does.</summary>
        public static void TypeBox(Control box, string text)
        {
            Invoke(box, typeof(Control), "OnEnter", EventArgs.Empty);
            box.Text = text;
            Invoke(box, typeof(Control), "OnValidating", new CancelEventArgs());
            Invoke(box, typeof(Control), "OnValidated", EventArgs.Empty);
        }

        /// <summary>Types a value into a cell of the lines grid.</summary>
        public static void Type(FAGrid grid, int row, string column, string text)
        {
            grid.CurrentCell = grid[column, row - 1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Clicks a cell of the lines grid with the mouse.</summary>
        public static void Click(FAGrid grid, int row, string column)
        {
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row - 1, false);
            IntPtr xy = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
            Invoke(grid, typeof(Control), "WndProc", Message.Create(grid.Handle, 0x201, (IntPtr)1, xy));
            Invoke(grid, typeof(Control), "WndProc", Message.Create(grid.Handle, 0x202, IntPtr.Zero, xy));
        }

        /// <summary>Presses a key in the lines grid.</summary>
        public static void Press(FAGrid grid, Keys key)
        {
            Invoke(grid, typeof(Control), "ProcessCmdKey", new Message(), key);
        }

        /// <summary>Queues the handlers that answer the next modal dialogs, in order.</summary>
        public static void Answer(params Action<Form>[] handlers)
        {
            foreach (Action<Form> h in handlers) answers.Enqueue(h);
        }

        /// <summary>The text of a message box.</summary>
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Closes a dialog with that result.</summary>
        public static Action<Form> Close(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>Runs the action on the UI thread; a dialog that no handler answered fails the test.</summary>
        public static void Ui(Action action)
        {
            lock (answers)
            {
                if (host == null) StartUiThread();
            }
            Exception error = null;
            unexpected = null;
            host.Invoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            answers.Clear();
            if (unexpected != null) throw new Xunit.Sdk.XunitException("Dialog " + unexpected);
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static void StartUiThread()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                host = new Form();
                IntPtr handle = host.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { AnswerDialogs(); };
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        private static void AnswerDialogs()
        {
            answered.RemoveAll(f => !f.Visible);
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                answered.Add(f);
                if (answers.Count > 0)
                {
                    try { answers.Dequeue()(f); }
                    catch (Exception e) { unexpected = f.Text + ": " + e; }
                    if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    unexpected = f.Text + ": " + (f.GetType().Name == "MessageBoxForm" ? MessageText(f) : "");
                    f.DialogResult = DialogResult.Cancel;
                }
                return;
            }
        }
    }
}
