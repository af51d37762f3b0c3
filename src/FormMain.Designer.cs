namespace calneTro
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonChangePassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSetUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInitializePassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTerminateProgram = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.listBoxRestrictedPrograms = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxAdministratorLogin = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBoxInitializePassword = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxSetUp = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.checkBoxAllDay = new System.Windows.Forms.CheckBox();
            this.checkBoxHideMainForm = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dateTimePickerToTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFromTime = new System.Windows.Forms.DateTimePicker();
            this.checkBoxSaturday = new System.Windows.Forms.CheckBox();
            this.checkBoxFriday = new System.Windows.Forms.CheckBox();
            this.checkBoxSunday = new System.Windows.Forms.CheckBox();
            this.checkBoxThursday = new System.Windows.Forms.CheckBox();
            this.checkBoxWednesday = new System.Windows.Forms.CheckBox();
            this.checkBoxTuesday = new System.Windows.Forms.CheckBox();
            this.checkBoxMonday = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxAllWeek = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdministratorLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitializePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSetUp)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogIn,
            this.toolStripButtonChangePassword,
            this.toolStripButtonSetUp,
            this.toolStripButtonInitializePassword,
            this.toolStripButtonTerminateProgram,
            this.toolStripButtonAbout,
            this.toolStripButtonClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(602, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonLogIn
            // 
            this.toolStripButtonLogIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLogIn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLogIn.Image")));
            this.toolStripButtonLogIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLogIn.Name = "toolStripButtonLogIn";
            this.toolStripButtonLogIn.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLogIn.Text = "관리자 로그인 Log In";
            this.toolStripButtonLogIn.Click += new System.EventHandler(this.toolStripButtonAdministratorLogIn_Click);
            // 
            // toolStripButtonChangePassword
            // 
            this.toolStripButtonChangePassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChangePassword.Enabled = false;
            this.toolStripButtonChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonChangePassword.Image")));
            this.toolStripButtonChangePassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChangePassword.Name = "toolStripButtonChangePassword";
            this.toolStripButtonChangePassword.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonChangePassword.Text = "관리자 비밀번호 변경 Change Password";
            this.toolStripButtonChangePassword.Click += new System.EventHandler(this.toolStripButtonPasswordChange_Click);
            // 
            // toolStripButtonSetUp
            // 
            this.toolStripButtonSetUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSetUp.Enabled = false;
            this.toolStripButtonSetUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSetUp.Image")));
            this.toolStripButtonSetUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSetUp.Name = "toolStripButtonSetUp";
            this.toolStripButtonSetUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSetUp.Text = "차단사이트 설정 Set Up Black List";
            this.toolStripButtonSetUp.ToolTipText = "차단 프로그램 설정 Black List Set Up";
            this.toolStripButtonSetUp.Click += new System.EventHandler(this.toolStripButtonSetUp_Click);
            // 
            // toolStripButtonInitializePassword
            // 
            this.toolStripButtonInitializePassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInitializePassword.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInitializePassword.Image")));
            this.toolStripButtonInitializePassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInitializePassword.Name = "toolStripButtonInitializePassword";
            this.toolStripButtonInitializePassword.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInitializePassword.Text = "관리자 비밀번호 초기화 Initialize Password";
            this.toolStripButtonInitializePassword.Click += new System.EventHandler(this.toolStripButtonInitializePassword_Click);
            // 
            // toolStripButtonTerminateProgram
            // 
            this.toolStripButtonTerminateProgram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTerminateProgram.Enabled = false;
            this.toolStripButtonTerminateProgram.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTerminateProgram.Image")));
            this.toolStripButtonTerminateProgram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTerminateProgram.Name = "toolStripButtonTerminateProgram";
            this.toolStripButtonTerminateProgram.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTerminateProgram.Text = "사용중단 Terminate Program";
            this.toolStripButtonTerminateProgram.Click += new System.EventHandler(this.toolStripButtonAbortProgram_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAbout.Image")));
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAbout.Text = "제품정보 About This Product";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Enabled = false;
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClose.Text = "닫기 Close";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // listBoxRestrictedPrograms
            // 
            this.listBoxRestrictedPrograms.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxRestrictedPrograms.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listBoxRestrictedPrograms.FormattingEnabled = true;
            this.listBoxRestrictedPrograms.ItemHeight = 12;
            this.listBoxRestrictedPrograms.Location = new System.Drawing.Point(73, 61);
            this.listBoxRestrictedPrograms.Name = "listBoxRestrictedPrograms";
            this.listBoxRestrictedPrograms.Size = new System.Drawing.Size(508, 232);
            this.listBoxRestrictedPrograms.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(71, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(369, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "차단되고 있는 프로그램 Programs listed below are being blocked";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(62, 387);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "차단할 프로그램을 설정하려면 먼저 로그인하세요.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(65, 408);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(357, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Please log in as administrator to set up black list of programs.";
            // 
            // pictureBoxAdministratorLogin
            // 
            this.pictureBoxAdministratorLogin.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAdministratorLogin.Image")));
            this.pictureBoxAdministratorLogin.Location = new System.Drawing.Point(20, 387);
            this.pictureBoxAdministratorLogin.Name = "pictureBoxAdministratorLogin";
            this.pictureBoxAdministratorLogin.Size = new System.Drawing.Size(35, 33);
            this.pictureBoxAdministratorLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAdministratorLogin.TabIndex = 12;
            this.pictureBoxAdministratorLogin.TabStop = false;
            this.pictureBoxAdministratorLogin.Click += new System.EventHandler(this.pictureBoxAdministratorLogin_Click);
            this.pictureBoxAdministratorLogin.MouseEnter += new System.EventHandler(this.pictureBoxAdministratorLogin_MouseEnter);
            this.pictureBoxAdministratorLogin.MouseLeave += new System.EventHandler(this.pictureBoxAdministratorLogin_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(65, 484);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(486, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "관리자 비밀번호을 잊었으면 One Time Password를 이용하여 비밀번호를 초기화하세요.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(65, 506);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(491, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "Please initialize administrator password with one time password sent from developer.";
            // 
            // pictureBoxInitializePassword
            // 
            this.pictureBoxInitializePassword.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInitializePassword.Image")));
            this.pictureBoxInitializePassword.Location = new System.Drawing.Point(21, 483);
            this.pictureBoxInitializePassword.Name = "pictureBoxInitializePassword";
            this.pictureBoxInitializePassword.Size = new System.Drawing.Size(35, 33);
            this.pictureBoxInitializePassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxInitializePassword.TabIndex = 15;
            this.pictureBoxInitializePassword.TabStop = false;
            this.pictureBoxInitializePassword.Click += new System.EventHandler(this.pictureBoxInitializePassword_Click);
            this.pictureBoxInitializePassword.MouseEnter += new System.EventHandler(this.pictureBoxInitializePassword_MouseEnter);
            this.pictureBoxInitializePassword.MouseLeave += new System.EventHandler(this.pictureBoxInitializePassword_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label6.Location = new System.Drawing.Point(65, 529);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(521, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "개발자(developer@mail.example)에게 메일을 보내 One Time Password를 받을 수 있습니다.";
            // 
            // pictureBoxSetUp
            // 
            this.pictureBoxSetUp.Enabled = false;
            this.pictureBoxSetUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSetUp.Image")));
            this.pictureBoxSetUp.Location = new System.Drawing.Point(21, 435);
            this.pictureBoxSetUp.Name = "pictureBoxSetUp";
            this.pictureBoxSetUp.Size = new System.Drawing.Size(35, 33);
            this.pictureBoxSetUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSetUp.TabIndex = 17;
            this.pictureBoxSetUp.TabStop = false;
            this.pictureBoxSetUp.Click += new System.EventHandler(this.pictureBoxSetUp_Click);
            this.pictureBoxSetUp.MouseEnter += new System.EventHandler(this.pictureBoxSetUp_MouseEnter);
            this.pictureBoxSetUp.MouseLeave += new System.EventHandler(this.pictureBoxSetUp_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label7.Location = new System.Drawing.Point(65, 550);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(499, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "Please send a mail to developer (developer@mail.example) to get one time password.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(65, 436);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(293, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "차단할 프로그램을 설정하려면 설정 버튼을 누르세요.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(65, 456);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(407, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "Please click 'Set Up Black List' button to set up black list of programs. ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(63, 582);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(272, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "* 사용환경 Tested for : Windows 7, Windows 10";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // checkBoxAllDay
            // 
            this.checkBoxAllDay.AutoSize = true;
            this.checkBoxAllDay.Checked = true;
            this.checkBoxAllDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAllDay.Enabled = false;
            this.checkBoxAllDay.Location = new System.Drawing.Point(205, 324);
            this.checkBoxAllDay.Name = "checkBoxAllDay";
            this.checkBoxAllDay.Size = new System.Drawing.Size(116, 16);
            this.checkBoxAllDay.TabIndex = 24;
            this.checkBoxAllDay.Text = "하루종일 All Day";
            this.checkBoxAllDay.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideMainForm
            // 
            this.checkBoxHideMainForm.AutoSize = true;
            this.checkBoxHideMainForm.Enabled = false;
            this.checkBoxHideMainForm.Location = new System.Drawing.Point(73, 303);
            this.checkBoxHideMainForm.Name = "checkBoxHideMainForm";
            this.checkBoxHideMainForm.Size = new System.Drawing.Size(221, 16);
            this.checkBoxHideMainForm.TabIndex = 23;
            this.checkBoxHideMainForm.Text = "초기화면 숨기기 Hide Main Window";
            this.checkBoxHideMainForm.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(450, 325);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 12);
            this.label11.TabIndex = 28;
            this.label11.Text = "~";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Location = new System.Drawing.Point(72, 326);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "차단시간 Block Time :";
            // 
            // dateTimePickerToTime
            // 
            this.dateTimePickerToTime.Enabled = false;
            this.dateTimePickerToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerToTime.Location = new System.Drawing.Point(468, 320);
            this.dateTimePickerToTime.Name = "dateTimePickerToTime";
            this.dateTimePickerToTime.ShowUpDown = true;
            this.dateTimePickerToTime.Size = new System.Drawing.Size(113, 21);
            this.dateTimePickerToTime.TabIndex = 26;
            // 
            // dateTimePickerFromTime
            // 
            this.dateTimePickerFromTime.Enabled = false;
            this.dateTimePickerFromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerFromTime.Location = new System.Drawing.Point(331, 320);
            this.dateTimePickerFromTime.Name = "dateTimePickerFromTime";
            this.dateTimePickerFromTime.ShowUpDown = true;
            this.dateTimePickerFromTime.Size = new System.Drawing.Size(113, 21);
            this.dateTimePickerFromTime.TabIndex = 25;
            // 
            // checkBoxSaturday
            // 
            this.checkBoxSaturday.AutoSize = true;
            this.checkBoxSaturday.Checked = true;
            this.checkBoxSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaturday.Enabled = false;
            this.checkBoxSaturday.Location = new System.Drawing.Point(526, 372);
            this.checkBoxSaturday.Name = "checkBoxSaturday";
            this.checkBoxSaturday.Size = new System.Drawing.Size(58, 16);
            this.checkBoxSaturday.TabIndex = 37;
            this.checkBoxSaturday.Text = "토 Sat";
            this.checkBoxSaturday.UseVisualStyleBackColor = true;
            // 
            // checkBoxFriday
            // 
            this.checkBoxFriday.AutoSize = true;
            this.checkBoxFriday.Checked = true;
            this.checkBoxFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFriday.Enabled = false;
            this.checkBoxFriday.Location = new System.Drawing.Point(463, 373);
            this.checkBoxFriday.Name = "checkBoxFriday";
            this.checkBoxFriday.Size = new System.Drawing.Size(54, 16);
            this.checkBoxFriday.TabIndex = 36;
            this.checkBoxFriday.Text = "금 Fri";
            this.checkBoxFriday.UseVisualStyleBackColor = true;
            // 
            // checkBoxSunday
            // 
            this.checkBoxSunday.AutoSize = true;
            this.checkBoxSunday.Checked = true;
            this.checkBoxSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSunday.Enabled = false;
            this.checkBoxSunday.Location = new System.Drawing.Point(335, 350);
            this.checkBoxSunday.Name = "checkBoxSunday";
            this.checkBoxSunday.Size = new System.Drawing.Size(62, 16);
            this.checkBoxSunday.TabIndex = 35;
            this.checkBoxSunday.Text = "일 Sun";
            this.checkBoxSunday.UseVisualStyleBackColor = true;
            // 
            // checkBoxThursday
            // 
            this.checkBoxThursday.AutoSize = true;
            this.checkBoxThursday.Checked = true;
            this.checkBoxThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxThursday.Enabled = false;
            this.checkBoxThursday.Location = new System.Drawing.Point(399, 372);
            this.checkBoxThursday.Name = "checkBoxThursday";
            this.checkBoxThursday.Size = new System.Drawing.Size(62, 16);
            this.checkBoxThursday.TabIndex = 34;
            this.checkBoxThursday.Text = "목 Thu";
            this.checkBoxThursday.UseVisualStyleBackColor = true;
            // 
            // checkBoxWednesday
            // 
            this.checkBoxWednesday.AutoSize = true;
            this.checkBoxWednesday.Checked = true;
            this.checkBoxWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWednesday.Enabled = false;
            this.checkBoxWednesday.Location = new System.Drawing.Point(526, 348);
            this.checkBoxWednesday.Name = "checkBoxWednesday";
            this.checkBoxWednesday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxWednesday.TabIndex = 33;
            this.checkBoxWednesday.Text = "수 Wed";
            this.checkBoxWednesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxTuesday
            // 
            this.checkBoxTuesday.AutoSize = true;
            this.checkBoxTuesday.Checked = true;
            this.checkBoxTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTuesday.Enabled = false;
            this.checkBoxTuesday.Location = new System.Drawing.Point(463, 349);
            this.checkBoxTuesday.Name = "checkBoxTuesday";
            this.checkBoxTuesday.Size = new System.Drawing.Size(62, 16);
            this.checkBoxTuesday.TabIndex = 32;
            this.checkBoxTuesday.Text = "화 Tue";
            this.checkBoxTuesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonday
            // 
            this.checkBoxMonday.AutoSize = true;
            this.checkBoxMonday.Checked = true;
            this.checkBoxMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMonday.Enabled = false;
            this.checkBoxMonday.Location = new System.Drawing.Point(398, 349);
            this.checkBoxMonday.Name = "checkBoxMonday";
            this.checkBoxMonday.Size = new System.Drawing.Size(65, 16);
            this.checkBoxMonday.TabIndex = 31;
            this.checkBoxMonday.Text = "월 Mon";
            this.checkBoxMonday.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Enabled = false;
            this.label13.Location = new System.Drawing.Point(71, 352);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "차단요일 Block Day :";
            // 
            // checkBoxAllWeek
            // 
            this.checkBoxAllWeek.AutoSize = true;
            this.checkBoxAllWeek.Checked = true;
            this.checkBoxAllWeek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAllWeek.Enabled = false;
            this.checkBoxAllWeek.Location = new System.Drawing.Point(205, 350);
            this.checkBoxAllWeek.Name = "checkBoxAllWeek";
            this.checkBoxAllWeek.Size = new System.Drawing.Size(124, 16);
            this.checkBoxAllWeek.TabIndex = 29;
            this.checkBoxAllWeek.Text = "주간내내 All Week";
            this.checkBoxAllWeek.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 609);
            this.Controls.Add(this.checkBoxSaturday);
            this.Controls.Add(this.checkBoxFriday);
            this.Controls.Add(this.checkBoxSunday);
            this.Controls.Add(this.checkBoxThursday);
            this.Controls.Add(this.checkBoxWednesday);
            this.Controls.Add(this.checkBoxTuesday);
            this.Controls.Add(this.checkBoxMonday);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.checkBoxAllWeek);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dateTimePickerToTime);
            this.Controls.Add(this.dateTimePickerFromTime);
            this.Controls.Add(this.checkBoxAllDay);
            this.Controls.Add(this.checkBoxHideMainForm);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pictureBoxSetUp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBoxInitializePassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBoxAdministratorLogin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxRestrictedPrograms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "solretra 프로그램 실행 차단기 solretra DorraNia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdministratorLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitializePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSetUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogIn;
        private System.Windows.Forms.ToolStripButton toolStripButtonSetUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButtonInitializePassword;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ListBox listBoxRestrictedPrograms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxAdministratorLogin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBoxInitializePassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBoxSetUp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripButton toolStripButtonChangePassword;
        private System.Windows.Forms.ToolStripButton toolStripButtonTerminateProgram;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.CheckBox checkBoxAllDay;
        private System.Windows.Forms.CheckBox checkBoxHideMainForm;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dateTimePickerToTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerFromTime;
        private System.Windows.Forms.CheckBox checkBoxSaturday;
        private System.Windows.Forms.CheckBox checkBoxFriday;
        private System.Windows.Forms.CheckBox checkBoxSunday;
        private System.Windows.Forms.CheckBox checkBoxThursday;
        private System.Windows.Forms.CheckBox checkBoxWednesday;
        private System.Windows.Forms.CheckBox checkBoxTuesday;
        private System.Windows.Forms.CheckBox checkBoxMonday;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxAllWeek;
    }
}
