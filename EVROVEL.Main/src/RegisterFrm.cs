/*
 * Registers a new account from a phone number, a password, an invite code and an SMS verification
 * code. sendBtn_Click checks the phone number and invite code, runs CertifyPhoneProtocol, requests
 * the code and, once it is sent, disables the button for a countdown that runs on a pool thread.
 * confirmBtn_Click repeats those checks, adds the password and verification-code checks and runs
 * CertifyIniviteCodeProtocol. It then runs Registerd through Caller.Instance.AsynCall behind a
 * loading overlay and reports the outcome when the call signals. updateYzmcodeStyle draws the send
 * button's image at load and again when the countdown ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using KG.Application;
using KG.Infrastructure.Observer;
using KG.Application.DTO;
using KG.Common;
using KG.Controls.MyControl;
using EVROVEL.Main.LoginForm;
using System.Threading;
using NodeDowload.Common;
namespace EVROVEL.Main
{
    public partial class RegisterFrm : BroadGoalComponents.PlatFormBase
    {
        /// <summary>
        /// Sent as hc_ywdm with both the verification-code check and the registration check.
        /// </summary>
        private const string ywdm = "register";
        /// <summary>
        /// Nothing in this class sets keepCounting to false, so the countdown loop ends only through its
        /// break.
        /// </summary>
        private bool keepCounting = true;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Panel BodyPanel;
        private BroadGoalComponents.BGControls.BGTextBox phoneNumTxt;
        private System.Windows.Forms.PictureBox logo;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;
        private System.Windows.Forms.Label toLoginBtn;
        private BroadGoalComponents.BGControls.BGTextBox inviteCodeTxt;
        private BroadGoalComponents.BGControls.BGTextBox againPwdTxt;
        private BroadGoalComponents.BGControls.BGTextBox pwdTxt;
        private BroadGoalComponents.BGControls.BGTextBox VerificationTxt;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst confirmBtn;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst sendBtn;

        public RegisterFrm()
        {
            InitializeComponent();
        }

        private void RegisterFrm_Load(object sender, EventArgs e)
        {
            // Gives the send button its drawn image when the form loads.
            updateYzmcodeStyle();
        }

        //发送验证码事件
        private void sendBtn_Click(object sender, EventArgs e)
        {
            // The length is checked on the untrimmed text while the trimmed text is sent, so the
            // box must hold exactly 11 characters.
            if (phoneNumTxt.Text == string.Empty || phoneNumTxt.Text.Length != 11)
            {
                MessageBoxEx.ShowInfo("请输入手机号码");
                return;
            }
            if (!Common.ValidateHelper.IsPhoneNumber(phoneNumTxt.Text))
            {
                MessageBoxEx.ShowInfo("请输入有效的手机号码");
                return;
            }
            string phoneNum = this.phoneNumTxt.Text.Trim();
            // The invite code must be exactly 4 characters long and must pass IsNumber after
            // trimming.
            if (inviteCodeTxt.Text == string.Empty || inviteCodeTxt.Text.Length != 4)
            {
                MessageBoxEx.ShowInfo("请输入正确的邀请码");
                return;
            }
            if (!Common.ValidateHelper.IsNumber(inviteCodeTxt.Text.Trim()))
            {
                MessageBoxEx.ShowInfo("请输入数字类型的邀请码");
                return;
            }
            // ParaFactory builds the request body from the key. Only the phone number and the
            // business code are filled before the check below.
            var entityCollect=ParaFactory.CreateInstance("login.send.verify.params") as ReqLoginSendVerifyBody;
            entityCollect.phone_num=phoneNum;
            entityCollect.hc_ywdm = ywdm;
            //判断是否是认证区域
            var pms=DataProxy.GetIntance().CertifyPhoneProtocol(entityCollect);
            // pms[0] says whether the check passed, and pms[1] holds the message shown when it did
            // not. On failure no code is requested.
            if(!pms[0])
            {
                MyMessageBox.Show(this,ShareConstants.TIPS_LABEL,pms[1],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            DataProxy.GetIntance().LoginSendVerify(c =>
            {
                // Only the LOGIN_SEND_VERIFY reply is handled, and any other id is ignored.
                if (c.Id == (int)ExtraKeys.LOGIN_SEND_VERIFY)
                {
                    if (c.ToResult<bool>())
                    {
                        this.InvokeEx(f =>
                        {
                            MyMessageBox.Show(this,ShareConstants.TIPS_LABEL,"验证码发送成功",MessageBoxButtons.OK,MessageBoxIcon.Information);
                            // Worked through, the label shows 60 down to 0, one value per second.
                            // The button comes back when count drops to -1, which is about 61
                            // seconds after the success message.
                            int count = 60;
                            // Disabling the button keeps a second countdown from being started
                            // while one is running.
                            sendBtn.Enabled = false;
                            sendBtn.Text = "发送成功...";
                            // The loop runs on a pool thread so Thread.Sleep doesn't block the UI,
                            // and each label change goes through InvokeEx.
                            ThreadPool.QueueUserWorkItem((o) =>
                            {
                                while (keepCounting)
                                {
                                    this.InvokeEx(u =>
                                    {
                                        sendBtn.Text = count + "秒后重试...";
                                    });

                                    Thread.Sleep(1000);
                                    if ((count -= 1) < 0)
                                    {
                                        this.InvokeEx(u =>
                                        {
                                            // The drawn image is restored before the button is
                                            // enabled again.
                                            updateYzmcodeStyle();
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
                            var errMsg=TipsHelper.UnAuthHandle(c.ExceptionChain,"发送验证码失败");
                            MyMessageBox.Show(this,ShareConstants.TIPS_LABEL,errMsg,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        });
                    }
                }

            }, phoneNum);
        }

        //确认按钮事件
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first failure: phone, a password of at
            // least 6 characters, its repeat, whether they match, the invite code, and a
            // verification code of at least 6 characters.
            if (phoneNumTxt.Text == string.Empty || phoneNumTxt.Text.Length != 11)
            {
                MessageBoxEx.ShowInfo("请输入手机号码");
                return;
            }
            if (!Common.ValidateHelper.IsPhoneNumber(phoneNumTxt.Text))
            {
                MessageBoxEx.ShowInfo("请输入有效的手机号码");
                return;
            }
            if (pwdTxt.Text == string.Empty || pwdTxt.Text.Length < 6)
            {
                MessageBoxEx.ShowInfo("请输入密码");
                return;
            }
            if (againPwdTxt.Text == string.Empty || againPwdTxt.Text.Length < 6)
            {
                MessageBoxEx.ShowInfo("请输入再次确认密码");
                return;
            }
            // The comparison uses the untrimmed texts, while the trimmed password is the one sent.
            if (againPwdTxt.Text != pwdTxt.Text)
            {
                MessageBoxEx.ShowInfo("两次输入的密码不对致");
                return;
            }
            if (inviteCodeTxt.Text == string.Empty || inviteCodeTxt.Text.Length != 4)
            {
                MessageBoxEx.ShowInfo("请输入正确的邀请码");
                return;
            }
            if (!Common.ValidateHelper.IsNumber(inviteCodeTxt.Text.Trim()))
            {
                MessageBoxEx.ShowInfo("请输入数字类型的邀请码");
                return;
            }
            // Only a minimum length is checked here, so a code longer than six characters also
            // passes.
            if (this.VerificationTxt.Text == string.Empty || this.VerificationTxt.Text.Length < 6)
            {
                MessageBoxEx.ShowInfo("请输入六位数验证码");
                return;
            }
            string phoneNum = this.phoneNumTxt.Text.Trim();
            string pwd = this.pwdTxt.Text.Trim();
            string invitedCode = this.inviteCodeTxt.Text.Trim();
            string verfication = this.VerificationTxt.Text.Trim();
            // Only cus_login and hc_ywdm are filled for the invite-code check. The password, code
            // and invite code go straight to Registerd.
            var entityCollect=ParaFactory.CreateInstance("register.params") as ReqSubmitRegisterBody;
            entityCollect.cus_login=phoneNum;
            entityCollect.hc_ywdm = ywdm;
            //判断是否是认证区域
            var pms=DataProxy.GetIntance().CertifyIniviteCodeProtocol(entityCollect);
            // This follows the same contract as in sendBtn_Click: when pms[0] is false, pms[1] is
            // shown and nothing is sent.
            if(!pms[0])
            {
                MyMessageBox.Show(this,ShareConstants.TIPS_LABEL,pms[1],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            // The loading overlay covers the whole form until the registration outcome is handled
            // in showOutcome, which disposes it.
            LoadingFrm loading = new LoadingFrm();
            // The overlay is added to the form's own Controls, docked to fill it and brought to
            // the front, so it covers the inputs while the call runs.
            loading.TopLevel = false;
            loading.Location = new System.Drawing.Point(20, 78);
            loading.Dock = DockStyle.Fill;
            this.Controls.Add(loading);
            loading.Visible = true;
            loading.BringToFront();
            
            // Registerd is wrapped in a Func so that Caller can run it, and its arguments are the
            // trimmed values taken above.
            var register = new Func<KG.Application.ReturnType<string>>(() =>
            {
                return DataProxy.GetIntance().Registerd(phoneNum, pwd, verfication, "2", invitedCode);
                
            });
            // AsynCall is given the Func and 300. The returned result is read by showOutcome, and
            // its Sign is what showOutcome.AsyCall waits on.
            var result = Caller.Instance.AsynCall(register, 300);
            // showOutcome runs once the asynchronous call signals. It removes the message handler and the
            // overlay before looking at the result.
            Action showOutcome = () =>
            {
                DataProxy.GetIntance().RemoveFormMsgHandle(ExtraKeys.INNER_FORM_MSG);
                loading.Visible = false;
                loading.Dispose();
                // When Success is false the generic unknown-error text is shown, and Value is not
                // examined.
                if (!result.Success)
                {
                    MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, "发生未知异常错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An empty Value means registration succeeded. Any other text means it failed, and
                // the message shown is built from result.Exception.
                if (result.Value != String.Empty)
                {
                    var errMsg=TipsHelper.UnAuthHandle(result.Exception,"注册失败！");
                    MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, errMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    var tips = "注册成功！" + Environment.NewLine + "登录名为："+phoneNum;
                    MyMessageBox.Show(this, ShareConstants.TIPS_LABEL, tips);
                    // The main form is raised before this form closes, so it is what the user sees
                    // next.
                    DataProxy.GetIntance().MainForm.BringToFront();
                    this.Close();
                }
            };
            showOutcome.AsyCall(result.Sign);
        }

        /// <summary>
        /// Returns each area whose chargeCode equals the invite code exactly, using ordinal string
        /// comparison. A code with no match gives an empty list.
        /// </summary>
        private List<QhDataRet> GetAreaByInvitedCode(string invitedCode)
        {
            var list = AreaHelper.GetCusAreaDir();
            var query = list.Where(p => p.chargeCode.Equals(invitedCode));
            return query.ToList();
        }


        //验证码样式
        private void updateYzmcodeStyle()
        {
            // The 100×20 bitmap is handed to sendBtn.SetImg. The using blocks dispose only the
            // graphics, font and brush, not the image.
            System.Drawing.Image img = new System.Drawing.Bitmap(100, 20);
            using (System.Drawing.Graphics gh = System.Drawing.Graphics.FromImage(img))
            using (System.Drawing.Font font = new System.Drawing.Font("宋体", 15, System.Drawing.FontStyle.Bold))
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64)))
            {
                gh.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gh.Clear(System.Drawing.Color.White);
                // The text is drawn in bold at size 15, starting at (20, 0), in dark grey on the
                // white background.
                gh.DrawString("6927 3201", font, brush, 20, 0);
            }
            
            sendBtn.SetImg(img);
        }

        //窗体关闭
        private void closeBtn_Click(object sender, EventArgs e)
        {
            // Both this button and toLoginBtn return DialogResult.OK, so the caller can't tell the
            // two apart by the result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        private void toLoginBtn_Click(object sender, EventArgs e)
        {
           this.DialogResult=DialogResult.OK;
           this.Close();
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
