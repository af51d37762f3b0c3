/*
 * Covers the set-up dialog that edits the list of programs to block and the time and day rules,
 * the watcher that kills a listed process, and the check of whether now falls in a block period.
 * The set-up test edits the dialog in one queued step, then compares the main form and the first
 * .cfg line. The block-time test rewrites the .cfg and calls the form's private reader and checker
 * by reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calneTro.Tests
{
    /// <summary>Jobs 5 and 6: setting up the black list, and blocking by it.</summary>
    public class SetUpTests : UiTest
    {
        /// <summary>
        /// The list as the main form shows it, in display order.
        /// </summary>
        private string[] MainList()
        {
            return ((ListBox)Find(Main, "listBoxRestrictedPrograms")).Items.Cast<string>().ToArray();
        }

        private static void Check(Form form, string name, bool value)
        {
            ((CheckBox)Find(form, name)).Checked = value;
        }

        [Fact]
        public void SetUpSavesTheListAndOptionsThatTheMainFormShows()
        {
            string[] listOnReopen = null;
            StartMain();
            LogIn();
            Fill(form =>
            {
                Type("buttonAdd", "textBoxProgramName", "zqsetupa")(form);
                Type("buttonAdd", "textBoxProgramName", "zqsetupb")(form);
                // An empty name is refused with a message and adds nothing.
                Type("buttonAdd", "textBoxProgramName", "")(form);
                Type("buttonAdd", "textBoxProgramName", "zqsetupc")(form);
                ((ListBox)Find(form, "listBoxRestrictedPrograms")).SelectedIndex = 1;
                ((Button)Find(form, "buttonDelete")).PerformClick();
                // Deleting index 1 above removed 'zqsetupb'. The settings below become the .cfg's
                // first line: hide, all day, from, to, all week, then Sunday to Saturday.
                Check(form, "checkBoxHideMainForm", true);
                Check(form, "checkBoxAllDay", false);
                ((DateTimePicker)Find(form, "dateTimePickerFromTime")).Value = DateTime.Today.AddHours(22);
                ((DateTimePicker)Find(form, "dateTimePickerToTime")).Value = DateTime.Today.AddHours(6.5);
                Check(form, "checkBoxAllWeek", false);
                Check(form, "checkBoxSunday", false);
                Check(form, "checkBoxFriday", false);
                ((Button)Find(form, "buttonSave")).PerformClick();
            });
            Tool("toolStripButtonSetUp").PerformClick();

            Assert.True(Shown("Please enter the name of a program to block"));
            Assert.Equal(new[] { "zqsetupa", "zqsetupc" }, MainList());
            // 6.5 hours after midnight is stored as 06:30:00; the unchecked Sunday and Friday are
            // the first and sixth of the seven day flags.
            Assert.Equal("True;False;22:00:00;06:30:00;False;False;True;True;True;True;False;True", File.ReadLines(CfgFile).First());
            Assert.True(((CheckBox)Find(Main, "checkBoxHideMainForm")).Checked);
            Assert.False(((CheckBox)Find(Main, "checkBoxFriday")).Checked);
            Assert.Equal("06:30:00", ((DateTimePicker)Find(Main, "dateTimePickerToTime")).Value.ToString("HH:mm:ss"));

            // The dialog shows what was saved, and its Close writes nothing.
            Fill(form =>
            {
                listOnReopen = ((ListBox)Find(form, "listBoxRestrictedPrograms")).Items.Cast<string>().ToArray();
                // Close after typing a name must save nothing and leave the main list unchanged.
                Type("buttonClose", "textBoxProgramName", "zqsetupd")(form);
            });
            ClickPicture("pictureBoxSetUp");
            Assert.Equal(new[] { "zqsetupa", "zqsetupc" }, listOnReopen);
            Assert.Equal(new[] { "zqsetupa", "zqsetupc" }, MainList());
        }

        [Fact]
        public void TheWatcherKillsAListedProcessAndNamesIt()
        {
            // Adding the test process id gives the copied executable a name tied to this test run.
            string name = "zqblk" + Process.GetCurrentProcess().Id;
            string copy = Path.Combine(Path.GetTempPath(), name);
            // sleep is copied under that name, so the listed program is a real process that runs
            // 60 seconds unless it is killed.
            File.Copy("/bin/sleep", copy, true);
            Process target = Process.Start(copy, "60");
            try
            {
                // All day and all week are set, and the copied program is the only name in the
                // list.
                File.WriteAllText(CfgFile, "False;True;00:00:00;00:00:00;True;False;False;False;False;False;False;False\n" + name + "\n");
                StartMain();

                // Waits up to ten seconds for the watcher to end the process and name it in a
                // message box, which is answered OK on the watcher's own thread.
                Assert.True(Pump(() => target.HasExited && Shown("blocked the execution of '" + name), 10));
            }
            finally
            {
                if (!target.HasExited) target.Kill();
                File.Delete(copy);
            }
        }

        [Fact]
        public void TheBlockTimeNeedsBothTheDayAndTheTimeRule()
        {
            DateTime now = DateTime.Now;
            Func<double, string> at = hours => now.AddHours(hours).ToString("HH:mm:ss");
            // Seven day flags, Sunday first, with only today's set; DayOfWeek counts Sunday as 0,
            // so on a Wednesday (3) this gives False;False;False;True;False;False;False.
            string today = "False;False;False;False;False;False;False".Split(';')
                .Select((flag, day) => day == (int)now.DayOfWeek ? "True" : flag).Aggregate((a, b) => a + ";" + b);
            // The same for tomorrow; % 7 wraps Saturday (6) to Sunday (0).
            string tomorrow = "False;False;False;False;False;False;False".Split(';')
                .Select((flag, day) => day == ((int)now.DayOfWeek + 1) % 7 ? "True" : flag).Aggregate((a, b) => a + ";" + b);
            File.WriteAllText(CfgFile, "False;True;00:00:00;00:00:00;True;True;True;True;True;True;True;True\n");
            StartMain();
            // Rewrites the .cfg as a single options line, makes the form reread it and returns the
            // private check's answer.
            Func<string, bool> blocksWith = options =>
            {
                File.WriteAllText(CfgFile, options + "\n");
                Call(Main, "readSetUpFile");
                return (bool)Call(Main, "isThisBlockTimePeriod");
            };

            Assert.True(blocksWith("False;False;" + at(-1) + ";" + at(1) + ";True;" + today));
            // A period starting an hour from now does not hold yet, even on a blocked day.
            Assert.False(blocksWith("False;False;" + at(1) + ";" + at(2) + ";True;" + today));
            // A start later than the end wraps past midnight: it holds all but the hour before its start.
            Assert.True(blocksWith("False;False;" + at(-1) + ";" + at(-2) + ";True;" + today));
            // Wrapping from an hour ahead to an hour ago leaves out just the two hours around now.
            Assert.False(blocksWith("False;False;" + at(1) + ";" + at(-1) + ";True;" + today));
            // All day with today's flag blocks, and all day with only tomorrow's flag does not, so
            // the day rule is also required.
            Assert.True(blocksWith("False;True;00:00:00;00:00:00;False;" + today));
            Assert.False(blocksWith("False;True;00:00:00;00:00:00;False;" + tomorrow));
        }
    }
}
