/*
 * Checks what the main form does when it starts. It reads the .cfg's first line into the option
 * controls and each later line into the block list, registers itself in the current user's Run
 * key, starts its watcher thread and hides itself when asked to. A .cfg with too few fields must
 * end the program after a single error message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace calneTro.Tests
{
    /// <summary>Job 1: the start.</summary>
    public class StartTests : UiTest
    {
        [Fact]
        public void StartReadsTheCfgIntoTheListAndOptionsAndRegistersAutostart()
        {
            // After the two times come eight flags, all week and then Sunday to Saturday, in the
            // order of the names checked below.
            File.WriteAllText(CfgFile, "False;False;09:00:00;17:30:00;False;True;False;True;False;False;False;True\nzqstartone\nzqstarttwo\n");
            StartMain();

            Assert.Equal(new[] { "zqstartone", "zqstarttwo" }, ((ListBox)Find(Main, "listBoxRestrictedPrograms")).Items.Cast<string>());
            Assert.False(((CheckBox)Find(Main, "checkBoxAllDay")).Checked);
            Assert.Equal("09:00:00", ((DateTimePicker)Find(Main, "dateTimePickerFromTime")).Value.ToString("HH:mm:ss"));
            Assert.Equal("17:30:00", ((DateTimePicker)Find(Main, "dateTimePickerToTime")).Value.ToString("HH:mm:ss"));
            Assert.Equal(new[] { false, true, false, true, false, false, false, true },
                new[] { "AllWeek", "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" }
                    .Select(name => ((CheckBox)Find(Main, "checkBox" + name)).Checked));
            Assert.True(Main.Visible);
            // With a .cfg, Close starts disabled until an administrator logs in; without one it is
            // enabled, as the next test shows.
            Assert.False(Tool("toolStripButtonClose").Enabled);
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                Assert.Equal(Application.ExecutablePath, run.GetValue("solretra DorraNia"));
            }
            Assert.True(Get<System.Threading.Thread>(Main, "thread").IsAlive);
        }

        [Fact]
        public void WithoutCfgTheListIsEmptyAndCloseIsEnabled()
        {
            StartMain();

            Assert.Empty(((ListBox)Find(Main, "listBoxRestrictedPrograms")).Items);
            Assert.True(Tool("toolStripButtonClose").Enabled);
            Assert.Empty(Messages);
        }

        [Fact]
        public void AMalformedCfgShowsTheFileSystemErrorOnceAndEnds()
        {
            // Three fields where the first line needs twelve make reading the .cfg fail.
            File.WriteAllText(CfgFile, "False;True;09:00:00\n");
            StartMain();

            Assert.Single(Messages, message => message.Contains("File System Error"));
            Assert.True(Main.IsDisposed);
            // The thread ends after the form is disposed, so its end is awaited for up to three
            // seconds rather than checked at once.
            Assert.True(Pump(() => !Get<System.Threading.Thread>(Main, "thread").IsAlive, 3));
        }

        [Fact]
        public void HideMainWindowStartsHiddenAndTheTrayIconRestores()
        {
            // The first field set to True asks the program to hide its main window at start.
            File.WriteAllText(CfgFile, "True;True;09:00:00;17:30:00;True;True;True;True;True;True;True;True\n");
            StartMain();

            // The hiding completes only once the message loop runs, so it is awaited by pumping
            // messages.
            Assert.True(Pump(() => !Main.Visible, 3));
            DoubleClickTrayIcon();
            Assert.True(Pump(() => Main.Visible, 3));
        }
    }
}
