/*
 * Drives the log-in, change-password and one-time-password initialization flows of the main form.
 * Each test queues dialog steps with Fill, clicks a toolbar button or picture box, and then checks
 * three things: the answered message boxes, the saved .pwd and .otp files, and which administrator
 * functions are enabled. Each queued step is used on the next dialog the program opens, in order,
 * so the steps must be queued before the click that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calneTro.Tests
{
    /// <summary>Jobs 2, 3 and 4: log in, change password, initialize password with a one-time password.</summary>
    public class LogInTests : UiTest
    {
        /// <summary>
        /// Only the final line counts, so a file holding several saved lines is judged by its most
        /// recent one.
        /// </summary>
        private static string SavedLine(string file)
        {
            return File.ReadAllLines(file).Last();
        }

        /// <summary>
        /// The form is closed after the click because each dialog gets only one queued step; if it
        /// were left open, nothing would close it.
        /// </summary>
        private static Action<Form> RefuseThenClose(string password)
        {
            return form =>
            {
                Type("buttonOK", "textBoxPassword", password)(form);
                form.Close();
            };
        }

        /// <summary>
        /// With no .pwd file, the Log In button asks for a new password. The first pair does not
        /// match and must leave the dialog open; the matching pair is saved and grants all five
        /// administrator functions.
        /// </summary>
        [Fact]
        public void FirstUseSetsThePasswordAndGrantsRights()
        {
            bool openAfterMismatch = false;
            StartMain();
            Fill(form =>
            {
                Type("buttonOK", "textBoxNewPassword", "first", "textBoxConfirmPassword", "other")(form);
                // Read between the two clicks: the mismatched pair must keep the dialog visible
                // for a second try.
                openAfterMismatch = form.Visible;
                Type("buttonOK", "textBoxNewPassword", "first", "textBoxConfirmPassword", "first")(form);
            });
            Tool("toolStripButtonLogIn").PerformClick();

            Assert.True(Shown("You are new comer to this program"));
            Assert.True(Shown("do not match"));
            Assert.True(openAfterMismatch);
            Assert.Equal("first", SavedLine(PwdFile));
            Assert.All(AdministratorFunctions(), Assert.True);
        }

        /// <summary>
        /// The picture box opens the same log-in dialog as the toolbar button, and the right
        /// password is submitted by pressing Enter in the box instead of clicking OK.
        /// </summary>
        [Fact]
        public void LogInRefusesEmptyAndWrongPasswordsAndTakesTheRightOneWithEnter()
        {
            bool[] rightsWhileRefused = null;
            File.WriteAllText(PwdFile, "secret\n");
            StartMain();
            Fill(form =>
            {
                Type("buttonOK", "textBoxPassword", "")(form);
                Type("buttonOK", "textBoxPassword", "wrong")(form);
                // Sampled while the dialog is still open after two refusals, showing that refused
                // attempts grant nothing.
                rightsWhileRefused = AdministratorFunctions();
                Find(form, "textBoxPassword").Text = "secret";
                // '\r' is the character Enter produces; OnKeyPress is invoked by reflection to
                // raise the key press as the text box itself would.
                Call(Find(form, "textBoxPassword"), "OnKeyPress", new KeyPressEventArgs('\r'));
            });
            ClickPicture("pictureBoxAdministratorLogin");

            Assert.True(Shown("Please enter password"));
            Assert.True(Shown("does not match to administrator password"));
            Assert.All(rightsWhileRefused, Assert.False);
            Assert.All(AdministratorFunctions(), Assert.True);
        }

        /// <summary>
        /// LogIn saves 'old' and logs in, and Change Password then saves 'new'. A later log-in must
        /// refuse 'old' once before taking 'new'.
        /// </summary>
        [Fact]
        public void ChangedPasswordLogsInAndTheOldOneIsRefused()
        {
            bool openAfterOld = false;
            StartMain();
            LogIn("old");
            Fill(Type("buttonOK", "textBoxNewPassword", "new", "textBoxConfirmPassword", "new"));
            Tool("toolStripButtonChangePassword").PerformClick();
            Fill(form =>
            {
                Type("buttonOK", "textBoxPassword", "old")(form);
                openAfterOld = form.Visible;
                Type("buttonOK", "textBoxPassword", "new")(form);
            });
            Tool("toolStripButtonLogIn").PerformClick();

            Assert.True(openAfterOld);
            // Single also proves that only the old password produced the refusal message.
            Assert.Single(Messages, message => message.Contains("does not match to administrator password"));
            Assert.Equal("new", SavedLine(PwdFile));
        }

        [Fact]
        public void AOneTimePasswordWorksOnceAndSetsANewPassword()
        {
            StartMain();
            // Two dialogs in order: the one-time password entry, then the new password with its
            // confirmation.
            Fill(Type("buttonOK", "textBoxPassword", "<ONE_TIME_PASSWORD_10>"),
                Type("buttonOK", "textBoxNewPassword", "fresh", "textBoxConfirmPassword", "fresh"));
            Tool("toolStripButtonInitializePassword").PerformClick();

            // The used one-time password becomes the last line of .otp, which is how later entries
            // of it are refused.
            Assert.Equal("fresh", SavedLine(PwdFile));
            Assert.Equal("<ONE_TIME_PASSWORD_10>", SavedLine(OtpFile));
            Assert.All(AdministratorFunctions(), Assert.True);
            Assert.Empty(Messages);

            // A shorter entry after a longer one, then the same entry again, one not in the list, and the earlier one.
            Fill(Type("buttonOK", "textBoxPassword", "<ONE_TIME_PASSWORD_1>"), form => form.Close(),
                RefuseThenClose("<ONE_TIME_PASSWORD_1>"), RefuseThenClose("ONE_TIME_PASSWORD"), RefuseThenClose("<ONE_TIME_PASSWORD_10>"));
            // This click takes a one-time password not yet used, then closes the new-password
            // dialog without saving: .otp records the entry while .pwd keeps 'fresh'.
            Tool("toolStripButtonInitializePassword").PerformClick();
            Assert.Equal("<ONE_TIME_PASSWORD_1>", SavedLine(OtpFile));
            Assert.Empty(Messages);
            // The next three clicks enter, in turn, the password just used, one not in the list
            // and the first one used; each is refused, giving three 'incorrect' messages.
            Tool("toolStripButtonInitializePassword").PerformClick();
            Tool("toolStripButtonInitializePassword").PerformClick();
            Tool("toolStripButtonInitializePassword").PerformClick();
            Assert.Equal(3, Messages.Count(message => message.Contains("one time password is incorrect")));
            Assert.Equal("fresh", SavedLine(PwdFile));
        }
    }
}
