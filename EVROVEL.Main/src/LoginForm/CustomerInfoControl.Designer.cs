namespace EVROVEL.Main.LoginForm
{
    partial class CustomerInfoControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_info_sign;
        private System.Windows.Forms.Button btn_info_title;
        private System.Windows.Forms.Label lbl_info_time;
        private System.Windows.Forms.Button btn_info_del;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>A line under each notice, parting it from the next.</summary>
        private void CustomerInfoControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.DrawLine(System.Drawing.Pens.Gainsboro, 0, Height - 1, Width, Height - 1);
        }

        private void InitializeComponent()
        {
            this.lbl_info_sign = new System.Windows.Forms.Label();
            this.btn_info_title = new System.Windows.Forms.Button();
            this.lbl_info_time = new System.Windows.Forms.Label();
            this.btn_info_del = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lbl_info_sign
            //
            this.lbl_info_sign.BackColor = System.Drawing.Color.Gray;
            this.lbl_info_sign.ForeColor = System.Drawing.Color.White;
            this.lbl_info_sign.Location = new System.Drawing.Point(6, 7);
            this.lbl_info_sign.Name = "lbl_info_sign";
            this.lbl_info_sign.Size = new System.Drawing.Size(22, 22);
            this.lbl_info_sign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btn_info_title
            //
            this.btn_info_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_info_title.FlatAppearance.BorderSize = 0;
            this.btn_info_title.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_info_title.Location = new System.Drawing.Point(34, 4);
            this.btn_info_title.Name = "btn_info_title";
            this.btn_info_title.Size = new System.Drawing.Size(290, 28);
            this.btn_info_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_info_title.Click += new System.EventHandler(this.btn_info_title_Click);
            //
            // lbl_info_time
            //
            this.lbl_info_time.ForeColor = System.Drawing.Color.Gray;
            this.lbl_info_time.Location = new System.Drawing.Point(330, 10);
            this.lbl_info_time.Name = "lbl_info_time";
            this.lbl_info_time.Size = new System.Drawing.Size(120, 18);
            //
            // btn_info_del
            //
            this.btn_info_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_info_del.FlatAppearance.BorderSize = 0;
            this.btn_info_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_info_del.Location = new System.Drawing.Point(456, 4);
            this.btn_info_del.Name = "btn_info_del";
            this.btn_info_del.Size = new System.Drawing.Size(28, 28);
            this.btn_info_del.Text = "×";
            this.btn_info_del.Click += new System.EventHandler(this.btn_info_del_Click);
            //
            // CustomerInfoControl
            //
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbl_info_sign);
            this.Controls.Add(this.btn_info_title);
            this.Controls.Add(this.lbl_info_time);
            this.Controls.Add(this.btn_info_del);
            this.Name = "CustomerInfoControl";
            this.Size = new System.Drawing.Size(490, 36);
            this.ResumeLayout(false);
        }
    }
}
