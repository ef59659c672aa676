using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using SELRADEX.ServerData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Administration.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would, all on one UI thread (Run). The modal windows
    /// that the forms open (editors, message boxes) are handed to the handlers queued with OnDialog,
    /// in order; message boxes are recorded in Messages and closed, and so is a window no handler
    /// waits for, so that a test fails instead of hanging.
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        private static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // A database of the tests' own, made afresh for the run.
            using (SELRADEXEntities db = new SELRADEXEntities())
            {
                db.Database.EnsureDeleted();
                db.Database.EnsureCreated();
            }
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Thread thread = new Thread(() =>
            {
                Application.ThreadException += (sender, e) => Messages.Add("Exception: " + e.Exception);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
                timer.Tick += (sender, e) => Next();
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Runs a test's steps on the UI thread, then closes every window it left open.
        /// </summary>
        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Messages.Clear();
                handlers.Clear();
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("The test's steps did not end.");
            if (error != null)
                error.Throw();
        }

        public static void OnDialog<T>(Action<T> handle) where T : Form
        {
            handlers.Enqueue(form => handle((T)form));
        }

        /// <summary>
        /// Signs in through the program's start (MDIForm shows LoginForm) and returns the main window.
        /// </summary>
        public static MDIForm SignIn(string loginId = "admin", string password = "admin")
        {
            MDIForm main = new MDIForm();
            OnDialog<LoginForm>(login =>
            {
                Find<Control>(login, "uTxtLoginId").Text = loginId;
                Find<Control>(login, "uTxtPassword").Text = password;
                Click(login, "uBtnLogin");
                if (login.Visible)
                    throw new InvalidOperationException("The sign-in was refused.");
            });
            main.Show();
            return main;
        }

        /// <summary>
        /// Clicks a menu item of the main window, as a user picks it from the side menu. A hidden
        /// item is handed to the menu's click handler with its caption.
        /// </summary>
        public static T Open<T>(MDIForm main, string caption) where T : Form
        {
            ListBox menu = main.ExplorerBarLeft.Controls.OfType<ListBox>().Single();
            int index = menu.FindStringExact(caption);
            if (index >= 0)
            {
                menu.SelectedIndex = index;
            }
            else
            {
                object args = Activator.CreateInstance(typeof(ItemEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { new UltraExplorerBarItem { Text = caption } }, null);
                typeof(MDIForm).GetMethod("ExplorerBarLeft_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new[] { main.ExplorerBarLeft, args });
            }
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>
        /// Clicks an editor's Save. An editor that stays open (the save was refused) is closed, so
        /// that the test goes on to fail on what it checks instead of waiting for the dialog.
        /// </summary>
        public static void Save(Form editor)
        {
            Click(editor, "uBtnSave");
            if (editor.Visible)
                editor.Close();
        }

        private static void Next()
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
            if (top == null)
                return;
            seen.Add(top);
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(top));
                top.Close();
            }
            else if (handlers.Count > 0)
            {
                // Later, so that the handler's own modal windows meet a timer that is not busy. Mono
                // drops what a BeginInvoke'd call throws, so the handler's exception is recorded here.
                Action<Form> handle = handlers.Dequeue();
                top.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        handle(top);
                    }
                    catch (Exception e)
                    {
                        Messages.Add("Exception: " + e);
                        top.Close();
                    }
                }));
            }
            else
            {
                Messages.Add("Unexpected window: " + top.Text);
                top.Close();
            }
        }
    }
}
