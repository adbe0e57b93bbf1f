/*
 * Changes the local password. confirmBtn_Click trims the three inputs, requires each to be
 * non-empty, runs UpdateLocPasswordProtocol on them and then sends UpdatePwd with the old and new
 * passwords. A successful reply makes the PersonalCenterFrm given to the constructor refresh its
 * labels and closes this form, while a failed reply shows a retry message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KG.Infrastructure.Observer;
using KG.Controls.MyControl;
using KG.Application;
using KG.Common;
namespace EVROVEL.Main
{
    public partial class UpdatePwdForm : BroadGoalComponents.PlatFormBase
    {
        /// <summary>
        /// This field is set by the constructor, and the ?. call skips the refresh when it is null.
        /// </summary>
        private PersonalCenterFrm parent;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel bodyPanel;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label1;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;
        private BroadGoalComponents.BGControls.BGTextBox oldPwdTxt;
        private BroadGoalComponents.BGControls.BGTextBox newPwdTxt;
        private BroadGoalComponents.BGControls.BGTextBox againNewPwdTxt;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst confirmBtn;

        public UpdatePwdForm(PersonalCenterFrm parent)
        {
            this.parent = parent;
            InitializeComponent();
        }
        
        private void UpdatePwdForm_Load(object sender, EventArgs e)
        {
            PersonalVariety.Instance.SetStyleColor(this.closeBtn);            
        }

        
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
            // This paints the same way as UpdateInvitedCodeForm without the caption: corner,
            // border and scrollbar, after which the form width is taken from the painter.
            base.DoPaintCorner(sender,e);
            this.DoPaintBorderColor(sender, e);

            ControlPaintScrollbar pc = new ControlPaintScrollbar(this.Handle, System.Windows.Forms.ScrollBarOrientation.VerticalScrollBar);
            pc.IsShowHorizontalBar = false;
            pc.paint(e.Graphics);
            this.Width = pc.Width;
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Each value is trimmed once, and the trimmed text is written back to its box
                // before the request, so the boxes show exactly what is sent.
                string oldPsw = string.Empty, newPsw = string.Empty, confirmPsw = string.Empty;
                oldPsw = oldPwdTxt.Text.Trim();
                newPsw = newPwdTxt.Text.Trim();
                confirmPsw = againNewPwdTxt.Text.Trim();

                // The empty checks run in box order. The first empty box gets the focus and
                // nothing is sent.
                if (string.IsNullOrEmpty(oldPsw))
                {
                    MessageBoxEx.Show("原始密码不能为空，请重新输入！");
                    oldPwdTxt.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(newPsw))
                {
                    MessageBoxEx.Show("新密码不能为空，请重新输入！");
                    newPwdTxt.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(confirmPsw))
                {
                    MessageBoxEx.Show("确认密码不能为空，请重新输入！");
                    againNewPwdTxt.Focus();
                    return;
                }

                oldPwdTxt.Text = oldPsw;
                newPwdTxt.Text = newPsw;
                againNewPwdTxt.Text = confirmPsw;
                ReqUpdateLocalPwd entityCollect=ParaFactory.CreateInstance("update.local.password.params") as ReqUpdateLocalPwd;
                entityCollect.oldPwd=oldPsw;
                entityCollect.newPwd=newPsw;
                entityCollect.confirmPwd=confirmPsw;
                // A true pms[0] means the check failed, so pms[1] is shown and UpdatePwd is not
                // called. This method never compares the new password with its confirmation
                // itself; confirmPsw goes only into this check.
                var pms =DataProxy.GetIntance().UpdateLocPasswordProtocol(entityCollect);
                if (pms[0])
                {
                    MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, pms[1], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the old and new passwords are sent. The value of result decides between
                // refreshing the parent and closing, or showing the retry message.
                DataProxy.GetIntance().UpdatePwd((entity, result, ex) =>
                {
                    this.InvokeEx(f =>
                    {
                        if (result)
                        {
                            parent?.updatePwd();
                            this.Close();
                        }
                        else
                        {
                            MessageBoxEx.Show("修改本地密码失败，请重试！");
                        }
                    });
                }, oldPsw, newPsw);
            }
            catch
            {
                // An exception raised while this method runs shows the same text as a failed
                // reply.
                MessageBoxEx.Show("修改本地密码失败，请重试！");
                return;
            }
        }

        private void UpdatePwdForm_Shown(object sender, EventArgs e)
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
