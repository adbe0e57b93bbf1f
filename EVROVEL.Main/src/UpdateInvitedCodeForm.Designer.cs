namespace EVROVEL.Main
{
    partial class UpdateInvitedCodeForm
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.closeBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.invitedCodeTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.pwdLbl = new System.Windows.Forms.Label();
            this.txtPwd = new BroadGoalComponents.BGControls.BGTextBox();
            this.confirmBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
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
            this.headerPanel.Size = new System.Drawing.Size(360, 40);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "变更邀请码";
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(325, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // bodyPanel
            // 
            this.bodyPanel.Controls.Add(this.invitedCodeTxt);
            this.bodyPanel.Controls.Add(this.pwdLbl);
            this.bodyPanel.Controls.Add(this.txtPwd);
            this.bodyPanel.Controls.Add(this.confirmBtn);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // invitedCodeTxt
            // 
            this.invitedCodeTxt.Location = new System.Drawing.Point(110, 80);
            this.invitedCodeTxt.MaxLength = 4;
            this.invitedCodeTxt.Name = "invitedCodeTxt";
            this.invitedCodeTxt.Size = new System.Drawing.Size(140, 24);
            this.invitedCodeTxt.TabIndex = 0;
            this.invitedCodeTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pwdLbl
            // 
            this.pwdLbl.Location = new System.Drawing.Point(25, 125);
            this.pwdLbl.Size = new System.Drawing.Size(80, 24);
            this.pwdLbl.Text = "登录密码";
            this.pwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(110, 125);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(220, 24);
            this.txtPwd.TabIndex = 1;
            // 
            // confirmBtn
            // 
            this.confirmBtn.ButtonText = "确定";
            this.confirmBtn.Location = new System.Drawing.Point(110, 175);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(220, 36);
            this.confirmBtn.TabIndex = 2;
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // UpdateInvitedCodeForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 280);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "UpdateInvitedCodeForm";
            this.Text = "变更邀请码";
            this.Load += new System.EventHandler(this.UpdateInvitedCodeForm_Load);
            this.Shown += new System.EventHandler(this.UpdateInvitedCodeForm_Shown);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label pwdLbl;
    }
}
