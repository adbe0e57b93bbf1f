/*
 * Region-update dialog that binds a caller-supplied list of QhDataRet to a filterable drop-down.
 * Each time the drop-down validates its text, the handler stores that text in typedText and
 * rebinds the drop-down to the items from the full list that MatchesTypedText accepts. On confirm
 * the form hides, and inside SafeAction the selected item's iname and country are sent with the
 * customer id through UpdateKGCustomer, after which a success message shows and the form closes.
 * The close button closes without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EVROVEL.Application.Repository.FileRepository.PredictResultFileRepository;
using BroadGoalComponents.BGControls;
using BroadGoalBase.Infrastructure.ORM;
using Infrastructure.Tracing;
using EVROVEL.Common.Method;
using EVROVEL.Application.Repository;
using EVROVEL.Constant;
using EVROVEL.Application.AppUtility;
using EVROVEL.Application.DTO;


namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// Shows the supplied region list in a drop-down. Confirming sends the chosen region to the
    /// data service.
    /// </summary>
    public class InvitedCodeAreaSetFrm : BroadGoalComponents.PlatFormBase
    {
        private PlatformAllAreaRepository repository;
        /// <summary>
        /// Full, unfiltered list from the caller; filtering reads it but never replaces it.
        /// </summary>
        private List<QhDataRet> qhDatas;
        /// <summary>
        /// Filter text shared with MatchesTypedText, which FindAll calls as a predicate and so
        /// cannot take it as an argument. Starting empty, it matches every item, since Contains of
        /// an empty string is true.
        /// </summary>
        private string typedText = "";
        /// <summary>
        /// The list is stored before InitializeComponent. Load binds it, so it must be non-null by
        /// the time the form loads.
        /// </summary>
        public InvitedCodeAreaSetFrm(List<QhDataRet> qhDatas)
        {
            this.qhDatas = qhDatas;
            InitializeComponent();
            this.Load += InvitedCodeAreaSetFrm_Load;
        }

        /// <summary>
        /// 替换地区数据
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private bool MatchesTypedText(QhDataRet s)
        {
            // An item matches if iname contains the typed text as is, or after removing
            // administrative suffixes such as 市, 区, 省, 乡, 镇 and 街道 and ethnic-group names. The
            // stripped form lets text typed without those parts match: for 北京市朝阳区, removing 市 then
            // 区 leaves 北京朝阳, so typing 北京朝阳 matches even though the full name does not contain it.
            return s.iname.Contains(typedText) || s.iname.Replace("市","").Replace("区","").Replace("自治州","").Replace("自治区","").Replace("省","").Replace("回族","").Replace("土家族","")

                .Replace("维吾尔", "").Replace("壮族", "").Replace("苗族", "").Replace("彝族", "").Replace("布依族","")

                .Replace("侗族", "").Replace("傣族", "").Replace("朝鲜族","").Replace("哈尼族","").Replace("黎族","")

                .Replace("哈萨克族","").Replace("傣族","").Replace("羌族","").Replace("仫佬族","").Replace("蒙古族","")

                .Replace("水族","").Replace("锡伯族", "").Replace("乌孜别克族", "").Replace("柯尔克孜族","").Replace("俄罗斯族","")

                .Replace("撒拉族","").Replace("达斡尔族", "").Replace("赫哲族", "").Replace("满族", "").Replace("鄂伦春族","")

                .Replace("裕固族", "").Replace("门巴族", "").Replace("鄂温克族", "").Replace("基诺族","").Replace("塔吉克族","")
                .Replace("塔塔尔族", "").Replace("普米族", "").Replace("保安族", "").Replace("哈萨克族", "").Replace("东乡族","").Replace("乡","").Replace("镇","").Replace("街道","").Contains(typedText);
        }

        private void InvitedCodeAreaSetFrm_Load(object sender, EventArgs e)
        {
            allAreaCombox.ComboBox.MaxDropDownItems = 8;
            allAreaCombox.GetBGDropDownList.DataSource = qhDatas;
            // Value and display both use iname, so the selected value is the shown name.
            allAreaCombox.GetBGDropDownList.ValueMember= "iname";
            allAreaCombox.GetBGDropDownList.DisplayMember = "iname";
            // Typed text is filtered only through this handler; without it the list would stay the
            // full set.
            allAreaCombox.GetBGDropDownList.Validation += GetBGDropDownList_Validation;
        }

        /// <summary>
        /// Each validation filters the full qhDatas, not the current list, so repeated typing never
        /// narrows an already filtered set. Input is always reported as valid.
        /// </summary>
        private ValidationInformationResult GetBGDropDownList_Validation(object value)
        {
            // Convert.ToString turns a null value into an empty string, which matches every item
            // and so restores the full list.
            typedText = Convert.ToString(value);
            List<QhDataRet> qhDataRets = qhDatas.FindAll(MatchesTypedText);
            allAreaCombox.GetBGDropDownList.DataSource = qhDataRets;
            return new ValidationInformationResult() { ValidationResult = true };
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Font font = new Font("微软雅黑", 10))
                g.DrawString("已更新您所在的区域定位", font, Brushes.Black, 60, 60);


        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Hide();
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // The form is hidden before the service call runs.
            this.Hide();

            SafeAction(() =>
            {
                // With nothing selected, no update is sent, but the form still closes.
                if (allAreaCombox.GetBGDropDownList.SelectedIndex != -1)
                {
                    // The cast holds because every DataSource set here is a List<QhDataRet>.
                    QhDataRet qhData = (QhDataRet)allAreaCombox.GetBGDropDownList.SelectedItem;
                    DataService client = DataServiceFactory.GetInstance().GetDataService();
                    // Sends the stored customer id, the region name and its country, with an empty
                    // string as the last argument.
                    client.UpdateKGCustomer(Utility.GetInstance().CustomerIPaddressId, qhData.iname, qhData.country, "");
                    MessageShow.ShowMessageOk("修改成功 Edit made successfully");
                }

                // When an item was selected, Close comes after the message call.
                this.Close();
            });
        }


        protected override void Dispose(bool disposing)
        {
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
            this.allAreaCombox = new BroadGoalComponents.BGControls.DropDown.BGDropDownList();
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
            this.BodyPanel.Controls.Add(this.allAreaCombox);
            this.BodyPanel.Controls.Add(this.label2);
            this.BodyPanel.Controls.Add(this.headerPanel);
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Location = new System.Drawing.Point(0, 0);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(350, 463);
            this.BodyPanel.TabIndex = 5;
            this.BodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // allAreaCombox
            // 
            this.allAreaCombox.GlowColor = System.Drawing.Color.BlueViolet;
            this.allAreaCombox.Location = new System.Drawing.Point(60, 88);
            this.allAreaCombox.Name = "allAreaCombox";
            this.allAreaCombox.Size = new System.Drawing.Size(250, 40);
            this.allAreaCombox.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label2.Location = new System.Drawing.Point(60, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 28);
            this.label2.TabIndex = 63;
            this.label2.Text = "已更新您所在的区域";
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
            this.label1.Size = new System.Drawing.Size(88, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "地区定位";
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
            // InvitedCodeAreaSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(350, 463);
            this.Controls.Add(this.BodyPanel);
            this.Name = "InvitedCodeAreaSetFrm";
            this.Text = "AreaSetFrm";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label1;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst confirmBtn;
        private BroadGoalComponents.BGControls.DropDown.BGDropDownList allAreaCombox;

    }
}
