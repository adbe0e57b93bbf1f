/*
 * Runs a two-step account cancellation dialog for one phone number: btnSend_Click asks for an SMS
 * code for _phoneNum and starts a countdown on the send button, and btnCancellation_Click checks
 * the typed code, finds the user bound to that number and records the cancellation. Both slow
 * calls share one pattern: a modal BGLoadingTip is shown while a RunWorkThread runs, and the
 * StateChanging handler makes the service call only at BgWEnd, closes the tip and then reads the
 * Result. A Result counts as answered only when its Cols hold STATUS and its Actions hold the
 * expected action name, and Extend then carries the outcome. A finished cancellation sets
 * DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BriveLinComponents.Dialogs;
using KG.Framework.Controls;
using BriveLinComponents.Tools;
using KG.Application.Enties;
using KG.Application.IBLL;
using KG.Application;
using KG.Framework.ImageHelper;
using BriveLinComponents.Tip;
using BriveLinComponents.Controls;

namespace EVROVEL.Main.Cancellation
{
    public class AccountCancellation : DialogBase
    {
        /// <summary>
        /// Phone number that codes are sent to and checked against. It is set by the phone
        /// constructor and blanked after a successful cancellation.
        /// </summary>
        private string _phoneNum;

        public AccountCancellation()
        {
            InitializeComponent();
            btnSend.Click += new EventHandler(btnSend_Click);
        }
        /// <summary>
        /// Wires both buttons, and the number given here is used by every later send, code check
        /// and user lookup.
        /// </summary>
        public AccountCancellation(string phone)
        {
            InitializeComponent();
            _phoneNum = phone;
            btnSend.Click += new EventHandler(btnSend_Click);
            btnCancellation.Click += new EventHandler(btnCancellation_Click);
        }

        void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The number is validated before any service call, and a rejected number only
                // shows a warning.
                if (KGR.StringHelper.IsMobilePhoneNumber(_phoneNum))
                {
                    BGLoadingTip _t = new BGLoadingTip();
                    RunWorkThread _r = new RunWorkThread();
                    // The handler fires on each state change, so all work below is gated on
                    // BgWEnd. The tip is closed on every path before any message is shown, which
                    // lets the modal ShowDialog below return.
                    _r.StateChanging += (m, n) =>
                    {
                        if (n.AsyncState != RunWorkEnum.BgWEnd)
                        {
                            return;
                        }
                        Result re;
                        try
                        {
                            re = AppFactory.Resolve<IPLATFORM_USER_DAILYCHECKBLL>().SendMobileCode(_phoneNum);
                        }
                        catch (Exception ex)
                        {
                            _t.Close();
                            BGTip.ErrorTip("发送验证码遇到异常!" + ex.Message);
                            return;
                        }
                        _t.Close();
                        // Success needs STATUS among the columns and SendCode among the actions.
                        // Otherwise any error strings are joined with commas, and an empty error
                        // list gives the unknown-error message.
                        if (re.Cols.Exists(ColumnNames.STATUS) && re.Actions.Exists(p => p.ToString() == ColumnNames.SendCode))
                        {
                            // Extend holds the send outcome as a bool, and only true starts the
                            // countdown.
                            if ((bool)re.Extend)
                            {
                                BGTip.SuccessTip("验证码发送成功!");
                                int maxTime = 60;
                                // The new timer is added to components, so Dispose releases it
                                // with the form. It replaces the timer made in
                                // InitializeComponent.
                                timer = new Timer(this.components);
                                timer.Interval = 970;//1s time
                                timer.Enabled = true;
                                // Trace: the first tick disables btnSend, shows 60s and then
                                // decrements. The tick that shows 0s drops maxTime to -1, stops
                                // the timer and restores the button text and state. That is 61
                                // ticks, about 59 seconds at 970 ms, and the button stays enabled
                                // until the first tick.
                                timer.Tick += (o, args) =>
                                {
                                    ChangeBtnState();
                                    btnSend.Text = maxTime.ToString() + "s";
                                    maxTime--;
                                    if (maxTime < 0)
                                    {
                                        timer.Enabled = false;
                                        btnSend.Text = "发送验证码";
                                        btnSend.Enabled = true;
                                    }
                                };
                            }
                            else
                            {
                                BGTip.ErrorTip("验证码发送失败!");
                            }
                        }
                        else if (re.Error.Count > 0)
                        {
                            BGTip.ErrorTip("验证码发送失败!" + string.Join(",", re.Error));
                        }
                        else
                        {
                            BGTip.ErrorTip("发送验证码未知错误！");
                        }
                    };
                    // Two work items are queued: the first passes _t.Set with this dialog as its
                    // argument, and the second has no delegate and no arguments. Start begins
                    // them, and ShowDialog then blocks until the handler closes _t.
                    _r.AddWork(0, _t.Set, new object[] { this });
                    _r.AddWork(1, null, new object[] { });
                    _r.Start(RunWorkEnum.BgWing);
                    _t.ShowDialog();
                }
                else
                {
                    BGTip.WarnTip("手机号码不合法!");
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the background handler, such as in the number check or
                // while the loading tip is set up and shown.
                BGTip.ErrorTip("发送验证码遇到异常!" + ex.Message);
            }
        }

        /// <summary>
        /// Runs three steps in order, each gated on the one before: the code must verify for
        /// _phoneNum, the number must map to a user record, and that record is then passed to
        /// InsertUserMsg in the background. Any failed step shows its own message and stops.
        /// </summary>
        void btnCancellation_Click(object sender, EventArgs e)
        {
            PLATFORM_USER_USERMSG msg = new PLATFORM_USER_USERMSG();
            var _daybll = AppFactory.Resolve<IPLATFORM_USER_DAILYCHECKBLL>();
            var _userbll = AppFactory.Resolve<IPLATFORM_USER_USERMSGBLL>();
            var _codebll = AppFactory.Resolve<IDB_VERIFYCODEBLL>();
            Result re = null;
            // An empty code is rejected locally, before any service call.
            if (txtCode.Texts.Length < 1)
            {
                BGTip.WarnTip("验证码不能为空!");
                return;
            }
            try
            {
                re = _codebll.CheckMobile(_phoneNum, txtCode.Texts);
            }
            catch (Exception ex)
            {
                BGTip.ErrorTip("验证码验证遇到异常！" + ex.Message);
                return;
            }
            // This catch also covers the first cast of Extend to bool below. A non-bool Extend
            // therefore ends in the exception message instead of leaving the click handler.
            try
            {
                if (re.Cols.Exists(ColumnNames.STATUS) && re.Actions.Exists(p=>p.ToString()==ColumnNames.Check))
                {
                    if ((bool)re.Extend)
                    {
                        re = _userbll.GetUserByMobile(_phoneNum);
                        if (re.Cols.Exists(ColumnNames.STATUS) && re.Actions.Exists(p => p.ToString() == ColumnNames.QueryOne))
                        {
                            // A null Extend means the number has no bound user. Otherwise the
                            // record is cast with as, and msg becomes the looked-up user that is
                            // later passed to InsertUserMsg.
                            if (re.Extend != null)
                            {
                                msg = re.Extend as PLATFORM_USER_USERMSG;
                                //验证码正确
                                BGLoadingTip _t = new BGLoadingTip();
                                RunWorkThread _r = new RunWorkThread();
                                _r.StateChanging += (m, n) =>
                                {
                                    if (n.AsyncState != RunWorkEnum.BgWEnd)
                                    {
                                        return;
                                    }
                                    Result _re;
                                    try
                                    {
                                        // The cancellation is recorded by inserting the looked-up
                                        // user record through the daily-check service.
                                        _re = _daybll.InsertUserMsg(msg);
                                    }
                                    catch (Exception ex)
                                    {
                                        _t.Close();
                                        BGTip.ErrorTip("手机号码注销遇到异常!" + ex.Message);
                                        return;
                                    }
                                    _t.Close();
                                    if (_re.Cols.Exists(ColumnNames.STATUS) && _re.Actions.Exists(p => p.ToString() == ColumnNames.InsertOne))
                                    {
                                        if ((bool)_re.Extend)
                                        {
                                            // Blanking the number keeps the dialog from holding
                                            // the cancelled number. Setting DialogResult on a form
                                            // shown with ShowDialog closes it and reports OK to
                                            // the caller.
                                            _phoneNum = "";
                                            this.DialogResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                            BGTip.ErrorTip("手机号码注销失败!");
                                        }
                                    }
                                    else if (_re.Error.Count > 0)
                                    {
                                        BGTip.ErrorTip("手机号码注销失败!" + string.Join(",", _re.Error));
                                    }
                                    else
                                    {
                                        BGTip.ErrorTip("手机号码注销未知错误！");
                                    }
                                };
                                _r.AddWork(0, _t.Set, new object[] { this });
                                _r.AddWork(1, null, new object[] { });
                                _r.Start(RunWorkEnum.BgWing);
                                _t.ShowDialog();
                            }
                            else
                            {
                                BGTip.ErrorTip("手机号码未绑定当前应用!");
                            }
                        }
                        else
                        {
                            BGTip.ErrorTip("手机号码查询绑定用户失败!");
                        }
                    }
                    else
                    {
                        BGTip.ErrorTip("验证码错误,手机号码无法注销!");
                    }
                }
                else if (re.Error.Count > 0)
                {
                    BGTip.ErrorTip("手机号码注销失败!" + string.Join(",", re.Error));
                }
                else
                {
                    BGTip.ErrorTip("手机号码注销未知错误！");
                }
            }
            catch (Exception ex)
            {
                BGTip.ErrorTip("手机号码注销遇到异常!" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Called on every countdown tick, so the send button stays disabled until the end of the
        /// countdown re-enables it.
        /// </summary>
        void ChangeBtnState()
        {
            btnSend.Enabled = false;
        }

        private IContainer components;
        private Label lbShow;
        private BriveLinComponents.BGControls.BGTextBox txtCode;
        private BriveLinComponents.BGControls.Buttons.BGButtonFirst btnSend;
        private BriveLinComponents.BGControls.Buttons.BGButtonFirst btnCancellation;
        private Timer timer;

        /// <summary>
        /// Disposing components also disposes each timer created with it, including the ones added
        /// after each successful send.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, code box and two buttons at fixed positions. Click handlers are
        /// attached by the constructors, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbShow = new Label();
            this.txtCode = new BriveLinComponents.BGControls.BGTextBox();
            this.btnSend = new BriveLinComponents.BGControls.Buttons.BGButtonFirst();
            this.btnCancellation = new BriveLinComponents.BGControls.Buttons.BGButtonFirst();
            this.timer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // lbShow
            // 
            this.lbShow.AutoSize = true;
            this.lbShow.Location = new System.Drawing.Point(30, 24);
            this.lbShow.Name = "lbShow";
            this.lbShow.Text = "注销账号需验证绑定的手机号，请获取短信验证码：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(30, 62);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 30);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(245, 60);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(125, 30);
            this.btnSend.Text = "发送验证码";
            // 
            // btnCancellation
            // 
            this.btnCancellation.Location = new System.Drawing.Point(125, 120);
            this.btnCancellation.Name = "btnCancellation";
            this.btnCancellation.Size = new System.Drawing.Size(150, 34);
            this.btnCancellation.Text = "确认注销";
            // 
            // AccountCancellation
            // 
            this.Controls.Add(this.lbShow);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancellation);
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Name = "AccountCancellation";
            this.Text = "账号注销";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
