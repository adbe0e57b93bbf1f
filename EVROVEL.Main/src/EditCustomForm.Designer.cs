namespace EVROVEL.Main
{
    partial class EditCustomForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label titleLabel;
        private BroadGoalComponents.BGControls.BGTextBox txtName;
        private BroadGoalComponents.BGControls.BGTextBox txtAddr;
        private BroadGoalComponents.BGControls.BGTextBox txtTel;
        private BroadGoalComponents.BGControls.BGTextBox txtBank;
        private BroadGoalComponents.BGControls.BGTextBox txtBankNo;
        private BroadGoalComponents.BGControls.BGTextBox txtTaxNo;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst btnSave;
        private BroadGoalComponents.BGControls.Buttons.BGButtonThird btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddField(string caption, System.Windows.Forms.TextBox box, int y)
        {
            this.Controls.Add(new System.Windows.Forms.Label { Text = caption, Location = new System.Drawing.Point(24, y + 4), AutoSize = true });
            box.Name = caption;
            box.Location = new System.Drawing.Point(110, y);
            box.Size = new System.Drawing.Size(300, 23);
            this.Controls.Add(box);
        }

        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.btnSave = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.btnCancel = new BroadGoalComponents.BGControls.Buttons.BGButtonThird();
            this.SuspendLayout();
            //
            // titleLabel
            //
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(20, 16);
            this.titleLabel.Text = "编辑客户";
            //
            // fields
            //
            AddField("客户名称", this.txtName = new BroadGoalComponents.BGControls.BGTextBox(), 60);
            AddField("地址", this.txtAddr = new BroadGoalComponents.BGControls.BGTextBox(), 100);
            AddField("电话", this.txtTel = new BroadGoalComponents.BGControls.BGTextBox(), 140);
            AddField("开户银行", this.txtBank = new BroadGoalComponents.BGControls.BGTextBox(), 180);
            AddField("银行账号", this.txtBankNo = new BroadGoalComponents.BGControls.BGTextBox(), 220);
            AddField("税号", this.txtTaxNo = new BroadGoalComponents.BGControls.BGTextBox(), 260);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(200, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(310, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // EditCustomForm
            //
            this.ClientSize = new System.Drawing.Size(440, 360);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "EditCustomForm";
            this.Text = "编辑客户";
            this.Load += new System.EventHandler(this.EditCustomForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DoPaintBorderColor);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
