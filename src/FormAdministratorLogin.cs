/*
 * Shows a password prompt that decides whether the user counts as administrator, and exposes the
 * result through getIsAdministrator after the form closes. On load it builds two file paths next
 * to the running executable: one whose last line holds the stored password, and one that collects
 * used one-time passwords, one per line. A caller can switch the form into one-time-password mode
 * with setDidYouForgetPassword before it loads. In that mode the input is checked against a fixed
 * list of ten codes, each accepted only once, and a successful login opens FormPasswordChange,
 * whose result replaces the administrator flag. Enter and the OK button run the same check, while
 * Escape and Close just close the form.
 */
namespace calneTro
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    
    /// <summary>
    /// 관리자 로그인 폼.
    /// </summary>
    public class FormAdministratorLogin : System.Windows.Forms.Form
    {
        private string currentExecutableFile;
        private string currentExecutableDirectory;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelMessage;
        /// <summary>
        /// Starts as a bare file name with a leading backslash. Load prefixes the executable
        /// directory, so for a program in directory D it becomes D\programexecutionblocker.pwd.
        /// </summary>
        private string pwdFilePath = @"\programexecutionblocker.pwd"; // administrator's password file
        private string otpFilePath = @"\programexecutionblocker.otp"; // used one time passwords file
        /// <summary>
        /// Set by buttonOK_Click from the check result, or overwritten by the password change
        /// dialog's result. The caller reads it through getIsAdministrator.
        /// </summary>
        private bool isAdministrator = false;
        /// <summary>
        /// Must be set before the form loads for the labels to switch. It also picks which check
        /// isValidPassword runs.
        /// </summary>
        private bool didYouForgetPassword = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자.
        /// </summary>
        public FormAdministratorLogin()
        {
            InitializeComponent();
        } // FormAdministratorLogin()

        private void FormAdministratorLogin_Load(object sender, EventArgs e)
        {
            this.currentExecutableFile = Application.ExecutablePath;
            this.currentExecutableDirectory = Path.GetDirectoryName(currentExecutableFile);

            // The prefixing is not idempotent: running this handler a second time would prepend
            // the directory again and point at a wrong path.
            this.pwdFilePath = this.currentExecutableDirectory + this.pwdFilePath;
            this.otpFilePath = this.currentExecutableDirectory + this.otpFilePath;

            // one time password mode
            if (this.didYouForgetPassword) {
                this.labelPassword.Text = "One Time Password";
                this.labelMessage.Text = "One Time Password를 입력하여 로그인하세요. Enter One Time Password to log in.";
            } // if

        } // FormAdministratorLogin_Load()

        /// <summary>
        /// Meant to be read after the dialog closes. It is false if the user closed the form
        /// without a valid login.
        /// </summary>
        public bool getIsAdministrator()
        {
            return this.isAdministrator;
        } // getIsAdministrator()

        public void setDidYouForgetPassword(bool forgetPassword)
        {
            this.didYouForgetPassword = forgetPassword;
        } // setDidYouForgetPassword()

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with non-empty text follows the same paths as OK. Enter on an empty box does
            // nothing here, so the empty-input message only appears from the OK button.
            if (this.textBoxPassword.Text != "" && e.KeyChar == '\r') {
                // Reached only while the form is still open after a successful login. In
                // forgotten-password mode Enter opens the password change dialog again; otherwise
                // it closes the form.
                if (this.isAdministrator) {
                    // set new password
                    if (this.didYouForgetPassword) {
                        this.administratorPasswordChange();
                    } else {
                        this.buttonClose_Click(sender, null);
                    } // if
                } else {
                    this.buttonOK_Click(sender, null);
                } // if
            } // if

            if (e.KeyChar == (char)Keys.Escape) {
                this.buttonClose_Click(sender, null);  
            } // if

        } // textBoxPassword_KeyPress

        /// <summary>
        /// Returns true when the input matches the active credential. On a wrong or empty entry it
        /// shows a message, reselects the text and refocuses the box so the user can retype. On a
        /// file error it only shows the message.
        /// </summary>
        private bool isValidPassword()
        {
            // 비밀번호 판단
            string password = null; // record data

            StreamReader srFile = null;

             // 비밀번호 입력 점검
            if (this.textBoxPassword.Text == "") {
                MessageBox.Show("비밀번호를 입력하세요. Please enter password.", "오류 Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                this.textBoxPassword.Select(0, this.textBoxPassword.Text.Length);
                this.textBoxPassword.Focus();
                return false;
            } // if

            if (this.didYouForgetPassword) {
                if (!this.isValidOneTimePassword()) {
                    MessageBox.Show("잘못된 One Time Password를 입력하였습니다. Entered one time password is incorrect.",
                        "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                    
                    this.textBoxPassword.Select(0, this.textBoxPassword.Text.Length);
                    this.textBoxPassword.Focus();
                    return false;
                } // if
            } else {
                try {
                    // Open password file
                    srFile = new StreamReader(this.pwdFilePath, Encoding.Default); // unicode to default

                    // Each read overwrites password, so only the file's last line is compared. An
                    // empty file leaves it null, which never equals the non-empty input checked
                    // above.
                    while (!srFile.EndOfStream) {
                        password = srFile.ReadLine();
                    } // while

                    srFile.Close();
                } catch (Exception ex) {
                    MessageBox.Show("파일시스템 오류 File System Error (" + ex.GetType() + ":" + ex.Message + ")",
                        "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                    return false;
                } // try-catch

                if (this.textBoxPassword.Text != password) {
                    MessageBox.Show("비밀번호가 일치하지 않습니다. Entered password does not match to administrator password.",
                        "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
                    this.textBoxPassword.Select(0, this.textBoxPassword.Text.Length);
                    this.textBoxPassword.Focus();
                    return false; // invalid password
                } // if
            } // if 

            return true; // valid password
        } // isValidPassword()

        /// <summary>
        /// 이미 사용한 one time password인지 check. 사용한 것은 모두 한 줄씩 파일에 남습니다.
        /// </summary>
        private bool isUsedOneTimePassword(string oneTimePassword)
        {
            string usedPassword = null;

            StreamReader srFile = null;
            string otpString = null;

            // A missing otp file lands in the catch and reports the code as unused, so the first
            // one-time login succeeds before the file exists.
            try {
                srFile = new StreamReader(this.otpFilePath, Encoding.Default);

                // Every line is scanned, and any exact match marks the code as used.
                while (!srFile.EndOfStream) {
                    otpString = srFile.ReadLine();
                    if (otpString == oneTimePassword) usedPassword = otpString; // used before
                } // while

                srFile.Close(); // close

                if (oneTimePassword == usedPassword) {
                    return true; 
                } else {
                    return false; 
                } // if
            } catch {
                return false;
            } // try - catch           
        } // isUsedOneTimePassword()

        /// <summary>
        /// Linear search over the fixed codes. A match that isUsedOneTimePassword has not seen is
        /// accepted and appended at once, so entering the same code later fails. A match that was
        /// already used breaks out with false.
        /// </summary>
        private bool isValidOneTimePassword()
        {
            string[] arrayPassword = new string[10] {
"<ONE_TIME_PASSWORD_1>", "<ONE_TIME_PASSWORD_2>", "<ONE_TIME_PASSWORD_3>", "<ONE_TIME_PASSWORD_4>", "<ONE_TIME_PASSWORD_5>", "<ONE_TIME_PASSWORD_6>", "<ONE_TIME_PASSWORD_7>", 
"<ONE_TIME_PASSWORD_8>", "<ONE_TIME_PASSWORD_9>", "<ONE_TIME_PASSWORD_10>"
            };
            bool validPassword = false;
            int passwordCount = 0;

            for (passwordCount = 0; passwordCount < arrayPassword.Count(); passwordCount++) {
                if (this.textBoxPassword.Text == arrayPassword[passwordCount]) {
                    if (this.isUsedOneTimePassword(this.textBoxPassword.Text)) {
                        break;
                    } else { // new password
                        // validPassword is set before saving, so the login still succeeds if the
                        // append fails and only shows an error.
                        validPassword = true;
                        saveUsedOneTimePassword(this.textBoxPassword.Text);
                        break;
                    } // if
                } // if
            } // for


            return validPassword;
        } // isValidOneTimePassword()

        private void saveUsedOneTimePassword(string oneTimePassword)
        {
            FileStream fsFile = null;
            StreamWriter swFile = null;

            try {
                // Append mode creates the file when it is absent and otherwise writes at its end,
                // keeping earlier codes.
                fsFile = new FileStream(this.otpFilePath, FileMode.Append, FileAccess.Write);
                swFile = new StreamWriter(fsFile); // create StreamWriter object

                swFile.WriteLine(oneTimePassword); // write data at current stream position
                swFile.Flush(); // clear buffer
                swFile.Close();
                // Hidden is added to the file's existing attributes after the writer has closed
                // it.
                File.SetAttributes(this.otpFilePath, File.GetAttributes(this.otpFilePath) | FileAttributes.Hidden);
            } catch (Exception ex) {
                MessageBox.Show("파일시스템 오류 File System Error (" + ex.GetType() + ":" + ex.Message + ")",
                             "오류 Error", MessageBoxButtons.OK, MessageBoxIcon.Error); // show message
            } // try - catch  
        } // saveUsedOneTimePassword()

        /// <summary>
        /// In forgotten-password mode, a valid code leads into the password change dialog before
        /// the form closes, and that dialog's result overwrites isAdministrator. A failed check
        /// resets the flag to false.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e) {
            if (this.isValidPassword()) {
                this.isAdministrator = true;

                if (this.didYouForgetPassword) {
                 // set new password
                    this.administratorPasswordChange();
                    this.Close();
                } else {
                    this.Close();
                } // if
            } else {
                this.isAdministrator = false;
            } // if
        } // buttonOK_Click()

        /// <summary>
        /// Blocks until FormPasswordChange closes, then takes its getIsAdministrator result, so the
        /// final login state is whatever that form reports.
        /// </summary>
        private void administratorPasswordChange()
        {
            FormPasswordChange form = new FormPasswordChange();
            
            form.ShowDialog();

            this.isAdministrator = form.getIsAdministrator();
        } // administratorPasswordChange()

        private void buttonClose_Click(object sender, System.EventArgs e) {
            this.Close();
        } // buttonClose_Click()

        /// <summary> 
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not on the finalizer
            // path.
            if (disposing && (components != null)) {
                components.Dispose();
            } // if

            base.Dispose(disposing);
        } // Dispose()

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdministratorLogin));
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(107, 28);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(126, 12);
            this.labelPassword.TabIndex = 0;
            this.labelPassword.Text = "비밀번호 Password : ";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(236, 25);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(192, 21);
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPassword_KeyPress);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(182, 75);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(81, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "확인 OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(283, 75);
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
            this.labelMessage.Location = new System.Drawing.Point(56, 118);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(420, 12);
            this.labelMessage.TabIndex = 8;
            this.labelMessage.Text = "비밀번호를 입력하여 로그인하세요. Enter administrator password to log in.";
            // 
            // FormAdministratorLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 157);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAdministratorLogin";
            this.Text = "관리자 로그인 Administrator Log In";
            this.Load += new System.EventHandler(this.FormAdministratorLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        } // InitializeComponent()
        #endregion
    } // class FormAdministratorLogin
} // namespace calneTro
