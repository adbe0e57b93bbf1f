namespace EVROVEL.Main
{
    partial class EndDateFrm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.skinPanel1 = new BroadGoalComponents.BGControls.BGPanel();
            this.skinLabel1 = new System.Windows.Forms.Label();
            this.btnClose = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.skinLabel2 = new System.Windows.Forms.Label();
            this.lbTaxno = new System.Windows.Forms.Label();
            this.skinLabel4 = new System.Windows.Forms.Label();
            this.lbEnddate = new System.Windows.Forms.Label();
            this.skinLabel5 = new System.Windows.Forms.Label();
            this.lbPath = new System.Windows.Forms.Label();
            this.btnOK = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.skinPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // skinPanel1
            //
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.skinPanel1.Controls.Add(this.skinLabel1);
            this.skinPanel1.Controls.Add(this.btnClose);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.Size = new System.Drawing.Size(420, 40);
            //
            // skinLabel1
            //
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.ForeColor = System.Drawing.Color.White;
            this.skinLabel1.Location = new System.Drawing.Point(12, 12);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Text = "権限の有効期限";
            //
            // btnClose
            //
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(385, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // skinLabel2
            //
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.Location = new System.Drawing.Point(40, 70);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Text = "納税者識別番号：";
            //
            // lbTaxno
            //
            this.lbTaxno.AutoSize = true;
            this.lbTaxno.Location = new System.Drawing.Point(170, 70);
            this.lbTaxno.Name = "lbTaxno";
            //
            // skinLabel4
            //
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.Location = new System.Drawing.Point(40, 105);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Text = "権限到期日：";
            //
            // lbEnddate
            //
            this.lbEnddate.AutoSize = true;
            this.lbEnddate.Location = new System.Drawing.Point(170, 105);
            this.lbEnddate.Name = "lbEnddate";
            //
            // skinLabel5
            //
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.ForeColor = System.Drawing.Color.Gray;
            this.skinLabel5.Location = new System.Drawing.Point(40, 140);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Text = "「確認」で税務デバイスの情報を読み込みます。";
            //
            // lbPath
            //
            this.lbPath.AutoSize = true;
            this.lbPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPath.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.lbPath.Location = new System.Drawing.Point(40, 170);
            this.lbPath.Name = "lbPath";
            this.lbPath.Text = "タイムスタンプ";
            this.toolTip1.SetToolTip(this.lbPath, "timedigest を開く");
            this.lbPath.Click += new System.EventHandler(this.lbPath_Click);
            //
            // btnOK
            //
            this.btnOK.ButtonText = "確認";
            this.btnOK.Location = new System.Drawing.Point(155, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 32);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // EndDateFrm
            //
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 255);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbPath);
            this.Controls.Add(this.skinLabel5);
            this.Controls.Add(this.lbEnddate);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.lbTaxno);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinPanel1);
            this.Name = "EndDateFrm";
            this.Text = "権限の有効期限";
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
