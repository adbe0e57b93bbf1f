/*
 * Changes the customer's invite code after checking for a four-digit numeric code and a password.
 * confirmBtn_Click validates the input, runs UpdateInviteCodeProtocol and then sends
 * UpdateInviteCode. When an INVITED_CODE reply succeeds, it tells the PersonalCenterFrm passed to
 * the constructor to refresh its code label and request the customer info again, and then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KG.Infrastructure.Observer;
using KG.Controls.MyControl;
using KG.Application;
using KG.Common;

namespace EVROVEL.Main
{
    public partial class UpdateInvitedCodeForm : BroadGoalComponents.PlatFormBase
    {
        /// <summary>
        /// Calls through this field use ?., so a null parent is simply skipped.
        /// </summary>
        private PersonalCenterFrm parent;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel bodyPanel;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label1;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst confirmBtn;
        private BroadGoalComponents.BGControls.BGTextBox invitedCodeTxt;
        private BroadGoalComponents.BGControls.BGTextBox txtPwd;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;

        public UpdateInvitedCodeForm(PersonalCenterFrm parent)
        {
            this.parent = parent;
            InitializeComponent();
        }

        //背景刷新
        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
            // Each repaint draws the corner and border, then paints the vertical scrollbar over
            // the window handle with the horizontal bar hidden.
            base.DoPaintCorner(sender,e);
            this.DoPaintBorderColor(sender, e);
            ControlPaintScrollbar pc = new ControlPaintScrollbar(this.Handle, System.Windows.Forms.ScrollBarOrientation.VerticalScrollBar);
            pc.IsShowHorizontalBar = false;
            pc.paint(e.Graphics);
            // The form width is reset to the painter's width on every repaint. The caption is then
            // drawn centred at half the client width, 65 pixels down.
            this.Width = pc.Width;
            DrawTextHelper.DrawTableText(e.Graphics, "您当前邀请码：", this.ClientSize.Width / 2, 65, Color.FromArgb(102, 102, 102),ContentAlignment.MiddleCenter);
        }

        private void UpdateInvitedCodeForm_Load(object sender, EventArgs e)
        {
            PersonalVariety.Instance.SetStyleColor(this.closeBtn);            
        }

        //判断当前邀请码是否全为数字
        private bool IsDigitOrNumber(string str)
        {
            // Accepts only the ASCII digits '0' to '9' and stops at the first other character, so
            // "12a4" returns false at 'a'. An empty string returns true because the loop never
            // runs, but confirmBtn_Click rejects an empty code before calling this.
            bool allDigits = true;
            char[] chars = str.ToCharArray();
            foreach (char c in chars)
            {
                allDigits = c >= '0' && c <= '9';
                if (!allDigits)
                    break;
            }
            return allDigits;
        }

        //关闭窗体
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //邀请码变更
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // These checks use the untrimmed text: it must be non-empty, exactly 4 characters long
            // and all digits, and then the password must be non-empty.
            if (invitedCodeTxt.Text == string.Empty)
            {
                MessageBoxEx.Warning("请输入密保");
                return;
            }
            if (invitedCodeTxt.Text.Length != 4)
            {
                MessageBoxEx.Warning("请输入正确的四位数密保");
                return;
            }
            if (!IsDigitOrNumber(invitedCodeTxt.Text))
            {
                MessageBoxEx.Warning("密保需为数字，请重新输入");
                return;
            }
            if (txtPwd.Text == "")
            {
                MessageBoxEx.Warning("密码不能为空");
                return;
            }
            // CodeStrategy comes from InviteCodePage. The check receives the untrimmed password,
            // while the request below sends the trimmed one.
            ReqUpdateInviteCode entityCollect=ParaFactory.CreateInstance("update.invite.code.params") as ReqUpdateInviteCode;
            entityCollect.CodeStrategy=InviteCodePage.Code_Strategy;
            entityCollect.oldPwd=txtPwd.Text;
            entityCollect.target_code=invitedCodeTxt.Text;
            var pms =DataProxy.GetIntance().UpdateInviteCodeProtocol(entityCollect);
            // Here a true pms[0] stops the change and shows pms[1] as a warning.
            if (pms[0])
            {
                MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, pms[1], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strInvitedCode = this.invitedCodeTxt.Text.Trim();
            string pwd = this.txtPwd.Text.Trim();
            //提交新邀请码至服务器进行变更
            DataProxy.GetIntance().UpdateInviteCode(
                s =>
                {
                    // Replies with any other id are ignored. On success the parent's code label is
                    // refreshed, its customer info is requested again and then this form closes.
                    this.InvokeEx(f =>
                        {
                            if (s.Id == (int)TEvent.INVITED_CODE)
                            {
                                if (s.ToResult<bool>())
                                {
                                    MessageBoxEx.Show("变更邀请码成功");
                                    parent?.updateChargeCode();
                                    this.parent?.updateArea();
                                    this.Close();
                                }
                                else
                                {
                                    MessageBoxEx.Warning(Common.TipsHelper.UnAuthHandle(s.ExceptionChain, "变更邀请码失败"));
                                }
                            }
                        }
                    );
                }, strInvitedCode, pwd);
        }

        private void UpdateInvitedCodeForm_Shown(object sender, EventArgs e)
        {
            // Raises the dialog above other windows without leaving it topmost.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// Disposes the designer's component container first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
