/*
 * Shows an about window that fills two labels with the running application's product name and
 * version when it loads; the developer line is fixed design-time text, and the close button just
 * closes the window.
 */
namespace calneTro
{
    using System;
    using System.Windows.Forms;


    /// <summary>
    /// 제품정보 폼.
    /// </summary>
    public class FormAbout : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelDeveloper;
        private System.Windows.Forms.Button buttonClose;

        /// <summary>
        /// 생성자.
        /// </summary>
        public FormAbout()
        {
            InitializeComponent();
        } // FormAbout()

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // Both values are read at run time from the application, so this text follows the
            // build rather than anything set in the designer.
            this.labelProductName.Text = "제품명 Product : " + Application.ProductName;
            this.labelVersion.Text = "버전 Version : " + Application.ProductVersion;
        } // FormAbout_Load()

        private void buttonClose_Click(object sender, System.EventArgs e) {
            this.Close();
        } // buttonClose_Click()

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDeveloper = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(40, 25);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(300, 12);
            this.labelProductName.TabIndex = 0;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(40, 50);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(300, 12);
            this.labelVersion.TabIndex = 1;
            // 
            // labelDeveloper
            // 
            this.labelDeveloper.AutoSize = true;
            this.labelDeveloper.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelDeveloper.Location = new System.Drawing.Point(40, 75);
            this.labelDeveloper.Name = "labelDeveloper";
            this.labelDeveloper.Size = new System.Drawing.Size(300, 12);
            this.labelDeveloper.TabIndex = 2;
            this.labelDeveloper.Text = "개발자 Developer : developer@mail.example";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(150, 110);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(94, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "닫기 Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelDeveloper);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProductName);
            this.Name = "FormAbout";
            this.Text = "제품정보 About This Product";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        } // InitializeComponent()
        #endregion
    } // class FormAbout
} // namespace calneTro
