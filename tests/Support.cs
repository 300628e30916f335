/*
 * Test support that runs every test body on one shared STA thread, answers the dialogs the code
 * under test opens, reaches private members by reflection, and seeds the database. Ui.Run queues a
 * body onto the thread and blocks until it finishes, then throws any error back on the test's own
 * thread. WhenShown registers an expected dialog in the Unanswered list, which Run checks
 * afterwards, so a dialog that never appears fails the test. Db.Reset empties the tables and
 * clears the push log that Pushes collects from trace output, so each test starts from nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NSEC.OneDLP.Tests
{
    /// <summary>
    /// Runs each test on one long-lived STA thread, where all of the tests' forms live, and answers the
    /// modal dialogs that the code under test opens.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The queue of test bodies, consumed in order by the single UI thread; Run adds one and
        /// waits for it, so bodies never overlap.
        /// </summary>
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        /// <summary>
        /// Type names of dialogs a test expects but has not yet seen; shared by WhenShown, its
        /// timers and Run's final assertion.
        /// </summary>
        static readonly List<string> Unanswered = new List<string>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                // An exception in an event handler is thrown out of the message loop, so it
                // reaches Run's catch rather than a WinForms error dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var action in Work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            // Forms and modal dialogs need a single-threaded apartment, which must be set before
            // the thread starts.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try
                {
                    Unanswered.Clear();
                    body();
                    Application.DoEvents();
                    // Any name still listed means a WhenShown expectation never met its dialog.
                    Assert.Empty(Unanswered);
                }
                catch (Exception e) { error = e; }
                finally
                {
                    // The open-form collection is copied first because closing forms changes it;
                    // every form is closed and disposed even on failure, so the next test sees
                    // none.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                        form.Dispose();
                    }
                    done.Set();
                }
            });
            done.Wait();
            // Rethrows on the test thread while keeping the original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Once a form of type T is shown (a dialog the next step opens), act runs on it.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(act, f => true);
        }

        static void WhenShown<T>(Action<T> act, Func<T, bool> which) where T : Form
        {
            var name = typeof(T).Name;
            Unanswered.Add(name);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            int ticks = 0;
            // Ticks run on the UI thread even while a modal dialog's own message loop is running,
            // which is how a dialog opened by the code under test gets answered.
            timer.Tick += (s, e) =>
            {
                // The last match is the most recently opened visible form.
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && which(f));
                if (form == null)
                {
                    // At 50 ms per tick, it gives up after about 10 seconds; the name stays in
                    // Unanswered, so Run's assertion then fails.
                    if (++ticks > 200) timer.Stop();
                    return;
                }
                timer.Stop();
                timer.Dispose();
                Unanswered.Remove(name);
                // Lets the dialog finish its pending messages before act works on it.
                Application.DoEvents();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public static void AnswerMessage(DialogResult answer)
        {
            // Matches only forms whose class comes from the WinForms assembly itself, so the
            // application's own forms are never answered by mistake; setting DialogResult on a
            // modal form closes it.
            WhenShown<Form>(f => f.DialogResult = answer, f => f.GetType().Assembly == typeof(Form).Assembly);
        }

        /// <summary>Handles the messages that come in during the given time, the timers' among them.</summary>
        public static void Wait(int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                // The short sleep keeps the loop from spinning while timers such as WhenShown's
                // fire between passes.
                Thread.Sleep(20);
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Walks up the base types because private fields declared in a base class are not returned
        /// for the derived type.
        /// </summary>
        static FieldInfo Field(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
            // The message is the missing field's name.
            throw new ArgumentException(name);
        }

        /// <summary>A private field of a form or view, such as a control or a grid view.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner.GetType(), name).GetValue(owner);
        }

        /// <summary>Calls a private handler, as the control the designer wires it to would.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            try
            {
                owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the test sees the handler's own exception.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>Tells from now on whether the form has closed.</summary>
        public static Func<bool> Closed(Form form)
        {
            bool closed = false;
            // Only a close after this call is seen; a form already closed reports false.
            form.FormClosed += (s, e) => closed = true;
            return () => closed;
        }

        public static void Click(object owner, string button)
        {
            Get<SimpleButton>(owner, button).PerformClick();
            // Processes whatever the click's handler posted before the test checks the result.
            Application.DoEvents();
        }
    }

    /// <summary>The test database: emptied before each test and filled with what the test needs.</summary>
    static class Db
    {
        static readonly string[] Tables =
        {
            "tbl_computer", "tbl_admin", "tbl_policy2", "tbl_des_zone", "tbl_des_soft", "tbl_des_app", "tbl_dlp_task",
            "tbl_dlp_process", "tbl_dlp_process_step", "tbl_deapp", "tbl_deapp_result"
        };

        public static void Reset()
        {
            // Rows are deleted, not tables dropped; the order lists children such as
            // tbl_dlp_process_step after their parents.
            foreach (var table in Tables) DbHelper.Execute("DELETE FROM " + table);
            // Touching Pushes here also runs its static constructor, registering the listener
            // before any test pushes a command.
            Pushes.Lines.Clear();
        }

        public static void Computer(string uid, string user, string dept)
        {
            DbHelper.Execute("INSERT INTO tbl_computer(uid,user_name,dept_name,des) VALUES (@uid,@user,@dept,1)", "@uid", uid, "@user", user, "@dept", dept);
        }

        public static void Admin(string id, string name)
        {
            DbHelper.Execute("INSERT INTO tbl_admin(id,name) VALUES (@id,@name)", "@id", id, "@name", name);
        }

        /// <summary>A workflow whose steps each have the given approvers (ids each followed by ';'), any one of whom decides.</summary>
        public static void Workflow(string guid, string name, params string[] stepAdmins)
        {
            DbHelper.Execute("INSERT INTO tbl_dlp_process(guid,name) VALUES (@guid,@name)", "@guid", guid, "@name", name);
            // Step ranks start at 1; Workflow("g","n","a;","b;") inserts steps 1 and 2, named 环节1
            // and 环节2, with approvers "a;" and "b;".
            for (int i = 0; i < stepAdmins.Length; i++)
                DbHelper.Execute("INSERT INTO tbl_dlp_process_step(process_guid,step_rank,name,admin,person_type,person) VALUES (@guid,@rank,@name,@admin,0,1)",
                    "@guid", guid, "@rank", i + 1, "@name", "环节" + (i + 1), "@admin", stepAdmins[i]);
        }

        public static void Request(string guid, string uid, string workflow)
        {
            // The files column holds two paths separated by a newline.
            DbHelper.Execute("INSERT INTO tbl_deapp(guid,uid,reason,files,app_time,state,process_guid) VALUES (@guid,@uid,'发给客户',@files,NOW(),2,@workflow)",
                "@guid", guid, "@uid", uid, "@files", "D:\\a.docx\nD:\\b.pdf", "@workflow", workflow);
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            var table = DbHelper.Query(sql, nameValues);
            // First column of the first row, or null when the query returns no rows.
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }
    }

    /// <summary>The commands the agent-server stand-in writes to the log.</summary>
    class Pushes : TraceListener
    {
        public static readonly List<string> Lines = new List<string>();

        static Pushes()
        {
            // Adds one listener to the global trace listeners so it sees every Trace.WriteLine in
            // the process.
            Trace.Listeners.Add(new Pushes());
        }

        /// <summary>
        /// Partial writes are ignored; the pushed commands arrive as whole lines.
        /// </summary>
        public override void Write(string message) { }

        public override void WriteLine(string message)
        {
            // Keeps only lines written by AgentServer.Push, which all begin with "push".
            if (message.StartsWith("push")) Lines.Add(message);
        }
    }
}
