namespace EVROVEL.Main
{
    partial class LoginFrm
    {
        private void InitializeComponent()
        {
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.closeBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.ddlUserLst = new BroadGoalComponents.BGControls.DropDown.BGTextDropDownList();
            this.pwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.RemberePwdCheckBox = new System.Windows.Forms.CheckBox();
            this.autoLoginCheckBox = new System.Windows.Forms.CheckBox();
            this.loginBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.registerBtn = new System.Windows.Forms.Label();
            this.updatePwdBtn = new System.Windows.Forms.Label();
            this.HeaderPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.SuspendLayout();
            //
            // HeaderPanel
            //
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.HeaderPanel.Controls.Add(this.closeBtn);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(380, 36);
            //
            // closeBtn
            //
            this.closeBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(36, 36);
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            //
            // BodyPanel
            //
            this.BodyPanel.Controls.Add(this.logo);
            this.BodyPanel.Controls.Add(this.ddlUserLst);
            this.BodyPanel.Controls.Add(this.pwdTxt);
            this.BodyPanel.Controls.Add(this.RemberePwdCheckBox);
            this.BodyPanel.Controls.Add(this.autoLoginCheckBox);
            this.BodyPanel.Controls.Add(this.loginBtn);
            this.BodyPanel.Controls.Add(this.registerBtn);
            this.BodyPanel.Controls.Add(this.updatePwdBtn);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Name = "BodyPanel";
            //
            // logo
            //
            this.logo.Location = new System.Drawing.Point(140, 16);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(100, 60);
            this.logo.TabStop = false;
            //
            // ddlUserLst
            //
            this.ddlUserLst.Location = new System.Drawing.Point(40, 96);
            this.ddlUserLst.Name = "ddlUserLst";
            this.ddlUserLst.Size = new System.Drawing.Size(300, 28);
            this.ddlUserLst.TabIndex = 0;
            this.ddlUserLst.OnSelectedValueChanged += new System.EventHandler<BroadGoalComponents.BGControls.DropDown.BGDropDown.DropDownEventArgs>(this.ddlUserLst_OnSelectedValueChanged);
            this.ddlUserLst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainTxtBox_PreviewKeyDown);
            //
            // pwdTxt
            //
            this.pwdTxt.Location = new System.Drawing.Point(40, 140);
            this.pwdTxt.Name = "pwdTxt";
            this.pwdTxt.Size = new System.Drawing.Size(300, 28);
            this.pwdTxt.TabIndex = 1;
            this.pwdTxt.UseSystemPasswordChar = true;
            this.pwdTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainTxtBox_PreviewKeyDown);
            //
            // RemberePwdCheckBox
            //
            this.RemberePwdCheckBox.Location = new System.Drawing.Point(40, 180);
            this.RemberePwdCheckBox.Name = "RemberePwdCheckBox";
            this.RemberePwdCheckBox.Size = new System.Drawing.Size(150, 24);
            this.RemberePwdCheckBox.TabIndex = 2;
            this.RemberePwdCheckBox.Text = "パスワードを記憶";
            //
            // autoLoginCheckBox
            //
            this.autoLoginCheckBox.Location = new System.Drawing.Point(200, 180);
            this.autoLoginCheckBox.Name = "autoLoginCheckBox";
            this.autoLoginCheckBox.Size = new System.Drawing.Size(140, 24);
            this.autoLoginCheckBox.TabIndex = 3;
            this.autoLoginCheckBox.Text = "自動ログイン";
            //
            // loginBtn
            //
            this.loginBtn.Location = new System.Drawing.Point(40, 216);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(300, 36);
            this.loginBtn.TabIndex = 4;
            this.loginBtn.Text = "ログイン";
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            //
            // registerBtn
            //
            this.registerBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.registerBtn.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.registerBtn.Location = new System.Drawing.Point(40, 266);
            this.registerBtn.Name = "registerBtn";
            this.registerBtn.Size = new System.Drawing.Size(140, 20);
            this.registerBtn.Text = "アカウント作成";
            this.registerBtn.Click += new System.EventHandler(this.registerBtn_Click);
            //
            // updatePwdBtn
            //
            this.updatePwdBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.updatePwdBtn.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.updatePwdBtn.Location = new System.Drawing.Point(200, 266);
            this.updatePwdBtn.Name = "updatePwdBtn";
            this.updatePwdBtn.Size = new System.Drawing.Size(140, 20);
            this.updatePwdBtn.Text = "パスワード変更";
            this.updatePwdBtn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.updatePwdBtn.Click += new System.EventHandler(this.updatePwdBtn_Click);
            //
            // LoginFrm
            //
            this.ClientSize = new System.Drawing.Size(380, 340);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Name = "LoginFrm";
            this.Text = "ログイン";
            this.Load += new System.EventHandler(this.LoginFrm_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
