/*
 * Runs a background loop that, once a second inside a configured weekly and daily window, kills
 * every running process whose name or main window title contains a block-list entry. FormMain_Load
 * turns the config, password and one-time-password file names into paths beside the executable,
 * writes the executable under the current user's Run key, hides its folder, loads the config into
 * the form's controls and starts the loop. The loop reads its list and schedule straight from
 * those controls, so reloading the config changes what it blocks. Toolbar and picture-box handlers
 * open login, password and setup dialogs, and a successful login enables the administrator
 * buttons. Closing the window only hides it unless stopThisProgramMandatorily has set
 * mandatoryStop or Windows is shutting down.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace calneTro
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// These three start as bare names with a leading backslash. FormMain_Load prefixes them
        /// with the executable's folder, so they are full paths only after load, e.g. "C:\Tools" +
        /// "\programexecutionblocker.cfg".
        /// </summary>
        private string cfgFilePath = @"\programexecutionblocker.cfg";
        private string pwdFilePath = @"\programexecutionblocker.pwd";
        private string otpFilePath = @"\programexecutionblocker.otp";
        /// <summary>
        /// Set in FormMain_Load from Application.ExecutablePath. It is the value written to the Run
        /// key and the path checked for ".zip".
        /// </summary>
        private string currentExecutableFile;
        private string currentExecutableDirectory;
        private RegistryKey registryCurrentUser = Registry.CurrentUser;
        /// <summary>
        /// Set from the login or password dialogs. FormMain_FormClosing clears it when the window
        /// is hidden.
        /// </summary>
        private bool isAdministrator = false;
        /// <summary>
        /// True only after readSetUpFile has read the whole config file. Startup hiding depends on
        /// it.
        /// </summary>
        private bool isThisProgramSetuped;
        /// <summary>
        /// Only stopThisProgramMandatorily sets this. It lets FormMain_FormClosing allow the close
        /// instead of turning it into a hide.
        /// </summary>
        private bool mandatoryStop = false;
        /// <summary>
        /// Cursor saved when the pointer enters a picture box, put back when it leaves.
        /// </summary>
        private Cursor tempCursor = null;
        private Thread thread;
        /// <summary>
        /// Polled once per loop pass. Stopping therefore waits for the current one-second sleep and
        /// scan to finish.
        /// </summary>
        private bool threadMustBeStopped = false;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The steps run in this order because the paths must be absolute before readSetUpFile
            // opens the config.
            currentExecutableFile = Application.ExecutablePath;
            currentExecutableDirectory = Path.GetDirectoryName(currentExecutableFile);
            cfgFilePath = currentExecutableDirectory + cfgFilePath;
            pwdFilePath = currentExecutableDirectory + pwdFilePath;
            otpFilePath = currentExecutableDirectory + otpFilePath;

            this.registerThisProgramToStartUpProgram();

            this.hideProgramDirectory();

            this.readSetUpFile();

            // The thread starts after the config is loaded, so its first scan uses the saved list.
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // threadMustBeStopped is set.
            thread = new Thread(detectAndKillRestrictedProcess);
            thread.Start();

            // Matches ".zip" anywhere in the full path. A folder name containing ".zip" also
            // triggers the error and stop.
            if (this.currentExecutableFile.Contains(".zip"))
            {
				MessageBox.Show("압축파일을 풀고 'solretra DorraNia.exe' 실행 파일을 더블 클릭하세요. Please unzip the distribution file and double click 'solretra DorraNia.exe'.", "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.stopThisProgramMandatorily();
            }

            // Startup hiding needs both a readable config and a true first option in it.
            if (isThisProgramSetuped && checkBoxHideMainForm.Checked)
            {
                // The form is shown only after this handler returns, which would undo a Hide() here,
                // so the hiding waits until the form is up. ShowInTaskbar is left alone: a hidden
                // form has no taskbar button, and under Mono changing it recreates the window, which
                // hangs inside this handler and loses the window when it is shown again.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.Hide();
                });
            }
        } // End of FormMain_Load()

        /// <summary>
        /// Windows starts whatever this Run value names at logon. An existing value is deleted and
        /// rewritten, so a moved executable replaces the old path. If the Run key is missing,
        /// OpenSubKey returns null and the next call throws; the catch reports that and stops the
        /// program.
        /// </summary>
        private void registerThisProgramToStartUpProgram()
        {
            RegistryKey startKey = null;
            try
            {
				startKey = registryCurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                if (startKey.GetValue("solretra DorraNia") == null)
                {
                    startKey.SetValue("solretra DorraNia", currentExecutableFile);
                }
                else
                {
                    startKey.DeleteValue("solretra DorraNia", false);
                    startKey.SetValue("solretra DorraNia", currentExecutableFile);
                }
                startKey.Close();
            }
            catch (Exception e)
            {
				MessageBox.Show("레지스트리 오류 Registry Error (" + e.GetType() + ":" + e.Message + ")", "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.stopThisProgramMandatorily();
            }
        } // End of registerThisProgramToStartUpProgram()

        private void hideProgramDirectory()
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(this.currentExecutableDirectory);
            // The OR adds Hidden and keeps the folder's other attributes.
            directoryInfo.Attributes |= FileAttributes.Hidden;
        } // End of hideProgramDirectory

        /// <summary>
        /// Config file layout: the first line holds the semicolon-separated options, and every
        /// later line is one block-list entry. A missing file means the program has not been set
        /// up. The Close button is then enabled, so an unconfigured install can still be exited.
        /// Any other error ends the program.
        /// </summary>
        private void readSetUpFile()
        {
            StreamReader streamReader = null;
            string readLine = null;

            // Clearing first makes a reload after setup replace the list instead of appending to
            // it.
            listBoxRestrictedPrograms.Items.Clear();
            try
            {
                streamReader = new System.IO.StreamReader(this.cfgFilePath, System.Text.Encoding.Default);
                // The first line is always the options line. An empty file gives null here, and
                // the Split in getEtcSetUpValuesAndSetOnTheForm then throws, which lands in the
                // fatal branch below.
                readLine = streamReader.ReadLine();
                this.getEtcSetUpValuesAndSetOnTheForm(readLine);
                // Each remaining line becomes one entry as read, with no trimming or duplicate
                // check.
                while (streamReader.EndOfStream == false)
                {
                    readLine = streamReader.ReadLine();
                    listBoxRestrictedPrograms.Items.Add(readLine);
                } // End of while
                streamReader.Close();
                // Reached only when the options line parsed and all entries were read.
                this.isThisProgramSetuped = true;
            }
            catch(Exception e)
            {
                if (streamReader != null) streamReader.Close();
                // The type name is compared as a string, so only FileNotFoundException counts as
                // "not set up". A missing folder, for example, is shown as an error and the
                // program stops.
                if (e.GetType().Name == "FileNotFoundException")
                {
                    this.isThisProgramSetuped = false;
                    this.toolStripButtonClose.Enabled = true;
                }
                else
				{
					MessageBox.Show("파일시스템 오류 File System Error (" + e.GetType() + ":" + e.Message + ")", "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.stopThisProgramMandatorily();
				}
            }
        } // End of readSetUpFile()

        /// <summary>
        /// Expects at least twelve fields: hide-window, all-day, from-time, to-time, all-week, then
        /// Sunday through Saturday. Example:
        /// "false;false;22:00:00;06:00:00;true;true;true;true;true;true;true;true". For the flags,
        /// "true" in any letter case means checked and any other text means unchecked. Fewer fields
        /// or a time not in HH:mm:ss throws, and readSetUpFile treats that as fatal.
        /// </summary>
        private void getEtcSetUpValuesAndSetOnTheForm(string readLine)
        {
            string[] splitedString = null;
            splitedString = readLine.Split(';');
            
            if (splitedString[0].ToLower() == "true") this.checkBoxHideMainForm.Checked = true; else this.checkBoxHideMainForm.Checked = false;
            if (splitedString[1].ToLower() == "true") this.checkBoxAllDay.Checked = true; else this.checkBoxAllDay.Checked = false;
            // ParseExact gives today's date with the parsed time. Only the time part matters in
            // isThisBlockTimePeriod.
            this.dateTimePickerFromTime.Value = DateTime.ParseExact(splitedString[2], "HH:mm:ss", CultureInfo.InvariantCulture);
            this.dateTimePickerToTime.Value = DateTime.ParseExact(splitedString[3], "HH:mm:ss", CultureInfo.InvariantCulture);
            if (splitedString[4].ToLower() == "true") this.checkBoxAllWeek.Checked = true; else this.checkBoxAllWeek.Checked = false;
            if (splitedString[5].ToLower() == "true") this.checkBoxSunday.Checked = true; else this.checkBoxSunday.Checked = false;
            if (splitedString[6].ToLower() == "true") this.checkBoxMonday.Checked = true; else this.checkBoxMonday.Checked = false;
            if (splitedString[7].ToLower() == "true") this.checkBoxTuesday.Checked = true; else this.checkBoxTuesday.Checked = false;
            if (splitedString[8].ToLower() == "true") this.checkBoxWednesday.Checked = true; else this.checkBoxWednesday.Checked = false;
            if (splitedString[9].ToLower() == "true") this.checkBoxThursday.Checked = true; else this.checkBoxThursday.Checked = false;
            if (splitedString[10].ToLower() == "true") this.checkBoxFriday.Checked = true; else this.checkBoxFriday.Checked = false;
            if (splitedString[11].ToLower() == "true") this.checkBoxSaturday.Checked = true; else this.checkBoxSaturday.Checked = false;
        } // End of getEtcSetUpValuesAndSetOnTheForm()

        private void detectAndKillRestrictedProcess()
        {
            Process[] processes = null;
            string restrictedItem;
            while(!threadMustBeStopped)
            {
                try
                {
                    // Sleeping first means the first scan happens one second after the thread
                    // starts.
                    Thread.Sleep(1000);

                    if (isThisBlockTimePeriod())
                    {
                        processes = Process.GetProcesses();
                        foreach (Process proc in processes)
                        {
                            // The list is read again for every process on every pass, so a
                            // reloaded config takes effect on the next scan.
                            foreach (object restrictedProgram in listBoxRestrictedPrograms.Items)
                            {
                                restrictedItem = restrictedProgram.ToString();
                                // This is a case-insensitive substring test on either field.
                                // Example: entry "game" matches a process named "MyGame" and any
                                // window titled "Game Center".
                                if (proc.ProcessName.ToUpper().Contains(restrictedItem.ToUpper()) || proc.MainWindowTitle.ToUpper().Contains(restrictedItem.ToUpper()))
                                {
                                    // Kill throws for a process it cannot end, for example when
                                    // access is denied. That abandons the rest of this pass; the
                                    // catch below shows the error and the next pass starts a
                                    // second later.
                                    proc.Kill();
                                    // MessageBox.Show blocks this thread until the box is
                                    // dismissed, so no scanning happens while it is open.
                                    MessageBox.Show("solretra 프로그램 실행 차단기가 '" + proc.ProcessName + ":" + proc.MainWindowTitle + "' 프로그램 수행을 차단하였습니다. solretra DorraNia blocked the execution of '" + proc.ProcessName + ":" + proc.MainWindowTitle + "' program.", "정보 Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Leaving the inner loop stops Kill from running again on the
                                    // same process when more entries match.
                                    break; // killed once, even when more entries match
                                }
                            } // End of foreach (object restrictedProgram in listBoxRestrictedPrograms.Items)
                        } // End of foreach (Process proc in processes)
                    } // End of if (isThisBlockTimePeriod())
                }
                catch (Exception e)
                {
					MessageBox.Show("프로세스 오류 Process Error (" + e.GetType() + ":" + e.Message + ")", "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
            } // End of while
        } // End of detectAndKillRestrictedProcess()

        /// <summary>
        /// Returns true only when both the day test and the time-of-day test pass.
        /// </summary>
        private bool isThisBlockTimePeriod()
        {
            bool allWeekConditionPassed = false;
            bool allDayConditionPassed = false;

            // 주단위로 확인하기 Checking weekly
            if (this.checkBoxAllWeek.Checked)
            {
                allWeekConditionPassed = true;
            }
            else
            {
                // The day is always today's. With Friday only and 22:00–06:00, Friday 01:00 is
                // blocked but Saturday 01:00 is not.
                DayOfWeek dayOfWeek = DateTime.Now.DayOfWeek;
                if (this.checkBoxSunday.Checked == true && dayOfWeek == DayOfWeek.Sunday) allWeekConditionPassed = true;
                if (this.checkBoxMonday.Checked == true && dayOfWeek == DayOfWeek.Monday) allWeekConditionPassed = true;
                if (this.checkBoxTuesday.Checked == true && dayOfWeek == DayOfWeek.Tuesday) allWeekConditionPassed = true;
                if (this.checkBoxWednesday.Checked == true && dayOfWeek == DayOfWeek.Wednesday) allWeekConditionPassed = true;
                if (this.checkBoxThursday.Checked == true && dayOfWeek == DayOfWeek.Thursday) allWeekConditionPassed = true;
                if (this.checkBoxFriday.Checked == true && dayOfWeek == DayOfWeek.Friday) allWeekConditionPassed = true;
                if (this.checkBoxSaturday.Checked == true && dayOfWeek == DayOfWeek.Saturday) allWeekConditionPassed = true;
            }

            // 일단위로 확인하기 Checking daily
            if(this.checkBoxAllDay.Checked)
            {
                allDayConditionPassed = true;
            }
            else
            {
                string currentTime;
                DateTime currentDateTime;
                // Each value is formatted and reparsed, which moves all three onto today's date so
                // they compare as times of day only.
                currentTime = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                currentDateTime = DateTime.ParseExact(currentTime, "HH:mm:ss", CultureInfo.InvariantCulture);

                string fromTime;
                DateTime fromDateTime;
                fromTime = this.dateTimePickerFromTime.Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                fromDateTime = DateTime.ParseExact(fromTime, "HH:mm:ss", CultureInfo.InvariantCulture);

                string toTime;
                DateTime toDateTime;
                toTime = this.dateTimePickerToTime.Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                toDateTime = DateTime.ParseExact(toTime, "HH:mm:ss", CultureInfo.InvariantCulture);

                // When from is not later than to, the window lies within one day and includes both
                // ends. Example: 09:00–17:00 blocks 12:00 and 17:00:00. Equal times block only
                // that one second.
                if (fromDateTime <= toDateTime)
                {
                    if (currentDateTime >= fromDateTime && currentDateTime <= toDateTime)
                    {
                        allDayConditionPassed = true;
                    }
                }
                else
                {
                    // When from is later than to, the window crosses midnight. Example:
                    // 22:00–06:00 blocks 23:30 and 05:00 but not 12:00.
                    if (currentDateTime >= fromDateTime || currentDateTime <= toDateTime)
                    {
                        allDayConditionPassed = true;
                    }
                }
            }

            if (allWeekConditionPassed && allDayConditionPassed) return true; else return false;
        } // End of isThisBlockTimePeriod()

		/// <summary>
		/// Checks that the password file exists by opening and closing it. Any failure, such as a
		/// missing or unreadable file, counts as no password.
		/// </summary>
		private bool isPasswordCreated()
		{
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader(this.pwdFilePath, System.Text.Encoding.Default);
				streamReader.Close();
                return true;
			}
			catch
			{
                return false;
            }
		} // End of isPasswordCreated()

        private void toolStripButtonAdministratorLogIn_Click(object sender, EventArgs e)
        {
            FormAdministratorLogin formAdministratorLogin = new FormAdministratorLogin();
            FormPasswordChange formPasswordChange = new FormPasswordChange();

            // With no password file yet, the password-change dialog is used to create the first
            // password.
            if(isPasswordCreated())
            {
                formAdministratorLogin.ShowDialog();
                // Read after the modal dialog returns, so it reflects what the user did there.
                this.isAdministrator = formAdministratorLogin.getIsAdministrator();
            }
            else
            {
				MessageBox.Show("이 프로그램을 처음 사용하고 계십니다. 관리자 비밀번호를 설정하세요. You are new comer to this program. Please set up your initial administator password.", "정보 Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                formPasswordChange.ShowDialog();
                this.isAdministrator = formPasswordChange.getIsAdministrator();
            } // End of if else

            if (isAdministrator)
            {
                this.enableAdministratorFunctions();
            } // End of if
        } // End of toolStripButtonAdministratorLogIn_Click()

        /// <summary>
        /// Opens the password dialog without changing isAdministrator or the enabled buttons.
        /// </summary>
        private void toolStripButtonPasswordChange_Click(object sender, EventArgs e)
        {
            FormPasswordChange formPasswordChange = new FormPasswordChange();
            formPasswordChange.ShowDialog();
        } // End of  toolStripButtonPasswordChange_Click()

        private void toolStripButtonInitializePassword_Click(object sender, EventArgs e)
        {
            FormAdministratorLogin formAdministratorLogin = new FormAdministratorLogin();

            // Uses the login form in its forgot-password mode. The result is handled the same way
            // as a normal login.
            formAdministratorLogin.setDidYouForgetPassword(true);
            formAdministratorLogin.ShowDialog();
            this.isAdministrator = formAdministratorLogin.getIsAdministrator();

            if (isAdministrator)
            {
                this.enableAdministratorFunctions();
            } // End of if
        }

        /// <summary>
        /// pictureBoxSetUp is enabled here too, because its Click forwards to the setup handler.
        /// </summary>
        private void enableAdministratorFunctions()
        {
            this.toolStripButtonChangePassword.Enabled = true;
            this.toolStripButtonSetUp.Enabled = true;
            this.pictureBoxSetUp.Enabled = true;
            this.toolStripButtonTerminateProgram.Enabled = true;
            this.toolStripButtonClose.Enabled = true;
        } // End of enableAdministratorFunctions()

        private void disableAdministratorFunctions()
        {
            this.toolStripButtonChangePassword.Enabled = false;
            this.toolStripButtonSetUp.Enabled = false;
            this.pictureBoxSetUp.Enabled = false;
            this.toolStripButtonTerminateProgram.Enabled = false;
            this.toolStripButtonClose.Enabled = false;
            // Reloading drops any control values that were not saved and puts back the file's list
            // and schedule.
            this.readSetUpFile();
        } // End of disableAdministratorFunctions()

        private void toolStripButtonAbortProgram_Click(object sender, EventArgs e)
        {
			RegistryKey startKey = null;
			// Two confirmations must both return OK before anything is deleted.
			if (MessageBox.Show("관리자 비밀번호와 설정값을 모두 삭제하고 웹 사이트 차단기의 사용을 중단하게 됩니다. 사용을 중단하겠습니까? You are going to stop using solretra Web Site Blocker after deleting all the set up values including administrator password. Do you want to continue?", "경고 Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                if (MessageBox.Show("정말 사용을 중단하겠습니까? Do you really want to delete all the set up values and stop using this program?", "중단 Stop", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    try
                    {
                        // File.Delete does not throw for a missing file, so a partly set-up
                        // install still runs through.
                        File.Delete(this.cfgFilePath);
						File.Delete(this.pwdFilePath);
						File.Delete(this.otpFilePath);

						// The registry step has its own catch, so a registry failure still shows
						// the final message and stops the program.
						try
						{
							startKey = registryCurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
							startKey.DeleteValue("solretra DorraNia", false);
							startKey.Close();
						}
						catch (Exception ex)
						{
							MessageBox.Show("레지스트리 오류 Registry Error (" + ex.GetType() + ":" + ex.Message + ")", "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
						MessageBox.Show("파일시스템 오류 File System Error (" + ex.GetType() + ":" + ex.Message + ")", "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
					// Shown, and the program stopped, whether or not a deletion failed.
					MessageBox.Show("관리자 비밀번호와 모든 설정값이 삭제되었습니다. 감사합니다. Administrator password and all the set up values are deleted. Thank you.", "중단 Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.stopThisProgramMandatorily();
                }
            }
        }

        private void toolStripButtonSetUp_Click(object sender, EventArgs e)
        {
            FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
            // After the modal setup dialog closes, the config is read again so the form and the
            // loop use the saved list.
            this.readSetUpFile();
        } // End of toolStripButtonSetUp_Click()

        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            // Only OK stops the program. Cancel leaves it running.
            if (MessageBox.Show("프로그램을 종료하면 제한된 프로그램의 차단도 종료됩니다. 프로그램 실행을 종료하시겠습니까? 제한된 프로그램의 차단을 계속하면서 이 프로그램의 화면만 닫으려면 취소 버튼을 누른 후 화면 우측 상단의 Windows 종료 즉 X 아이콘을 Click하세요. Blocking of restricted program is also stopped when you close this program. Do you really want to close this program? Please click the windows close icon i.e. X icon on the right most corner of this window to close only the form of this porgram after clicking cancel button.", "경고 Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                this.stopThisProgramMandatorily();
            }
        } // End of toolStripButtonClose_Click()

        private void stopThisProgramMandatorily()
        {
            // The flag must be set before Close so FormMain_FormClosing lets the form close.
            this.mandatoryStop = true;
            this.stopThreadWithoutErrorMessage();
            this.Close();
        } // End of stopThisProgramMandatorily()

        private void stopThreadWithoutErrorMessage()
        {
            Thread.Sleep(1);
            // Setting the flag and then joining means no scan can run once the form has closed.
            // Join also waits for any message box the worker has open to be dismissed.
            threadMustBeStopped = true;
            if (thread != null) thread.Join(); // not started yet when the start itself fails
        } // End of stopThreadWithoutErrorMessage()

        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        } // End of toolStripButtonAbout_Click()

        private void pictureBoxAdministratorLogin_Click(object sender, EventArgs e)
        {
            // The three picture-box Click handlers forward to toolbar handlers, so each picture
            // box works like its button.
            this.toolStripButtonAdministratorLogIn_Click(sender, e);
        }

        private void pictureBoxInitializePassword_Click(object sender, EventArgs e)
        {
            this.toolStripButtonInitializePassword_Click(sender, e);
        }

        private void pictureBoxSetUp_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSetUp_Click(sender, e);
        }

        /// <summary>
        /// The three picture boxes share this enter and leave pair. The enter handler saves the
        /// current cursor so the leave handler can restore it.
        /// </summary>
        private void pictureBoxAdministratorLogin_MouseEnter(object sender, EventArgs e)
        {
            this.tempCursor = this.Cursor;
            this.Cursor = Cursors.Hand;
        }

        private void pictureBoxAdministratorLogin_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = this.tempCursor;
        }

        private void pictureBoxInitializePassword_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBoxAdministratorLogin_MouseEnter(sender, e);
        }

        private void pictureBoxInitializePassword_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxAdministratorLogin_MouseLeave(sender, e);
        }

        private void pictureBoxSetUp_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBoxAdministratorLogin_MouseEnter(sender, e);
        }

        private void pictureBoxSetUp_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxAdministratorLogin_MouseLeave(sender, e);
        }

        /// <summary>
        /// Double-clicking the tray icon brings the hidden or minimized window back.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            this.Show();
        }

        /// <summary>
        /// Closing without mandatoryStop only hides the form. Blocking keeps running, administrator
        /// rights are dropped, and the saved settings are reloaded. Windows shutting down or logging
        /// off is not held up.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close while mandatoryStop is false becomes a hide, except a Windows shutdown.
            if (this.mandatoryStop == false && e.CloseReason != CloseReason.WindowsShutDown)
            {
                e.Cancel = true;
                this.isAdministrator = false;
                // This also reloads the config, so the hidden window and the running loop return
                // to the saved settings.
                this.disableAdministratorFunctions();
                this.Hide();
            }
        } // End of FormMain_FormClosing()
    } // End of public partial class FormMain : Form
} // End of namespace calneTro
