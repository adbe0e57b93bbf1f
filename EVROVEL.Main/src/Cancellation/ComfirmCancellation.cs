/*
 * Shows a modal two-button prompt and reports the choice through DialogResult alone; the dialog
 * keeps no state of its own, so the caller reads the result once ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BriveLinComponents.Dialogs;

namespace EVROVEL.Main.Cancellation
{
    /// <summary>
    /// Asks the user to confirm before cancelling. Confirm returns OK and wait returns Cancel, and
    /// the caller decides what to do next.
    /// </summary>
    public class ComfirmCancellation : DialogBase
    {
        public ComfirmCancellation()
        {
            // The buttons are created in InitializeComponent, so it has to run before their Click
            // handlers are attached below.
            InitializeComponent();

            btnWait.Click += new EventHandler(btnWait_Click);
            btnComfirm.Click += new EventHandler(btnComfirm_Click);
        }

        void btnWait_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with that result.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        void btnComfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private IContainer components;
        private Label label1;
        private BriveLinComponents.BGControls.Buttons.BGButtonFirst btnWait;
        private BriveLinComponents.BGControls.Buttons.BGButtonSecond btnComfirm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only: the label sits above the two buttons, with wait on the left and confirm on
        /// the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btnWait = new BriveLinComponents.BGControls.Buttons.BGButtonFirst();
            this.btnComfirm = new BriveLinComponents.BGControls.Buttons.BGButtonSecond();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Text = "注销后将不能撤回，确定要注销当前账号吗？";
            // 
            // btnWait
            // 
            this.btnWait.Location = new System.Drawing.Point(60, 85);
            this.btnWait.Name = "btnWait";
            this.btnWait.Size = new System.Drawing.Size(120, 34);
            this.btnWait.Text = "再想想";
            // 
            // btnComfirm
            // 
            this.btnComfirm.Location = new System.Drawing.Point(210, 85);
            this.btnComfirm.Name = "btnComfirm";
            this.btnComfirm.Size = new System.Drawing.Size(120, 34);
            this.btnComfirm.Text = "确认注销";
            // 
            // ComfirmCancellation
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnWait);
            this.Controls.Add(this.btnComfirm);
            this.ClientSize = new System.Drawing.Size(390, 145);
            this.Name = "ComfirmCancellation";
            this.Text = "注销账号";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
