using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calneTro.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does. A timer answers the message boxes and dialogs
    /// that open, found through Application.OpenForms, with the answers queued by the test.
    /// Every test starts and ends with no .cfg, .pwd and .otp beside Application.ExecutablePath.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string ExecutableDirectory = Path.GetDirectoryName(Application.ExecutablePath);
        protected static readonly string CfgFile = Path.Combine(ExecutableDirectory, "programexecutionblocker.cfg");
        protected static readonly string PwdFile = Path.Combine(ExecutableDirectory, "programexecutionblocker.pwd");
        protected static readonly string OtpFile = Path.Combine(ExecutableDirectory, "programexecutionblocker.otp");

        /// <summary>Caption and text of every message box answered, in order.</summary>
        protected readonly List<string> Messages = new List<string>();
        protected FormMain Main;
        private readonly Queue<DialogResult> buttons = new Queue<DialogResult>();
        private readonly Queue<Action<Form>> fills = new Queue<Action<Form>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        protected UiTest()
        {
            DeleteFiles();
            timer.Tick += AnswerOpenDialogs;
            timer.Start();
        }

        public void Dispose()
        {
            Thread watcher = Main == null ? null : Get<Thread>(Main, "thread");
            if (watcher != null)
            {
                Set(Main, "threadMustBeStopped", true);
                Pump(() => !watcher.IsAlive);
            }
            if (Main != null && !Main.IsDisposed)
            {
                Call(Main, "stopThisProgramMandatorily");
            }
            timer.Dispose();
            DeleteFiles();
        }

        private static void DeleteFiles()
        {
            File.Delete(CfgFile);
            File.Delete(PwdFile);
            File.Delete(OtpFile);
        }

        /// <summary>The buttons to press in the next message boxes of the test's thread; OK when none is left.</summary>
        protected void Press(params DialogResult[] results)
        {
            foreach (DialogResult result in results) buttons.Enqueue(result);
        }

        /// <summary>What to do in the next dialogs of the program's own forms; Close when none is left.</summary>
        protected void Fill(params Action<Form>[] actions)
        {
            foreach (Action<Form> action in actions) fills.Enqueue(action);
        }

        /// <summary>A dialog step: types the texts into the named boxes, then clicks the named button.</summary>
        protected static Action<Form> Type(string button, params string[] boxAndText)
        {
            return form =>
            {
                for (int i = 0; i < boxAndText.Length; i += 2) Find(form, boxAndText[i]).Text = boxAndText[i + 1];
                ((Button)Find(form, button)).PerformClick();
            };
        }

        private void AnswerOpenDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is FormMain || !form.Visible || !answered.Add(form)) continue;
                if (form.GetType().Namespace == "calneTro")
                {
                    // Run from the message loop, not inside this tick, so that the timer ticks again
                    // while a message box that the step opens is waiting for its answer.
                    Action<Form> fill = fills.Count > 0 ? fills.Dequeue() : (f => f.Close());
                    form.BeginInvoke(fill, form);
                    continue;
                }
                // A message box: Mono's message box form keeps its text in the field msgbox_text.
                Messages.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                // The watcher thread's message boxes are answered OK on their own thread.
                DialogResult result = !form.InvokeRequired && buttons.Count > 0 ? buttons.Dequeue() : DialogResult.OK;
                form.BeginInvoke((Action)(() => form.DialogResult = result));
            }
        }

        /// <summary>Runs the message loop until the condition holds, at most the given seconds.</summary>
        protected static bool Pump(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Starts the program's main form as Program.Main does, without blocking the test.</summary>
        protected void StartMain()
        {
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
        }

        protected bool Shown(string part)
        {
            return Messages.Any(message => message.Contains(part));
        }

        /// <summary>Writes a .pwd holding the password and logs in with it through the Log In button.</summary>
        protected void LogIn(string password = "pw")
        {
            File.WriteAllText(PwdFile, password + "\n");
            Fill(Type("buttonOK", "textBoxPassword", password));
            Tool("toolStripButtonLogIn").PerformClick();
        }

        /// <summary>Whether Change Password, Set Up, the set-up picture, Terminate and Close are enabled.</summary>
        protected bool[] AdministratorFunctions()
        {
            return new[] {
                Tool("toolStripButtonChangePassword").Enabled, Tool("toolStripButtonSetUp").Enabled, Find(Main, "pictureBoxSetUp").Enabled,
                Tool("toolStripButtonTerminateProgram").Enabled, Tool("toolStripButtonClose").Enabled };
        }

        /// <summary>Raises the tray icon's double click, as the user's double click does.</summary>
        protected void DoubleClickTrayIcon()
        {
            Call(Get<NotifyIcon>(Main, "notifyIcon1"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        /// <summary>Clicks a picture box of the main form, as the user's click does.</summary>
        protected void ClickPicture(string name)
        {
            Call(Find(Main, name), "OnClick", EventArgs.Empty);
        }

        protected static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        protected ToolStripItem Tool(string name)
        {
            return ((ToolStrip)Find(Main, "toolStrip1")).Items[name];
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a method that the program or the framework keeps to itself.</summary>
        protected static object Call(object target, string method, params object[] arguments)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        private static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }
    }
}
