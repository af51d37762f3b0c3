/*
 * Sets a new administrator password from two masked text boxes, which must be non-empty and equal.
 * The form first empties a hidden file beside the executable and then writes the password to it.
 * Load must run before OK, because Load is where the file name becomes a full path. On success the
 * form sets a flag and closes, and the opener reads the flag through getIsAdministrator
 * afterwards. Closing any other way leaves the flag false.
 */
namespace calneTro
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;


    /// <summary>
    /// 관리자 비밀번호 설정 및 변경 폼.
    /// </summary>
    public class FormPasswordChange : System.Windows.Forms.Form
    {
        private string currentExecutableFile;
        private string currentExecutableDirectory;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.Label labelConfirmPassword;
        private System.Windows.Forms.TextBox textBoxConfirmPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelMessage;
        /// <summary>
        /// The field starts as a bare name with a leading backslash. FormPasswordChange_Load
        /// prefixes the executable's directory, so the field holds a full path only after Load.
        /// </summary>
        private string pwdFilePath = @"\programexecutionblocker.pwd"; // administrator's password file
        /// <summary>
        /// Becomes true only after buttonOK_Click has validated and saved a new password.
        /// </summary>
        private bool isAdministrator = false;

        /// <summary>
        /// 생성자.
        /// </summary>
        public FormPasswordChange()
        {
            InitializeComponent();
        } // FormPasswordChange()

        private void FormPasswordChange_Load(object sender, EventArgs e)
        {
            this.currentExecutableFile = Application.ExecutablePath;
            this.currentExecutableDirectory = Path.GetDirectoryName(currentExecutableFile);

            // The stored name begins with a backslash, so a directory C:\App gives
            // C:\App\programexecutionblocker.pwd.
            this.pwdFilePath = this.currentExecutableDirectory + this.pwdFilePath;
        } // FormPasswordChange_Load()

        public bool getIsAdministrator()
        {
            return this.isAdministrator;
        } // getIsAdministrator()

        private bool isValidNewPassword()
        {
            // 새 비밀번호 입력 점검
            if (this.textBoxNewPassword.Text == "") {
                MessageBox.Show("새 비밀번호를 입력하세요. Please enter new password.", "오류 Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                this.textBoxNewPassword.Focus();
                return false;
            } // if

            // The strings are compared exactly, so case and trailing spaces count. An empty
            // confirmation fails here because the new password is already known to be non-empty.
            if (this.textBoxNewPassword.Text != this.textBoxConfirmPassword.Text) {
                MessageBox.Show("새 비밀번호와 비밀번호 확인이 일치하지 않습니다. New password and confirmed password do not match.",
                    "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                this.textBoxConfirmPassword.Select(0, this.textBoxConfirmPassword.Text.Length);
                this.textBoxConfirmPassword.Focus();
                return false;
            } // if

            return true; // valid new password
        } // isValidNewPassword()

        /// <summary>
        /// FormAdministratorLogin.isValidPassword는 파일의 마지막 줄을 비밀번호로 읽습니다.
        /// FormAdministratorLogin.isValidPassword reads the last line of the file as the password.
        /// </summary>
        private bool saveAdministratorPassword(string password)
        {
            StreamWriter swFile = null;

            try {
                // Windows refuses FileMode.Create on the hidden file, so it is opened and emptied instead.
                swFile = new StreamWriter(new FileStream(this.pwdFilePath, FileMode.OpenOrCreate, FileAccess.Write), Encoding.Default);
                // Truncating after OpenOrCreate drops any longer old content, so no tail of a
                // previous password survives after the new line.
                swFile.BaseStream.SetLength(0);

                swFile.WriteLine(password); // write data at current stream position
                swFile.Flush(); // clear buffer
                swFile.Close();
                // OR-ing Hidden into the current attributes keeps the file's other flags instead
                // of replacing them.
                File.SetAttributes(this.pwdFilePath, File.GetAttributes(this.pwdFilePath) | FileAttributes.Hidden);
                return true;
            } catch (Exception ex) {
                MessageBox.Show("파일시스템 오류 File System Error (" + ex.GetType() + ":" + ex.Message + ")",
                             "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                return false;
            } // try - catch
        } // saveAdministratorPassword()

        private void buttonOK_Click(object sender, System.EventArgs e) {
            // Because && short-circuits, the file is written only after both checks pass. A failed
            // save keeps the form open with isAdministrator still false.
            if (this.isValidNewPassword() && this.saveAdministratorPassword(this.textBoxNewPassword.Text)) {
                this.isAdministrator = true;
                this.Close();
            } // if
        } // buttonOK_Click()

        private void buttonClose_Click(object sender, System.EventArgs e) {
            this.Close();
        } // buttonClose_Click()

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelConfirmPassword = new System.Windows.Forms.Label();
            this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.AutoSize = true;
            this.labelNewPassword.Location = new System.Drawing.Point(60, 28);
            this.labelNewPassword.Name = "labelNewPassword";
            this.labelNewPassword.Size = new System.Drawing.Size(170, 12);
            this.labelNewPassword.TabIndex = 0;
            this.labelNewPassword.Text = "새 비밀번호 New Password : ";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new System.Drawing.Point(236, 25);
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.PasswordChar = '*';
            this.textBoxNewPassword.Size = new System.Drawing.Size(192, 21);
            this.textBoxNewPassword.TabIndex = 1;
            // 
            // labelConfirmPassword
            // 
            this.labelConfirmPassword.AutoSize = true;
            this.labelConfirmPassword.Location = new System.Drawing.Point(40, 58);
            this.labelConfirmPassword.Name = "labelConfirmPassword";
            this.labelConfirmPassword.Size = new System.Drawing.Size(190, 12);
            this.labelConfirmPassword.TabIndex = 2;
            this.labelConfirmPassword.Text = "비밀번호 확인 Confirm Password : ";
            // 
            // textBoxConfirmPassword
            // 
            this.textBoxConfirmPassword.Location = new System.Drawing.Point(236, 55);
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.PasswordChar = '*';
            this.textBoxConfirmPassword.Size = new System.Drawing.Size(192, 21);
            this.textBoxConfirmPassword.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(182, 95);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(81, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "확인 OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(283, 95);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(94, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "닫기 Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelMessage.Location = new System.Drawing.Point(56, 138);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(420, 12);
            this.labelMessage.TabIndex = 8;
            this.labelMessage.Text = "새 관리자 비밀번호를 두 번 입력하세요. Enter new administrator password twice.";
            // 
            // FormPasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 177);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxConfirmPassword);
            this.Controls.Add(this.labelConfirmPassword);
            this.Controls.Add(this.textBoxNewPassword);
            this.Controls.Add(this.labelNewPassword);
            this.Name = "FormPasswordChange";
            this.Text = "관리자 비밀번호 변경 Change Administrator Password";
            this.Load += new System.EventHandler(this.FormPasswordChange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        } // InitializeComponent()
        #endregion
    } // class FormPasswordChange
} // namespace calneTro
