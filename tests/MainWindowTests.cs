/*
 * Checks the main window's Terminate, About and Close commands and what the window's own close
 * does. The form's private watcher thread is read and its private closing handler is called
 * through reflection. Answers for message boxes are queued with Press before each click and used
 * in order; any box beyond the queue is answered OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace calneTro.Tests
{
    /// <summary>Jobs 7 to 10: terminate, about, close, hide and restore.</summary>
    public class MainWindowTests : UiTest
    {
        /// <summary>
        /// The program counts as running while its form is not disposed and its watcher thread is
        /// alive.
        /// </summary>
        private bool Running()
        {
            return !Main.IsDisposed && Get<Thread>(Main, "thread").IsAlive;
        }

        /// <summary>
        /// Reads the value the program registers under the current user's Run key; null means the
        /// value is absent.
        /// </summary>
        private static object RunValue()
        {
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                return run.GetValue("solretra DorraNia");
            }
        }

        [Fact]
        public void TerminateAsksTwiceThenDeletesEverythingAndEnds()
        {
            // Written before start, so that Terminate has a .cfg, a .pwd from LogIn, an .otp and a
            // Run-key value to remove.
            File.WriteAllText(CfgFile, "False;True;00:00:00;00:00:00;True;True;True;True;True;True;True;True\n");
            File.WriteAllText(OtpFile, "<ONE_TIME_PASSWORD_2>\n");
            StartMain();
            LogIn();

            // Three answers for two clicks: the first click is cancelled at the first question,
            // and the second passes it and is cancelled at the second, so nothing is deleted.
            Press(DialogResult.Cancel, DialogResult.OK, DialogResult.Cancel);
            Tool("toolStripButtonTerminateProgram").PerformClick();
            Tool("toolStripButtonTerminateProgram").PerformClick();
            Assert.True(Running());
            Assert.True(File.Exists(CfgFile) && File.Exists(PwdFile) && File.Exists(OtpFile));
            Assert.NotNull(RunValue());

            // With both questions and the closing notice answered OK, the files and the Run value
            // are removed and the form and its thread end.
            Press(DialogResult.OK, DialogResult.OK, DialogResult.OK);
            Tool("toolStripButtonTerminateProgram").PerformClick();
            Assert.True(Shown("all the set up values are deleted"));
            Assert.False(File.Exists(CfgFile) || File.Exists(PwdFile) || File.Exists(OtpFile));
            Assert.Null(RunValue());
            Assert.False(Get<Thread>(Main, "thread").IsAlive);
            Assert.True(Main.IsDisposed);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            // Filled from the About dialog's labels before the step closes it; the click returns
            // only after the dialog has closed.
            string version = null;
            StartMain();
            Fill(form =>
            {
                version = Find(form, "labelVersion").Text + " " + Find(form, "labelDeveloper").Text;
                form.Close();
            });
            Tool("toolStripButtonAbout").PerformClick();

            // Application.ProductVersion as the program reads it: its own assembly's version.
            Assert.Contains("Version : " + typeof(FormMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, version);
            Assert.Contains("developer@mail.example", version);
        }

        [Fact]
        public void CloseAsksThenEnds()
        {
            StartMain();
            LogIn();

            // Cancel keeps the program running; OK then stops the watcher thread and disposes the
            // form.
            Press(DialogResult.Cancel);
            Tool("toolStripButtonClose").PerformClick();
            Assert.True(Running());

            Press(DialogResult.OK);
            Tool("toolStripButtonClose").PerformClick();
            Assert.False(Get<Thread>(Main, "thread").IsAlive);
            Assert.True(Main.IsDisposed);
        }

        [Fact]
        public void TheWindowsCloseOnlyHidesAndTheTrayIconRestores()
        {
            // The first list is read at start; the second is written after log-in, so the list
            // check below shows that hiding rereads the .cfg.
            File.WriteAllText(CfgFile, "False;True;00:00:00;00:00:00;True;True;True;True;True;True;True;True\nzqhideone\n");
            StartMain();
            LogIn();
            File.WriteAllText(CfgFile, "False;True;00:00:00;00:00:00;True;True;True;True;True;True;True;True\nzqhidetwo\n");

            // A user close hides the form instead of ending it, withdraws every administrator
            // right and reloads the list.
            Main.Close();
            Assert.False(Main.Visible);
            Assert.True(Running());
            Assert.All(AdministratorFunctions(), Assert.False);
            Assert.Equal(new[] { "zqhidetwo" }, ((ListBox)Find(Main, "listBoxRestrictedPrograms")).Items.Cast<string>());

            DoubleClickTrayIcon();
            Assert.True(Pump(() => Main.Visible, 3));

            // Windows shutting down or logging off closes it.
            FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            // The private handler is called directly with a shutdown reason; Cancel must stay
            // false so that the form can close.
            Call(Main, "FormMain_FormClosing", Main, shutdown);
            Assert.False(shutdown.Cancel);
        }
    }
}
