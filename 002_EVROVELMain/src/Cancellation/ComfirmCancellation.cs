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
            this.label1.Name = "label1";
            // 
            // btnWait
            // 
            this.btnWait.Name = "btnWait";
            // 
            // btnComfirm
            // 
            this.btnComfirm.Name = "btnComfirm";
            // 
            // ComfirmCancellation
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnWait);
            this.Controls.Add(this.btnComfirm);
            this.Name = "ComfirmCancellation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
