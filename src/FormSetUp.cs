/*
 * Edits a list of programs to block and a block schedule, both kept in a text file beside the
 * executable. On load the form builds the file path. If the file exists, its first line fills the
 * check boxes and time pickers, and each later line becomes a list entry. Save writes the same
 * layout back and closes, while Close discards edits. getOptionCheckBoxes fixes the order of the
 * twelve semicolon-separated fields, and reading and writing share it.
 */
namespace calneTro
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;


    /// <summary>
    /// 차단 프로그램 목록과 차단 시간 설정 폼.
    /// </summary>
    public class FormSetUp : System.Windows.Forms.Form
    {
        private string currentExecutableFile;
        private string currentExecutableDirectory;
        private System.Windows.Forms.Label labelProgramName;
        private System.Windows.Forms.TextBox textBoxProgramName;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ListBox listBoxRestrictedPrograms;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.CheckBox checkBoxHideMainForm;
        private System.Windows.Forms.Label labelBlockTime;
        private System.Windows.Forms.CheckBox checkBoxAllDay;
        private System.Windows.Forms.DateTimePicker dateTimePickerFromTime;
        private System.Windows.Forms.Label labelTilde;
        private System.Windows.Forms.DateTimePicker dateTimePickerToTime;
        private System.Windows.Forms.Label labelBlockDay;
        private System.Windows.Forms.CheckBox checkBoxAllWeek;
        private System.Windows.Forms.CheckBox checkBoxSunday;
        private System.Windows.Forms.CheckBox checkBoxMonday;
        private System.Windows.Forms.CheckBox checkBoxTuesday;
        private System.Windows.Forms.CheckBox checkBoxWednesday;
        private System.Windows.Forms.CheckBox checkBoxThursday;
        private System.Windows.Forms.CheckBox checkBoxFriday;
        private System.Windows.Forms.CheckBox checkBoxSaturday;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// The field is a bare name with a leading backslash until FormSetUp_Load prefixes the
        /// executable's directory.
        /// </summary>
        private string cfgFilePath = @"\programexecutionblocker.cfg"; // set up file

        /// <summary>
        /// 생성자.
        /// </summary>
        public FormSetUp()
        {
            InitializeComponent();
        } // FormSetUp()

        private void FormSetUp_Load(object sender, EventArgs e)
        {
            this.currentExecutableFile = Application.ExecutablePath;
            this.currentExecutableDirectory = Path.GetDirectoryName(currentExecutableFile);

            this.cfgFilePath = this.currentExecutableDirectory + this.cfgFilePath;

            this.readSetUpFile();
        } // FormSetUp_Load()

        /// <summary>
        /// 설정 파일 첫 줄의 설정값 순서: 초기화면 숨기기, 하루종일, 시작시각, 종료시각, 주간내내, 일요일~토요일.
        /// Order of the options in the first line of the set up file: hide main window, all day,
        /// from time, to time, all week, Sunday to Saturday. The two times have no check box.
        /// </summary>
        private CheckBox[] getOptionCheckBoxes()
        {
            // Slots 2 and 3 are null because the two times come from the pickers. Both readers of
            // this array skip nulls and handle those slots by index, so a new option needs the
            // same position in the file and here.
            return new CheckBox[12] {
                this.checkBoxHideMainForm, this.checkBoxAllDay, null, null, this.checkBoxAllWeek,
                this.checkBoxSunday, this.checkBoxMonday, this.checkBoxTuesday, this.checkBoxWednesday,
                this.checkBoxThursday, this.checkBoxFriday, this.checkBoxSaturday
            };
        } // getOptionCheckBoxes()

        /// <summary>
        /// 설정 파일이 없으면 처음 설정하는 것이므로 기본값을 그대로 둡니다.
        /// With no set up file yet, the defaults stay.
        /// </summary>
        private void readSetUpFile()
        {
            string[] setUpValues = null; // options of the first line
            CheckBox[] optionCheckBoxes = this.getOptionCheckBoxes();

            // Returning early keeps the designer defaults: all day, all week and every weekday
            // checked, and hiding the main window unchecked.
            if (!File.Exists(this.cfgFilePath)) {
                return;
            } // if

            try {
                using (StreamReader srFile = new StreamReader(this.cfgFilePath, Encoding.Default)) {
                    // The first line must hold at least twelve fields. Any index or parse error is
                    // caught below, and the controls keep whatever was already filled.
                    setUpValues = srFile.ReadLine().Split(';');

                    for (int optionCount = 0; optionCount < optionCheckBoxes.Length; optionCount++) {
                        if (optionCheckBoxes[optionCount] != null) {
                            // The comparison ignores case, so True and TRUE both check the box.
                            // Any other text, including an empty field, unchecks it.
                            optionCheckBoxes[optionCount].Checked = (setUpValues[optionCount].ToLower() == "true");
                        } // if
                    } // for
                    // ParseExact accepts only 24-hour text such as 09:30:00. With no date in the
                    // text the result carries today's date, which a time-format picker does not
                    // show.
                    this.dateTimePickerFromTime.Value = DateTime.ParseExact(setUpValues[2], "HH:mm:ss", CultureInfo.InvariantCulture);
                    this.dateTimePickerToTime.Value = DateTime.ParseExact(setUpValues[3], "HH:mm:ss", CultureInfo.InvariantCulture);

                    // Every remaining line, including a blank one, becomes a program entry.
                    while (!srFile.EndOfStream) {
                        this.listBoxRestrictedPrograms.Items.Add(srFile.ReadLine());
                    } // while
                } // using
            } catch (Exception ex) {
                MessageBox.Show("파일시스템 오류 File System Error (" + ex.GetType() + ":" + ex.Message + ")",
                    "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
            } // try-catch
        } // readSetUpFile()

        private void buttonAdd_Click(object sender, System.EventArgs e) {
            // 프로그램 이름 입력 점검
            if (this.textBoxProgramName.Text == "") {
                MessageBox.Show("차단할 프로그램 이름을 입력하세요. Please enter the name of a program to block.", "오류 Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                this.textBoxProgramName.Focus();
                return;
            } // if

            // The text is added exactly as typed, so the same name can appear more than once.
            this.listBoxRestrictedPrograms.Items.Add(this.textBoxProgramName.Text);
            this.textBoxProgramName.Text = "";
        } // buttonAdd_Click()

        private void buttonDelete_Click(object sender, System.EventArgs e) {
            // SelectedIndex is -1 when nothing is selected, so Delete then does nothing.
            if (this.listBoxRestrictedPrograms.SelectedIndex >= 0) {
                this.listBoxRestrictedPrograms.Items.RemoveAt(this.listBoxRestrictedPrograms.SelectedIndex);
            } // if
        } // buttonDelete_Click()

        /// <summary>
        /// FormMain.readSetUpFile이 읽는 형식으로 저장합니다: 첫 줄은 설정값, 다음 줄부터 한 줄에 프로그램 하나.
        /// Saves in the format FormMain.readSetUpFile reads: the options line, then one program a line.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e) {
            CheckBox[] optionCheckBoxes = this.getOptionCheckBoxes();
            // Slots 2 and 3 stay null through the loop and are filled from the pickers below.
            string[] setUpValues = new string[optionCheckBoxes.Length];

            for (int optionCount = 0; optionCount < optionCheckBoxes.Length; optionCount++) {
                if (optionCheckBoxes[optionCount] != null) {
                    // readSetUpFile turns this text back into check states through its lower-case
                    // comparison.
                    setUpValues[optionCount] = optionCheckBoxes[optionCount].Checked.ToString(); // True or False
                } // if
            } // for
            // For example, a picker showing 9:05 PM is saved as 21:05:00, which readSetUpFile's
            // ParseExact reads back.
            setUpValues[2] = this.dateTimePickerFromTime.Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            setUpValues[3] = this.dateTimePickerToTime.Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

            try {
                // FileMode.Create replaces any earlier file, so what is written here is the
                // complete settings and list.
                using (StreamWriter swFile = new StreamWriter(new FileStream(this.cfgFilePath, FileMode.Create, FileAccess.Write), Encoding.Default)) {
                    swFile.WriteLine(String.Join(";", setUpValues));

                    foreach (object restrictedProgram in this.listBoxRestrictedPrograms.Items) {
                        swFile.WriteLine(restrictedProgram.ToString());
                    } // foreach
                } // using
                // Close is reached only after the write completes. On an error the form stays open
                // with the edits intact.
                this.Close();
            } catch (Exception ex) {
                MessageBox.Show("파일시스템 오류 File System Error (" + ex.GetType() + ":" + ex.Message + ")",
                    "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
            } // try - catch
        } // buttonSave_Click()

        /// <summary>
        /// Closes without writing, so any unsaved list or option changes are lost.
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e) {
            this.Close();
        } // buttonClose_Click()

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.labelProgramName = new System.Windows.Forms.Label();
            this.textBoxProgramName = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listBoxRestrictedPrograms = new System.Windows.Forms.ListBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.checkBoxHideMainForm = new System.Windows.Forms.CheckBox();
            this.labelBlockTime = new System.Windows.Forms.Label();
            this.checkBoxAllDay = new System.Windows.Forms.CheckBox();
            this.dateTimePickerFromTime = new System.Windows.Forms.DateTimePicker();
            this.labelTilde = new System.Windows.Forms.Label();
            this.dateTimePickerToTime = new System.Windows.Forms.DateTimePicker();
            this.labelBlockDay = new System.Windows.Forms.Label();
            this.checkBoxAllWeek = new System.Windows.Forms.CheckBox();
            this.checkBoxSunday = new System.Windows.Forms.CheckBox();
            this.checkBoxMonday = new System.Windows.Forms.CheckBox();
            this.checkBoxTuesday = new System.Windows.Forms.CheckBox();
            this.checkBoxWednesday = new System.Windows.Forms.CheckBox();
            this.checkBoxThursday = new System.Windows.Forms.CheckBox();
            this.checkBoxFriday = new System.Windows.Forms.CheckBox();
            this.checkBoxSaturday = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProgramName
            // 
            this.labelProgramName.AutoSize = true;
            this.labelProgramName.Location = new System.Drawing.Point(20, 23);
            this.labelProgramName.Name = "labelProgramName";
            this.labelProgramName.Size = new System.Drawing.Size(150, 12);
            this.labelProgramName.TabIndex = 0;
            this.labelProgramName.Text = "차단할 프로그램 Program : ";
            // 
            // textBoxProgramName
            // 
            this.textBoxProgramName.Location = new System.Drawing.Point(175, 20);
            this.textBoxProgramName.Name = "textBoxProgramName";
            this.textBoxProgramName.Size = new System.Drawing.Size(300, 21);
            this.textBoxProgramName.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(490, 19);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "추가 Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listBoxRestrictedPrograms
            // 
            this.listBoxRestrictedPrograms.FormattingEnabled = true;
            this.listBoxRestrictedPrograms.ItemHeight = 12;
            this.listBoxRestrictedPrograms.Location = new System.Drawing.Point(20, 55);
            this.listBoxRestrictedPrograms.Name = "listBoxRestrictedPrograms";
            this.listBoxRestrictedPrograms.Size = new System.Drawing.Size(455, 208);
            this.listBoxRestrictedPrograms.TabIndex = 3;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(490, 55);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "삭제 Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // checkBoxHideMainForm
            // 
            this.checkBoxHideMainForm.AutoSize = true;
            this.checkBoxHideMainForm.Location = new System.Drawing.Point(20, 275);
            this.checkBoxHideMainForm.Name = "checkBoxHideMainForm";
            this.checkBoxHideMainForm.Size = new System.Drawing.Size(221, 16);
            this.checkBoxHideMainForm.TabIndex = 5;
            this.checkBoxHideMainForm.Text = "초기화면 숨기기 Hide Main Window";
            this.checkBoxHideMainForm.UseVisualStyleBackColor = true;
            // 
            // labelBlockTime
            // 
            this.labelBlockTime.AutoSize = true;
            this.labelBlockTime.Location = new System.Drawing.Point(20, 300);
            this.labelBlockTime.Name = "labelBlockTime";
            this.labelBlockTime.Size = new System.Drawing.Size(129, 12);
            this.labelBlockTime.TabIndex = 6;
            this.labelBlockTime.Text = "차단시간 Block Time :";
            // 
            // checkBoxAllDay
            // 
            this.checkBoxAllDay.AutoSize = true;
            this.checkBoxAllDay.Checked = true;
            this.checkBoxAllDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAllDay.Location = new System.Drawing.Point(155, 298);
            this.checkBoxAllDay.Name = "checkBoxAllDay";
            this.checkBoxAllDay.Size = new System.Drawing.Size(116, 16);
            this.checkBoxAllDay.TabIndex = 7;
            this.checkBoxAllDay.Text = "하루종일 All Day";
            this.checkBoxAllDay.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerFromTime
            // 
            this.dateTimePickerFromTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerFromTime.Location = new System.Drawing.Point(280, 295);
            this.dateTimePickerFromTime.Name = "dateTimePickerFromTime";
            this.dateTimePickerFromTime.Size = new System.Drawing.Size(113, 21);
            this.dateTimePickerFromTime.TabIndex = 8;
            this.dateTimePickerFromTime.ShowUpDown = true;
            // 
            // labelTilde
            // 
            this.labelTilde.AutoSize = true;
            this.labelTilde.Location = new System.Drawing.Point(398, 300);
            this.labelTilde.Name = "labelTilde";
            this.labelTilde.Size = new System.Drawing.Size(14, 12);
            this.labelTilde.TabIndex = 9;
            this.labelTilde.Text = "~";
            // 
            // dateTimePickerToTime
            // 
            this.dateTimePickerToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerToTime.Location = new System.Drawing.Point(415, 295);
            this.dateTimePickerToTime.Name = "dateTimePickerToTime";
            this.dateTimePickerToTime.Size = new System.Drawing.Size(113, 21);
            this.dateTimePickerToTime.TabIndex = 10;
            this.dateTimePickerToTime.ShowUpDown = true;
            // 
            // labelBlockDay
            // 
            this.labelBlockDay.AutoSize = true;
            this.labelBlockDay.Location = new System.Drawing.Point(20, 330);
            this.labelBlockDay.Name = "labelBlockDay";
            this.labelBlockDay.Size = new System.Drawing.Size(122, 12);
            this.labelBlockDay.TabIndex = 11;
            this.labelBlockDay.Text = "차단요일 Block Day :";
            // 
            // checkBoxAllWeek
            // 
            this.checkBoxAllWeek.AutoSize = true;
            this.checkBoxAllWeek.Checked = true;
            this.checkBoxAllWeek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAllWeek.Location = new System.Drawing.Point(155, 328);
            this.checkBoxAllWeek.Name = "checkBoxAllWeek";
            this.checkBoxAllWeek.Size = new System.Drawing.Size(124, 16);
            this.checkBoxAllWeek.TabIndex = 12;
            this.checkBoxAllWeek.Text = "주간내내 All Week";
            this.checkBoxAllWeek.UseVisualStyleBackColor = true;
            // 
            // checkBoxSunday
            // 
            this.checkBoxSunday.AutoSize = true;
            this.checkBoxSunday.Checked = true;
            this.checkBoxSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSunday.Location = new System.Drawing.Point(285, 328);
            this.checkBoxSunday.Name = "checkBoxSunday";
            this.checkBoxSunday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxSunday.TabIndex = 13;
            this.checkBoxSunday.Text = "일 Sun";
            this.checkBoxSunday.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonday
            // 
            this.checkBoxMonday.AutoSize = true;
            this.checkBoxMonday.Checked = true;
            this.checkBoxMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMonday.Location = new System.Drawing.Point(350, 328);
            this.checkBoxMonday.Name = "checkBoxMonday";
            this.checkBoxMonday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxMonday.TabIndex = 14;
            this.checkBoxMonday.Text = "월 Mon";
            this.checkBoxMonday.UseVisualStyleBackColor = true;
            // 
            // checkBoxTuesday
            // 
            this.checkBoxTuesday.AutoSize = true;
            this.checkBoxTuesday.Checked = true;
            this.checkBoxTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTuesday.Location = new System.Drawing.Point(415, 328);
            this.checkBoxTuesday.Name = "checkBoxTuesday";
            this.checkBoxTuesday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxTuesday.TabIndex = 15;
            this.checkBoxTuesday.Text = "화 Tue";
            this.checkBoxTuesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxWednesday
            // 
            this.checkBoxWednesday.AutoSize = true;
            this.checkBoxWednesday.Checked = true;
            this.checkBoxWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWednesday.Location = new System.Drawing.Point(480, 328);
            this.checkBoxWednesday.Name = "checkBoxWednesday";
            this.checkBoxWednesday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxWednesday.TabIndex = 16;
            this.checkBoxWednesday.Text = "수 Wed";
            this.checkBoxWednesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxThursday
            // 
            this.checkBoxThursday.AutoSize = true;
            this.checkBoxThursday.Checked = true;
            this.checkBoxThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxThursday.Location = new System.Drawing.Point(285, 350);
            this.checkBoxThursday.Name = "checkBoxThursday";
            this.checkBoxThursday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxThursday.TabIndex = 17;
            this.checkBoxThursday.Text = "목 Thu";
            this.checkBoxThursday.UseVisualStyleBackColor = true;
            // 
            // checkBoxFriday
            // 
            this.checkBoxFriday.AutoSize = true;
            this.checkBoxFriday.Checked = true;
            this.checkBoxFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFriday.Location = new System.Drawing.Point(350, 350);
            this.checkBoxFriday.Name = "checkBoxFriday";
            this.checkBoxFriday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxFriday.TabIndex = 18;
            this.checkBoxFriday.Text = "금 Fri";
            this.checkBoxFriday.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaturday
            // 
            this.checkBoxSaturday.AutoSize = true;
            this.checkBoxSaturday.Checked = true;
            this.checkBoxSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaturday.Location = new System.Drawing.Point(415, 350);
            this.checkBoxSaturday.Name = "checkBoxSaturday";
            this.checkBoxSaturday.Size = new System.Drawing.Size(64, 16);
            this.checkBoxSaturday.TabIndex = 19;
            this.checkBoxSaturday.Text = "토 Sat";
            this.checkBoxSaturday.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(182, 385);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(94, 23);
            this.buttonSave.TabIndex = 20;
            this.buttonSave.Text = "저장 Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(293, 385);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(94, 23);
            this.buttonClose.TabIndex = 21;
            this.buttonClose.Text = "닫기 Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormSetUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 425);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxSaturday);
            this.Controls.Add(this.checkBoxFriday);
            this.Controls.Add(this.checkBoxThursday);
            this.Controls.Add(this.checkBoxWednesday);
            this.Controls.Add(this.checkBoxTuesday);
            this.Controls.Add(this.checkBoxMonday);
            this.Controls.Add(this.checkBoxSunday);
            this.Controls.Add(this.checkBoxAllWeek);
            this.Controls.Add(this.labelBlockDay);
            this.Controls.Add(this.dateTimePickerToTime);
            this.Controls.Add(this.labelTilde);
            this.Controls.Add(this.dateTimePickerFromTime);
            this.Controls.Add(this.checkBoxAllDay);
            this.Controls.Add(this.labelBlockTime);
            this.Controls.Add(this.checkBoxHideMainForm);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.listBoxRestrictedPrograms);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.textBoxProgramName);
            this.Controls.Add(this.labelProgramName);
            this.Name = "FormSetUp";
            this.Text = "차단 프로그램 설정 Set Up Black List";
            this.Load += new System.EventHandler(this.FormSetUp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        } // InitializeComponent()
        #endregion
    } // class FormSetUp
} // namespace calneTro
