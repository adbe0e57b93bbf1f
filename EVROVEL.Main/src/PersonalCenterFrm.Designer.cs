using System;
using System.Drawing;
using System.Windows.Forms;
using KG.Application;

namespace EVROVEL.Main
{
    partial class PersonalCenterFrm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.headerPanel = new Panel();
            this.closeBtn = new PictureBox();
            this.label1 = new Label();
            this.personInfo = new KG.Controls.MyControl.MyTabControl();
            this.personInfoPage = new TabPage();
            this.loginPhoneNumTxt = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.phoneNumLbl = new Label();
            this.loginPwdLbl = new Label();
            this.invitedCodeLbl = new Label();
            this.userAreaLbl = new Label();
            this.phoneNumBtn = new PictureBox();
            this.pwdBtn = new PictureBox();
            this.invitedCodeBtn = new PictureBox();
            this.userAreaBtn = new PictureBox();
            this.withdrawBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonThird();
            this.cancellationBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonThird();
            this.myInfo = new TabPage();
            var historyPage = new TabPage();
            this.panel_body = new Panel();
            this.panel_header = new Panel();
            this.lbl_cus_name = new Label();
            this.btn_looked_sign = new Label();
            this.btn_history_current = new Label();
            this.bodyPanel = new Panel();
            this.bgPanel1 = new BroadGoalComponents.BGControls.BGPanel();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            //
            // bgWorker
            //
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_WorkerCompleted);
            //
            // headerPanel
            //
            this.headerPanel.BackColor = Color.FromArgb(0, 122, 204);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Height = 44;
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Controls.Add(this.closeBtn);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft YaHei", 11F);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(14, 12);
            this.label1.Text = "个人中心";
            this.closeBtn.Cursor = Cursors.Hand;
            this.closeBtn.Image = TextImage("×", Color.White, 16F);
            this.closeBtn.Location = new Point(640, 7);
            this.closeBtn.Size = new Size(30, 30);
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            //
            // personInfo: account page; the two sign-up pages share panel_body
            //
            this.personInfo.Dock = DockStyle.Fill;
            this.personInfo.Controls.Add(this.personInfoPage);
            this.personInfo.Controls.Add(this.myInfo);
            this.personInfo.Controls.Add(historyPage);
            this.personInfo.SelectedIndexChanged += new EventHandler(this.personInfo_SelectedIndexChanged);
            this.personInfoPage.Text = "个人信息";
            this.myInfo.Text = "当前签单";
            historyPage.Text = "历史签单";
            Label[] captions = { this.loginPhoneNumTxt, this.label3, this.label4, this.label5 };
            string[] captionTexts = { "手机号码：", "登录密码：", "邀请码：", "所属区域：" };
            Label[] values = { this.phoneNumLbl, this.loginPwdLbl, this.invitedCodeLbl, this.userAreaLbl };
            PictureBox[] edits = { this.phoneNumBtn, this.pwdBtn, this.invitedCodeBtn, this.userAreaBtn };
            string[] tips = { "更换手机号", "修改密码", "变更邀请码", "查看区域" };
            for (int i = 0; i < 4; i++)
            {
                captions[i].AutoSize = true;
                captions[i].Location = new Point(60, 36 + i * 46);
                captions[i].Text = captionTexts[i];
                values[i].AutoEllipsis = true;
                values[i].Location = new Point(160, 36 + i * 46);
                values[i].Size = new Size(330, 20);
                edits[i].Cursor = Cursors.Hand;
                edits[i].Image = TextImage(i == 3 ? "查看" : "修改", Color.FromArgb(0, 122, 204), 9F);
                edits[i].Location = new Point(500, 32 + i * 46);
                edits[i].Size = new Size(50, 24);
                this.toolTip1.SetToolTip(edits[i], tips[i]);
                this.personInfoPage.Controls.Add(captions[i]);
                this.personInfoPage.Controls.Add(values[i]);
                this.personInfoPage.Controls.Add(edits[i]);
            }
            this.phoneNumBtn.Click += new EventHandler(this.phoneNumBtn_Click);
            this.pwdBtn.Click += new EventHandler(this.pwdBtn_Click);
            this.invitedCodeBtn.Click += new EventHandler(this.invitedCode_Click);
            this.userAreaBtn.Click += new EventHandler(this.userAreaBtn_Click);
            this.withdrawBtn.Location = new Point(60, 240);
            this.withdrawBtn.Size = new Size(120, 34);
            this.withdrawBtn.Text = "退签";
            this.withdrawBtn.Click += new EventHandler(this.withdrawBtn_Click);
            this.cancellationBtn.GlowColor = Color.FromArgb(220, 80, 60);
            this.cancellationBtn.Location = new Point(200, 240);
            this.cancellationBtn.Size = new Size(120, 34);
            this.cancellationBtn.Text = "注销账号";
            this.cancellationBtn.Click += new EventHandler(this.cancellationBtn_Click);
            this.personInfoPage.Controls.Add(this.withdrawBtn);
            this.personInfoPage.Controls.Add(this.cancellationBtn);
            //
            // panel_body: panel_header over bodyPanel (the loading, current or history view)
            //
            this.panel_body.Dock = DockStyle.Fill;
            this.panel_body.Controls.Add(this.bodyPanel);
            this.panel_body.Controls.Add(this.panel_header);
            this.myInfo.Controls.Add(this.panel_body);
            this.panel_header.Dock = DockStyle.Top;
            this.panel_header.Height = 36;
            this.panel_header.Controls.Add(this.lbl_cus_name);
            this.panel_header.Controls.Add(this.btn_looked_sign);
            this.panel_header.Controls.Add(this.btn_history_current);
            this.lbl_cus_name.AutoSize = true;
            this.lbl_cus_name.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold);
            this.lbl_cus_name.Location = new Point(8, 9);
            this.lbl_cus_name.Text = "我的签单";
            this.btn_looked_sign.AutoSize = true;
            this.btn_looked_sign.Cursor = Cursors.Hand;
            this.btn_looked_sign.ForeColor = Color.FromArgb(0, 122, 204);
            this.btn_looked_sign.Location = new Point(450, 10);
            this.btn_looked_sign.Text = "查看签单信息";
            this.btn_looked_sign.Click += new EventHandler(this.btn_looked_sign_Click);
            this.btn_history_current.AutoSize = true;
            this.btn_history_current.ForeColor = Color.Gray;
            this.btn_history_current.Location = new Point(548, 10);
            this.btn_history_current.Text = "导出签单回报";
            this.btn_history_current.Click += new EventHandler(this.btn_history_current_Click);
            this.bodyPanel.Dock = DockStyle.Fill;
            this.bgPanel1.Visible = false;
            //
            // PersonalCenterFrm
            //
            this.ClientSize = new Size(680, 460);
            this.Controls.Add(this.personInfo);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.bgPanel1);
            this.Name = "PersonalCenterFrm";
            this.Text = "个人中心";
            this.Load += new EventHandler(this.PersonalCenterFrm_Load);
            this.Shown += new EventHandler(this.PersonalCenterFrm_Shown);
            this.Paint += new PaintEventHandler(this.DoPaintBorderColor);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The two sign-up pages share panel_body: it moves to the page picked, whose sign-ups are
        /// asked for again; the reply switches the view (bgWorker_WorkerCompleted).
        /// </summary>
        private void personInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (personInfo.SelectedIndex == 0) return;
            personInfo.SelectedTab.Controls.Add(panel_body);
            if (personInfo.SelectedIndex == 1) DataProxy.GetIntance().QueryCurrent(CallBack);
            else DataProxy.GetIntance().QueryHistory(CallBack, 1, 5);
        }

        /// <summary>A small image of the text, for the picture buttons.</summary>
        private static Image TextImage(string text, Color color, float size)
        {
            var image = new Bitmap(50, 24);
            using (var g = Graphics.FromImage(image))
            using (var font = new Font("Microsoft YaHei", size))
            using (var brush = new SolidBrush(color))
            {
                var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(text, font, brush, new RectangleF(0, 0, image.Width, image.Height), format);
            }
            return image;
        }
    }
}
