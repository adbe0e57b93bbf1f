/*
 * Dialog opened from the personal center to change the account's phone number. sendBtn validates
 * the new number and runs the protocol check, then asks LoginSendVerify for a code sent to that
 * number. On success it starts a 60-second countdown on a thread-pool thread, and every button
 * update goes through InvokeEx. loginBtn repeats the number checks, adds password and code checks
 * and the same protocol check, then calls UpdatePhone with this form's own CallBack. That CallBack
 * saves the new number locally, refreshes the parent's phone label and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using KG.Infrastructure.Observer;
using KG.Common;
using KG.Controls.MyControl;
using KG.Application;
namespace EVROVEL.Main
{
    /// <summary>
    /// 更新手机号
    /// </summary>
    public partial class updatePhoneNumForm : BroadGoalComponents.PlatFormBase
    {
        /// <summary>
        /// Sent as hc_ywdm with both the protocol check and the verification request.
        /// </summary>
        private const string ywdm="updatePhoneNum";
        /// <summary>
        /// Every call through parent uses ?., so a null parent only skips the label refresh after a
        /// successful update.
        /// </summary>
        private PersonalCenterFrm parent;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel bodyPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel headerPanel;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;
        private BroadGoalComponents.BGControls.BGTextBox VerificationTxt;
        private BroadGoalComponents.BGControls.BGTextBox newPhoneTxt;
        private BroadGoalComponents.BGControls.BGTextBox pwdTxt;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst loginBtn;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst sendBtn;

        public updatePhoneNumForm(PersonalCenterFrm parent)
        {
            
            // Kept so CallBack can push the new number to the personal center's phone label.
            this.parent = parent;
            InitializeComponent();
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
            // Corners and border are painted first, then a scrollbar painter that shows only the
            // vertical bar.
            base.DoPaintCorner(sender, e);
            this.DoPaintBorderColor(sender, e);

            ControlPaintScrollbar pc = new ControlPaintScrollbar(this.Handle, System.Windows.Forms.ScrollBarOrientation.VerticalScrollBar);
            pc.IsShowHorizontalBar = false;
            pc.paint(e.Graphics);
            // The form width is reset to the scrollbar painter's width on every paint of
            // bodyPanel.
            this.Width = pc.Width;
        }

        //关闭窗体,返回个人中心界面
        private void closeBtn_Click(object sender, EventArgs e)
        {
            // Reports OK even though nothing changed; phoneNumBtn_Click in the personal center
            // shows this dialog without reading its result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        
        //修改手机号
        private void loginBtn_Click(object sender, EventArgs e)
        {
            
            // The new number must be exactly 11 characters before the format check runs.
            if (newPhoneTxt.Text == string.Empty || this.newPhoneTxt.Text.Length != 11)
            {
                MessageBoxEx.ShowInfo("请输入手机号码");
                return;
            }
            // Runs only on text already exactly 11 characters long, so a wrong length gets the
            // first message instead of this one.
            if (!Common.ValidateHelper.IsPhoneNumber(newPhoneTxt.Text))
            {
                MessageBoxEx.ShowInfo("请输入有效的手机号码");
                return;
            }
            // Both length checks use the untrimmed text; the password and code are trimmed only
            // when they are sent to UpdatePhone.
            if (pwdTxt.Text == string.Empty || pwdTxt.Text.Length<6)
            {
                MessageBoxEx.ShowInfo("请输入密码");
                return;
            }
            // Any code of six or more characters passes here.
            if (VerificationTxt.Text == string.Empty || VerificationTxt.Text.Length < 6)
            {
                MessageBoxEx.ShowInfo("请输入验证码");
                return;
            }
            // The old number comes from the session info, and the new one comes from the text box.
            string oldPhoneNum = DataProxy.GetIntance().CusInfo.PhoneNum;
            // The same request body is built in sendBtn_Click, so both paths go through the same
            // protocol check with the same hc_ywdm.
            ReqUpdatePhoneNum entityCollect=ParaFactory.CreateInstance("update.phonenum.params") as ReqUpdatePhoneNum;
            entityCollect.oldPhoneNum=oldPhoneNum;
            // The protocol check receives the box text as typed, while UpdatePhone receives it
            // trimmed.
            entityCollect.newPhoneNum=newPhoneTxt.Text;
            entityCollect.hc_ywdm = ywdm;
            // This check runs locally before any server request; when it blocks, nothing is sent.
            var pms =DataProxy.GetIntance().UpdatePhoneNumProtocol(entityCollect);
            // pms[0] true blocks the update, with pms[1] as the reason.
            if (pms[0])
            {
                MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, pms[1], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //密码不为空时更改手机号
            if (pwdTxt.Text != string.Empty )
            {
                // The reply goes to this form's CallBack, not the parent's, so the local save and
                // the parent refresh happen here.
                DataProxy.GetIntance().UpdatePhone(CallBack, oldPhoneNum, this.newPhoneTxt.Text.Trim(), pwdTxt.Text.Trim(),VerificationTxt.Text.Trim(),"2");
            }
        }

        /// <summary>
        /// Nothing in this class sets keepCounting to false, so the countdown loop ends only through its
        /// break.
        /// </summary>
        private bool keepCounting = true;

        //更新验证码样式
        private void updateYzmcodeStyle()
        {
            // Draws a fixed text onto a 100x20 white bitmap and sets it as sendBtn's image. In
            // this class it is called only when a countdown finishes.
            System.Drawing.Image img = new System.Drawing.Bitmap(100, 20);
            using (System.Drawing.Graphics gh = System.Drawing.Graphics.FromImage(img))
            using (System.Drawing.Font font = new System.Drawing.Font("宋体", 15, System.Drawing.FontStyle.Bold))
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64)))
            {
                gh.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gh.Clear(System.Drawing.Color.White);
                gh.DrawString("6927 3201", font, brush, 20, 0);
            }
            sendBtn.SetImg(img);
        }

        //发送验证码
        private void sendBtn_Click(object sender, EventArgs e)
        {
            // The verification code is sent to the new number, after the same checks as the update
            // itself.
            if (newPhoneTxt.Text == string.Empty || newPhoneTxt.Text.Length != 11)
            {
                MessageBoxEx.ShowInfo("请输入手机号码");
                return;
            }
            if (!Common.ValidateHelper.IsPhoneNumber(newPhoneTxt.Text))
            {
                MessageBoxEx.ShowInfo("请输入有效的手机号码");
                return;
            }
            // The current number is read from the session info, the same source loginBtn_Click
            // uses for the old number.
            string oldPhoneNum = DataProxy.GetIntance().CusInfo.PhoneNum;
            ReqUpdatePhoneNum entityCollect=ParaFactory.CreateInstance("update.phonenum.params") as ReqUpdatePhoneNum;
            entityCollect.oldPhoneNum=oldPhoneNum;
            entityCollect.newPhoneNum=newPhoneTxt.Text;
            entityCollect.hc_ywdm = ywdm;
            var pms =DataProxy.GetIntance().UpdatePhoneNumProtocol(entityCollect);
            // As in loginBtn_Click, pms[0] true stops the request and pms[1] is shown as the
            // reason.
            if (pms[0])
            {
                MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, pms[1], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The code goes to the trimmed new number, not to the number stored in the session.
            DataProxy.GetIntance().LoginSendVerify(
                s =>
                {
                    this.InvokeEx(
                        p =>
                        {
                            // Replies whose Id is not LOGIN_SEND_VERIFY fall through without any
                            // message.
                            if (s.Id == (int)ExtraKeys.LOGIN_SEND_VERIFY)
                            {
                                if (s.ToResult<bool>())
                                {
                                    this.InvokeEx(f =>
                                    {
                                        MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, "验证码发送成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // The same countdown as registration: the button shows 60
                                        // down to 0 and comes back after about 61 seconds.
                                        int count = 60;
                                        // The button is disabled before the worker starts, so a
                                        // second click cannot queue another countdown while one is
                                        // running.
                                        sendBtn.Enabled = false;
                                        sendBtn.Text = "发送成功...";
                                        // Runs on a thread-pool thread, and every button change is
                                        // marshalled through InvokeEx.
                                        ThreadPool.QueueUserWorkItem((o) =>
                                        {
                                            while (keepCounting)
                                            {
                                                this.InvokeEx(u =>
                                                {
                                                    sendBtn.Text = count + "秒后重试...";
                                                });
                                                Thread.Sleep(1000);
                                                // count drops after each one-second sleep. For
                                                // example, after 0 has been shown and the sleep
                                                // passes, count becomes -1, the image is redrawn,
                                                // the button comes back and the loop exits.
                                                if ((count -= 1) < 0)
                                                {
                                                    this.InvokeEx(u =>
                                                    {
                                                        updateYzmcodeStyle();
                                                        // The text is not set back here; updateYzmcodeStyle
                                                        // only replaces the button image.
                                                        sendBtn.Enabled = true;
                                                    });
                                                    break;
                                                }
                                            }
                                        });
                                    });
                                }
                                else
                                {
                                    this.InvokeEx(f =>
                                    {
                                        // The message is built from the reply's ExceptionChain,
                                        // with "发送验证码失败" as the fallback text.
                                        var errMsg=TipsHelper.UnAuthHandle(s.ExceptionChain,"发送验证码失败");
                                        MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, errMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    });

                                }
                            }
                        }
                    );
                }, newPhoneTxt.Text.Trim());
        }


        //修改手机号成功刷新个人中心手机号
        private void CallBack(TEventEntity entity, bool result, Exception ex)
        {
            // Only the UPDATE_PHONE reply is handled here; other ids are ignored.
            if (entity.Id == (int)TEvent.UPDATE_PHONE)
            {
                this.InvokeEx(f =>
                {
                    // A failed update leaves the dialog open with all its input, so the user can
                    // correct a field and try again.
                    if (result)
                    {
                        // The untrimmed text box value is stored locally and saved before the
                        // parent label is refreshed.
                        DataProxy.GetIntance().CusInfoLocal.PhoneNum = this.newPhoneTxt.Text;
                        // CusInfoLocal is changed and then passed back to SaveCusInfo, so the
                        // saved record holds the new number before the parent reads it.
                        DataProxy.GetIntance().SaveCusInfo(DataProxy.GetIntance().CusInfoLocal);
                        // updatePhone ignores a null or blank number, so the label keeps its old
                        // value in that case.
                        this.parent?.updatePhone();
                        MessageBoxEx.Show("更新手机啊号成功！");
                        // Closing here does not set DialogResult, unlike closeBtn_Click.
                        this.Close();
                    }
                    else
                    {
                        // The message is built from ex.Message, with "更新手机号失败!" as the fallback
                        // text.
                        MessageBoxEx.Warning(Common.TipsHelper.UnAuthHandle(ex.Message, "更新手机号失败!"));
                    }
                });
            }
        }

        private void updatePhoneNumForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base form
        /// release the rest.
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
