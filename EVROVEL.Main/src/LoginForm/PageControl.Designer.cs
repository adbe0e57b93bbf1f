namespace EVROVEL.Main.LoginForm
{
    partial class PageControl
    {
        private System.ComponentModel.IContainer components = null;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_back;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_forward;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_page0;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_page1;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_page2;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_page3;
        private BroadGoalComponents.BGControls.Buttons.BGButton btn_page4;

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
            this.btn_back = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btn_forward = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btn_page0 = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btn_page1 = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btn_page2 = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btn_page3 = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btn_page4 = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.SuspendLayout();
            BroadGoalComponents.BGControls.Buttons.BGButton[] pages = { this.btn_page0, this.btn_page1, this.btn_page2, this.btn_page3, this.btn_page4 };
            for (int i = 0; i < pages.Length; i++)
            {
                // The page buttons are found by Name "#0".."#4"; InitControl numbers them.
                pages[i].Name = "#" + i;
                pages[i].ButtonId = "#" + i;
                pages[i].Text = (i + 1).ToString();
                pages[i].Location = new System.Drawing.Point(40 + i * 36, 2);
                pages[i].Size = new System.Drawing.Size(32, 28);
                this.Controls.Add(pages[i]);
            }
            //
            // btn_back
            //
            this.btn_back.Location = new System.Drawing.Point(2, 2);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(32, 28);
            this.btn_back.Text = "<";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            //
            // btn_forward
            //
            this.btn_forward.Location = new System.Drawing.Point(222, 2);
            this.btn_forward.Name = "btn_forward";
            this.btn_forward.Size = new System.Drawing.Size(32, 28);
            this.btn_forward.Text = ">";
            this.btn_forward.Click += new System.EventHandler(this.btn_forward_Click);
            //
            // PageControl
            //
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_forward);
            this.Name = "PageControl";
            this.Size = new System.Drawing.Size(258, 32);
            this.ResumeLayout(false);
        }
    }
}
