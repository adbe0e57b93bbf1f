namespace EVROVEL.Main
{
    partial class UpdatePwdForm
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.closeBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.oldPwdLbl = new System.Windows.Forms.Label();
            this.oldPwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.newPwdLbl = new System.Windows.Forms.Label();
            this.newPwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
            this.againNewPwdLbl = new System.Windows.Forms.Label();
            this.againNewPwdTxt = new BroadGoalComponents.BGControls.BGTextBox();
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
            this.label1.Text = "修改密码";
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(325, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // bodyPanel
            // 
            this.bodyPanel.Controls.Add(this.oldPwdLbl);
            this.bodyPanel.Controls.Add(this.oldPwdTxt);
            this.bodyPanel.Controls.Add(this.newPwdLbl);
            this.bodyPanel.Controls.Add(this.newPwdTxt);
            this.bodyPanel.Controls.Add(this.againNewPwdLbl);
            this.bodyPanel.Controls.Add(this.againNewPwdTxt);
            this.bodyPanel.Controls.Add(this.confirmBtn);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // oldPwdLbl
            // 
            this.oldPwdLbl.Location = new System.Drawing.Point(25, 25);
            this.oldPwdLbl.Size = new System.Drawing.Size(80, 24);
            this.oldPwdLbl.Text = "原始密码";
            this.oldPwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oldPwdTxt
            // 
            this.oldPwdTxt.Location = new System.Drawing.Point(110, 25);
            this.oldPwdTxt.Name = "oldPwdTxt";
            this.oldPwdTxt.PasswordChar = '*';
            this.oldPwdTxt.Size = new System.Drawing.Size(220, 24);
            this.oldPwdTxt.TabIndex = 0;
            // 
            // newPwdLbl
            // 
            this.newPwdLbl.Location = new System.Drawing.Point(25, 70);
            this.newPwdLbl.Size = new System.Drawing.Size(80, 24);
            this.newPwdLbl.Text = "新密码";
            this.newPwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newPwdTxt
            // 
            this.newPwdTxt.Location = new System.Drawing.Point(110, 70);
            this.newPwdTxt.Name = "newPwdTxt";
            this.newPwdTxt.PasswordChar = '*';
            this.newPwdTxt.Size = new System.Drawing.Size(220, 24);
            this.newPwdTxt.TabIndex = 1;
            // 
            // againNewPwdLbl
            // 
            this.againNewPwdLbl.Location = new System.Drawing.Point(25, 115);
            this.againNewPwdLbl.Size = new System.Drawing.Size(80, 24);
            this.againNewPwdLbl.Text = "确认新密码";
            this.againNewPwdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // againNewPwdTxt
            // 
            this.againNewPwdTxt.Location = new System.Drawing.Point(110, 115);
            this.againNewPwdTxt.Name = "againNewPwdTxt";
            this.againNewPwdTxt.PasswordChar = '*';
            this.againNewPwdTxt.Size = new System.Drawing.Size(220, 24);
            this.againNewPwdTxt.TabIndex = 2;
            // 
            // confirmBtn
            // 
            this.confirmBtn.ButtonText = "确定";
            this.confirmBtn.Location = new System.Drawing.Point(110, 165);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(220, 36);
            this.confirmBtn.TabIndex = 3;
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // UpdatePwdForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 270);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "UpdatePwdForm";
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.UpdatePwdForm_Load);
            this.Shown += new System.EventHandler(this.UpdatePwdForm_Shown);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label oldPwdLbl;
        private System.Windows.Forms.Label newPwdLbl;
        private System.Windows.Forms.Label againNewPwdLbl;
    }
}
