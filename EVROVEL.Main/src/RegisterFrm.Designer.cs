namespace EVROVEL.Main
{
    partial class RegisterFrm
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.titleLbl = new System.Windows.Forms.Label();
            this.closeBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.phoneNumLbl = new System.Windows.Forms.Label();
            this.phoneNumTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.pwdLbl = new System.Windows.Forms.Label();
            this.pwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.againPwdLbl = new System.Windows.Forms.Label();
            this.againPwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.inviteCodeLbl = new System.Windows.Forms.Label();
            this.inviteCodeTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.VerificationLbl = new System.Windows.Forms.Label();
            this.VerificationTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.sendBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.confirmBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.toLoginBtn = new System.Windows.Forms.Label();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.HeaderPanel.Controls.Add(this.logo);
            this.HeaderPanel.Controls.Add(this.titleLbl);
            this.HeaderPanel.Controls.Add(this.closeBtn);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(400, 40);
            // 
            // logo
            // 
            this.logo.Location = new System.Drawing.Point(10, 8);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(24, 24);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // titleLbl
            // 
            this.titleLbl.AutoSize = true;
            this.titleLbl.ForeColor = System.Drawing.Color.White;
            this.titleLbl.Location = new System.Drawing.Point(40, 12);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Text = "注册账号";
            // 
            // closeBtn
            // 
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(365, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.phoneNumLbl);
            this.BodyPanel.Controls.Add(this.phoneNumTxt);
            this.BodyPanel.Controls.Add(this.pwdLbl);
            this.BodyPanel.Controls.Add(this.pwdTxt);
            this.BodyPanel.Controls.Add(this.againPwdLbl);
            this.BodyPanel.Controls.Add(this.againPwdTxt);
            this.BodyPanel.Controls.Add(this.inviteCodeLbl);
            this.BodyPanel.Controls.Add(this.inviteCodeTxt);
            this.BodyPanel.Controls.Add(this.VerificationLbl);
            this.BodyPanel.Controls.Add(this.VerificationTxt);
            this.BodyPanel.Controls.Add(this.sendBtn);
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Controls.Add(this.toLoginBtn);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Name = "BodyPanel";
            // 
            // phoneNumLbl
            // 
            this.phoneNumLbl.Location = new System.Drawing.Point(30, 28);
            this.phoneNumLbl.Size = new System.Drawing.Size(80, 24);
            this.phoneNumLbl.Text = "手机号码";
            this.phoneNumLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // phoneNumTxt
            // 
            this.phoneNumTxt.Location = new System.Drawing.Point(115, 28);
            this.phoneNumTxt.MaxLength = 11;
            this.phoneNumTxt.Name = "phoneNumTxt";
            this.phoneNumTxt.Size = new System.Drawing.Size(250, 24);
            this.phoneNumTxt.TabIndex = 0;
            // 
            // pwdLbl
            // 
            this.pwdLbl.Location = new System.Drawing.Point(30, 73);
            this.pwdLbl.Size = new System.Drawing.Size(80, 24);
            this.pwdLbl.Text = "登录密码";
            this.pwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pwdTxt
            // 
            this.pwdTxt.Location = new System.Drawing.Point(115, 73);
            this.pwdTxt.Name = "pwdTxt";
            this.pwdTxt.PasswordChar = '*';
            this.pwdTxt.Size = new System.Drawing.Size(250, 24);
            this.pwdTxt.TabIndex = 1;
            // 
            // againPwdLbl
            // 
            this.againPwdLbl.Location = new System.Drawing.Point(30, 118);
            this.againPwdLbl.Size = new System.Drawing.Size(80, 24);
            this.againPwdLbl.Text = "确认密码";
            this.againPwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // againPwdTxt
            // 
            this.againPwdTxt.Location = new System.Drawing.Point(115, 118);
            this.againPwdTxt.Name = "againPwdTxt";
            this.againPwdTxt.PasswordChar = '*';
            this.againPwdTxt.Size = new System.Drawing.Size(250, 24);
            this.againPwdTxt.TabIndex = 2;
            // 
            // inviteCodeLbl
            // 
            this.inviteCodeLbl.Location = new System.Drawing.Point(30, 163);
            this.inviteCodeLbl.Size = new System.Drawing.Size(80, 24);
            this.inviteCodeLbl.Text = "邀请码";
            this.inviteCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inviteCodeTxt
            // 
            this.inviteCodeTxt.Location = new System.Drawing.Point(115, 163);
            this.inviteCodeTxt.MaxLength = 4;
            this.inviteCodeTxt.Name = "inviteCodeTxt";
            this.inviteCodeTxt.Size = new System.Drawing.Size(250, 24);
            this.inviteCodeTxt.TabIndex = 3;
            // 
            // VerificationLbl
            // 
            this.VerificationLbl.Location = new System.Drawing.Point(30, 208);
            this.VerificationLbl.Size = new System.Drawing.Size(80, 24);
            this.VerificationLbl.Text = "验证码";
            this.VerificationLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VerificationTxt
            // 
            this.VerificationTxt.Location = new System.Drawing.Point(115, 208);
            this.VerificationTxt.MaxLength = 6;
            this.VerificationTxt.Name = "VerificationTxt";
            this.VerificationTxt.Size = new System.Drawing.Size(110, 24);
            this.VerificationTxt.TabIndex = 4;
            // 
            // sendBtn
            // 
            this.sendBtn.ButtonText = "获取验证码";
            this.sendBtn.Location = new System.Drawing.Point(235, 205);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(130, 30);
            this.sendBtn.TabIndex = 5;
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // confirmBtn
            // 
            this.confirmBtn.ButtonText = "注册";
            this.confirmBtn.Location = new System.Drawing.Point(115, 260);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(250, 36);
            this.confirmBtn.TabIndex = 6;
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // toLoginBtn
            // 
            this.toLoginBtn.AutoSize = true;
            this.toLoginBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toLoginBtn.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.toLoginBtn.Location = new System.Drawing.Point(290, 310);
            this.toLoginBtn.Name = "toLoginBtn";
            this.toLoginBtn.Text = "返回登录";
            this.toLoginBtn.Click += new System.EventHandler(this.toLoginBtn_Click);
            // 
            // RegisterFrm
            // 
            this.ClientSize = new System.Drawing.Size(400, 380);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Name = "RegisterFrm";
            this.Text = "注册账号";
            this.Load += new System.EventHandler(this.RegisterFrm_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label titleLbl;
        private System.Windows.Forms.Label phoneNumLbl;
        private System.Windows.Forms.Label pwdLbl;
        private System.Windows.Forms.Label againPwdLbl;
        private System.Windows.Forms.Label inviteCodeLbl;
        private System.Windows.Forms.Label VerificationLbl;
    }
}
