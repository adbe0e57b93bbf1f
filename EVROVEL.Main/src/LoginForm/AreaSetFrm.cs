/*
 * A small region dialog: the constructor builds the designer controls and subscribes to Load. Load
 * creates the repository over a fresh DataContext. The confirm handler passes the selection
 * control's ADCode and AreaName to UpdModelCode. The close button dismisses the form without
 * saving anything, and both buttons call Close and then Hide on the same instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVROVEL.Application.Repository.FileRepository.PredictResultFileRepository;
using BroadGoalComponents.BGControls;
using Infrastructure.Tracing;
using EVROVEL.Common.Method;
using BroadGoalComponents.BGControls.Buttons;
using EVROVEL.Main.LoginForm.Controls;
using EVROVEL.Application.Repository;
using BroadGoalBase.Infrastructure.ORM;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// Dialog for picking a region. Confirming saves the chosen area code and name through
    /// PlatformAllAreaRepository, then closes the dialog.
    /// </summary>
    public class AreaSetFrm : BroadGoalComponents.PlatFormBase
    {
        public AreaSetFrm()
        {
            // Builds the controls and wires the Paint and Click handlers before Load is
            // subscribed.
            InitializeComponent();
            this.Load += AreaSetFrm_Load;
        }

        void AreaSetFrm_Load(object sender, EventArgs e)
        {
            // The repository is created on Load, not in the constructor, so confirmBtn_Click works
            // only after the form has loaded.
            this.repository = new PlatformAllAreaRepository(new DataContext());
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // This text is redrawn on every repaint of BodyPanel, close to where label2 sits.
            using (Font font = new Font("微软雅黑", 10))
                g.DrawString("选择你所在的区域", font, Brushes.Black, 60,60);


        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // Saves whatever ADCode and AreaName AreaSelectionBtn holds when the button is
            // clicked.
            repository.UpdModelCode(AreaSelectionBtn.ADCode, AreaSelectionBtn.AreaName);
            this.Close();
            this.Hide();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            // Closes without calling the repository, so no area is saved.
            this.Close();
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, and the null check covers disposal
            // before that has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.AreaSelectionBtn = new EVROVEL.Main.LoginForm.Controls.BGChooseAddiaion();
            this.label2 = new System.Windows.Forms.Label();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.closeBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.confirmBtn = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.BodyPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.White;
            this.BodyPanel.Controls.Add(this.AreaSelectionBtn);
            this.BodyPanel.Controls.Add(this.label2);
            this.BodyPanel.Controls.Add(this.headerPanel);
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Location = new System.Drawing.Point(0, 0);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(350, 463);
            this.BodyPanel.TabIndex = 5;
            this.BodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // AreaSelectionBtn
            // 
            this.AreaSelectionBtn.BackColor = System.Drawing.Color.White;
            this.AreaSelectionBtn.Location = new System.Drawing.Point(60, 88);
            this.AreaSelectionBtn.Name = "AreaSelectionBtn";
            this.AreaSelectionBtn.Size = new System.Drawing.Size(250, 60);
            this.AreaSelectionBtn.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label2.Location = new System.Drawing.Point(60, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 28);
            this.label2.TabIndex = 63;
            this.label2.Text = "选择您所在的区域";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.DarkGray;
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Controls.Add(this.closeBtn);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(350, 50);
            this.headerPanel.TabIndex = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select your region";
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.AutoShowButtonColor = false;
            this.closeBtn.BackColor = System.Drawing.Color.DarkGray;
            this.closeBtn.Location = new System.Drawing.Point(324, 10);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(15, 15);
            this.closeBtn.TabIndex = 2;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // confirmBtn
            // 
            this.confirmBtn.BackColor = System.Drawing.Color.White;
            this.confirmBtn.ButtonText = "确定 Confirm";
            this.confirmBtn.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.confirmBtn.GlowColor = System.Drawing.Color.LightGray;
            this.confirmBtn.LightColor = System.Drawing.Color.WhiteSmoke;
            this.confirmBtn.Location = new System.Drawing.Point(118, 390);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Radius = 15;
            this.confirmBtn.ShadowColor = System.Drawing.Color.DarkGray;
            this.confirmBtn.Size = new System.Drawing.Size(110, 30);
            this.confirmBtn.TabIndex = 45;
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // AreaSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(350, 463);
            this.Controls.Add(this.BodyPanel);
            this.Name = "AreaSetFrm";
            this.Text = "AreaSetFrm";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container the designer creates, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label1;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;
        private BGButtonFirst confirmBtn;
        /// <summary>
        /// Null from construction until Load assigns it.
        /// </summary>
        private PlatformAllAreaRepository repository;
        /// <summary>
        /// Custom selector whose ADCode and AreaName are read only in confirmBtn_Click.
        /// </summary>
        private BGChooseAddiaion AreaSelectionBtn;
    }
}
