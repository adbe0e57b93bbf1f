namespace EVROVEL.Main
{
    partial class updatePhoneNumForm
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.closeBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.newPhoneLbl = new System.Windows.Forms.Label();
            this.newPhoneTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.pwdLbl = new System.Windows.Forms.Label();
            this.pwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.VerificationLbl = new System.Windows.Forms.Label();
            this.VerificationTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.sendBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.loginBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.headerPanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Controls.Add(this.closeBtn);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(380, 40);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "更换手机号";
            // 
            // closeBtn
            // 
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(345, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // bodyPanel
            // 
            this.bodyPanel.Controls.Add(this.newPhoneLbl);
            this.bodyPanel.Controls.Add(this.newPhoneTxt);
            this.bodyPanel.Controls.Add(this.pwdLbl);
            this.bodyPanel.Controls.Add(this.pwdTxt);
            this.bodyPanel.Controls.Add(this.VerificationLbl);
            this.bodyPanel.Controls.Add(this.VerificationTxt);
            this.bodyPanel.Controls.Add(this.sendBtn);
            this.bodyPanel.Controls.Add(this.loginBtn);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // newPhoneLbl
            // 
            this.newPhoneLbl.Location = new System.Drawing.Point(25, 25);
            this.newPhoneLbl.Size = new System.Drawing.Size(80, 24);
            this.newPhoneLbl.Text = "新手机号";
            this.newPhoneLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newPhoneTxt
            // 
            this.newPhoneTxt.Location = new System.Drawing.Point(110, 25);
            this.newPhoneTxt.MaxLength = 11;
            this.newPhoneTxt.Name = "newPhoneTxt";
            this.newPhoneTxt.Size = new System.Drawing.Size(240, 24);
            this.newPhoneTxt.TabIndex = 0;
            // 
            // pwdLbl
            // 
            this.pwdLbl.Location = new System.Drawing.Point(25, 70);
            this.pwdLbl.Size = new System.Drawing.Size(80, 24);
            this.pwdLbl.Text = "登录密码";
            this.pwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pwdTxt
            // 
            this.pwdTxt.Location = new System.Drawing.Point(110, 70);
            this.pwdTxt.Name = "pwdTxt";
            this.pwdTxt.PasswordChar = '*';
            this.pwdTxt.Size = new System.Drawing.Size(240, 24);
            this.pwdTxt.TabIndex = 1;
            // 
            // VerificationLbl
            // 
            this.VerificationLbl.Location = new System.Drawing.Point(25, 115);
            this.VerificationLbl.Size = new System.Drawing.Size(80, 24);
            this.VerificationLbl.Text = "验证码";
            this.VerificationLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VerificationTxt
            // 
            this.VerificationTxt.Location = new System.Drawing.Point(110, 115);
            this.VerificationTxt.MaxLength = 6;
            this.VerificationTxt.Name = "VerificationTxt";
            this.VerificationTxt.Size = new System.Drawing.Size(100, 24);
            this.VerificationTxt.TabIndex = 2;
            // 
            // sendBtn
            // 
            this.sendBtn.ButtonText = "获取验证码";
            this.sendBtn.Location = new System.Drawing.Point(220, 112);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(130, 30);
            this.sendBtn.TabIndex = 3;
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // loginBtn
            // 
            this.loginBtn.ButtonText = "确定";
            this.loginBtn.Location = new System.Drawing.Point(110, 165);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(240, 36);
            this.loginBtn.TabIndex = 4;
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // updatePhoneNumForm
            // 
            this.ClientSize = new System.Drawing.Size(380, 270);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "updatePhoneNumForm";
            this.Text = "更换手机号";
            this.Shown += new System.EventHandler(this.updatePhoneNumForm_Shown);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label newPhoneLbl;
        private System.Windows.Forms.Label pwdLbl;
        private System.Windows.Forms.Label VerificationLbl;
    }
}
