/*
 * Runs the login screen. On load the phone-number dropdown is filled with non-deleted stored
 * users, most recently modified first, and the last user's stored password and checkbox states are
 * restored, clicking login automatically when auto-login is set. A login disables the controls and
 * calls the remote login. On code 0000 with roles it saves the credentials line, updates the
 * stored user and area shop code, registers the third-party accounts the server confirms, then
 * opens the main form and the guide. Any other outcome re-enables the controls and shows the login
 * form again.
 */
using BroadGoalComponents;
using BroadGoalComponents.BGControls.Buttons;
using BroadGoalComponents.MessageBox;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Infrastructure.Observer;
using EVROVEL.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
namespace EVROVEL.Main
{
    public partial class LoginFrm : PlatFormBase
    {
        #region Property
        /// <summary>
        /// Holds the stored password of the user selected in the dropdown. loginBtn_Click falls
        /// back to it when the password box is empty, so a remembered user can log in without
        /// typing.
        /// </summary>
        string password = null;

        /// <summary>
        /// Holds every stored user, deleted ones included; each lookup filters on DELFLAG == 0
        /// itself.
        /// </summary>
        private List<PLATFORM_USER> allUsersInfos = new List<PLATFORM_USER>();
        #endregion

        #region Action

        #region Auxiliary

        public LoginFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体Method

        //加载时方法(程序启动时的动作)
        private void LoginFrm_Load(object sender, EventArgs e)
        {
            try
            {
                this.allUsersInfos = null;

                this.allUsersInfos = LoginApp.Instance.GetAllUsers();

                // With no stored users the dropdown is emptied and both checkboxes are cleared, so
                // nothing is pre-selected and auto-login cannot fire.
                if (this.allUsersInfos == null || this.allUsersInfos.Count == 0)
                {
                    this.ddlUserLst.SetPagingSource(null, true);

                    UiHelper.FlushMemory();

                    this.RemberePwdCheckBox.Checked = false;

                    this.autoLoginCheckBox.Checked = false;
                    return;
                }

                // Sorting by MODIFYTIME descending puts the most recently updated account first in
                // the dropdown.
                var sortedUsers = this.allUsersInfos.OrderByDescending(m => m.MODIFYTIME).ToList();

                this.ddlUserLst.SetPagingSource((from s in sortedUsers where s.DELFLAG == 0 select s).ToList(), true);

                // The dropdown shows, stores and returns the TELEPHONE value, so SelectedValue is
                // the phone number used as the login name.
                this.ddlUserLst.ExMemberPath = "TELEPHONE";
                this.ddlUserLst.ExTextMember = "TELEPHONE";
                this.ddlUserLst.ExValueMember = "TELEPHONE";

                UserInfo userInfo = UserInfoHelper.GetUserInfo();
                if (userInfo == null || userInfo.TELEPHONE == null)
                {
                    return;
                }

                // The last logged-in user comes from UserInfoHelper. The match must also be
                // non-deleted; otherwise the password falls back to null and both flags to false.
                PLATFORM_USER platFormUser = (from s in sortedUsers where s.TELEPHONE == userInfo.TELEPHONE && s.DELFLAG == 0 select s).FirstOrDefault();

                this.ddlUserLst.SelectByValue(userInfo.TELEPHONE);
                this.password = platFormUser == null ? null : platFormUser.PASSWORD;
                // A null ISMEMORIZED or AUTOLOGIN is read as the string False, so
                // Convert.ToBoolean never sees null.
                this.RemberePwdCheckBox.Checked = Convert.ToBoolean((platFormUser == null || platFormUser.ISMEMORIZED == null) ? "False" : platFormUser.ISMEMORIZED);
                this.autoLoginCheckBox.Checked = Convert.ToBoolean((platFormUser == null || platFormUser.AUTOLOGIN == null) ? "False" : platFormUser.AUTOLOGIN);
                // BeginInvoke queues the click until Load returns, so automatic login runs after
                // the form has finished loading rather than inside the Load handler.
                if (this.autoLoginCheckBox.Checked) this.BeginInvoke(new Action(this.loginBtn.PerformClick));
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }
        #endregion

        #region ComponentEvent

        //退出按钮
        private void closeBtn_Click(object sender, EventArgs e)
        {
            CommandInvoker.Instance.CallReflection<AppExitCommand>();
        }

        //修改密码
        private void updatePwdBtn_Click(object sender, EventArgs e)
        {
            EditPwdFrm form = new EditPwdFrm();
            form.Show();
            this.Close();
        }

        //创建账户
        private void registerBtn_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until registration closes. The login form is hidden meanwhile and
            // shown again afterwards.
            this.Hide();
            var frm = new RegisterFrm();
            frm.ShowDialog();
            Show();
        }

        /// <summary>
        /// Keeps the checkboxes and fallback password in step with the chosen phone number. An
        /// unknown or deleted number clears both checkboxes and leaves password at its previous
        /// value.
        /// </summary>
        private void ddlUserLst_OnSelectedValueChanged(object sender, BroadGoalComponents.BGControls.DropDown.BGDropDown.DropDownEventArgs e)
        {
            if (ddlUserLst.SelectedValue == null || Convert.ToString(ddlUserLst.SelectedValue) == "")
            {
                return;
            }

            PLATFORM_USER platFormUser = (from s in allUsersInfos where s.TELEPHONE == Convert.ToString(ddlUserLst.SelectedValue) && s.DELFLAG == 0 select s).FirstOrDefault();

            this.RemberePwdCheckBox.Checked = Convert.ToBoolean((platFormUser == null || platFormUser.ISMEMORIZED == null) ? "False" : platFormUser.ISMEMORIZED);

            this.autoLoginCheckBox.Checked = Convert.ToBoolean((platFormUser == null || platFormUser.AUTOLOGIN == null) ? "False" : platFormUser.AUTOLOGIN);

            if (platFormUser == null)
            {
                return;
            }

            this.password = platFormUser.PASSWORD;
        }

        // 登录
        private void loginBtn_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into an empty string, so Trim never meets
            // null.
            string phoneNum = Convert.ToString(ddlUserLst.SelectedValue).Trim();

            string pwd = this.pwdTxt.Text != "" ? this.pwdTxt.Text : this.password;

            var loading = BGMsgBoxExt.LoadWaitShowDialog("ログイン中...", "システムログイン");

            // Each control is disabled before the login call. Every failure branch below
            // re-enables the same seven controls.
            this.loginBtn.Invoke(new Action(() =>
            {
                this.loginBtn.Enabled = false;
            }));

            this.ddlUserLst.Invoke(new Action(() =>
            {
                this.ddlUserLst.Enabled = false;
            }));

            this.closeBtn.Invoke(new Action(() =>
            {
                this.closeBtn.Enabled = false;
            }));

            this.autoLoginCheckBox.Invoke(new Action(() =>
            {
                this.autoLoginCheckBox.Enabled = false;
            }));

            this.RemberePwdCheckBox.Invoke(new Action(() =>
            {
                this.RemberePwdCheckBox.Enabled = false;
            }));

            this.updatePwdBtn.Invoke(new Action(() =>
            {
                this.updatePwdBtn.Enabled = false;
            }));
            this.registerBtn.Invoke(new Action(() =>
            {
                this.registerBtn.Enabled = false;
            }));

            this.Invoke(new Action(() =>
            {
                // This runs synchronously on the UI thread through Invoke. As soon as the result
                // returns, whatever it is, the form and the wait dialog are hidden.
                ReturnType<UserLoginRet> result = EVROVEL.Application.ApplicationFactory.consumer.UserLogin(phoneNum, pwd);

                this.Hide();
                loading.Visible = false;

                this.loginBtn.Enabled = true;

                GuideMapFrm frm;

                // There are three outcomes. A failed call or empty result goes to the last else
                // with a network error. A code other than 0000 shows the server's msg. Code 0000
                // continues, but an empty roleIds string is refused and the controls are
                // re-enabled.
                if (result.Successful && result.Result != null)
                {
                    if (result.Result.code == "0000")
                    {
                        //当该账号没有权限时不让登录
                        if (result.Result.data.roleIds == "")
                        {
                            this.ddlUserLst.Enabled = true;
                            this.loginBtn.Enabled = true;

                            this.closeBtn.Enabled = true;

                            this.autoLoginCheckBox.Enabled = true;

                            this.RemberePwdCheckBox.Enabled = true;

                            this.updatePwdBtn.Enabled = true;
                            this.registerBtn.Enabled = true;

                            BGMsgBox.ShowInformation("まだ権限が有りません" + result.Result.data.roleIds);

                            this.Show();

                            return;
                        }

                        string roleName = result.Result.data.roleNames.Replace("\n", "").Replace("\r", "");

                        // 将用户的手机号,密码,name,userID,token,roleID,roleName,officeID,areaID保存在用户信息文件
                        WriteJson writejson = null;
                        string loginLine = phoneNum + "," + pwd + "," + result.Result.data.name + "," + result.Result.data.userId + "," +
                                                result.Result.data.token + "," + result.Result.data.roleIds + "," + roleName + "," + result.Result.data.officeId + "," +
                                                result.Result.data.areaId;
                        // The encrypted copy of the line is written to the user-info JSON file
                        // only when remember password is checked, together with the machine ID
                        // read from m_MachineID. The plain line reaches the database below in
                        // every case.
                        if (this.RemberePwdCheckBox.Checked)
                        {
                            string encryptedLogin = ValueEncrypt.Encrypt(loginLine, UpdateConstParam.ENCRYPTKEY);

                            writejson = new WriteJson(LocalFileDic.UserInfoPath);
                            writejson.WriteUserInfoToJsonFile("webAPITicketGroup", encryptedLogin, getMcById("webAPITicketGroup"));
                        }

                        DbHelperSQLite.UpdateDbUserInfo(loginLine);

                        // 更新用户表信息
                        this.updateUser(phoneNum, pwd, result.Result);

                        frm = new GuideMapFrm();

                        #region 首先检查有没有三方账套，如果有，则进行注册
                        //账套注册
                        var list = new List<YHAccountEntryDto>();
                        // Third-party account sync runs in two passes. First each stored account
                        // is checked with ExistsAccount, and only those answered with code 0000
                        // are collected; then each collected one is sent to RegisterAccount.
                        // failedcounts carries over between passes, so any failed check makes the
                        // final message report failure even when every registration succeeds.
                        var yhAccountEntryDtolits = CustomApp.Instance.GetThirdAccountsList();
                        //整理三方账套数据
                        if (yhAccountEntryDtolits != null && yhAccountEntryDtolits.Count > 0)
                        {
                            loading.Visible = true;
                            var userinfo = UserInfoHelper.GetUserInfo();
                            // In the first pass counts grows only on failures, so its completion
                            // message and Show appear only when every check failed; otherwise the
                            // second pass reports.
                            var counts = 0;
                            var maxcounts = yhAccountEntryDtolits.Count;
                            var failedcounts = 0;
                            yhAccountEntryDtolits.ForEach(t =>
                            {
                                var yhAccountEntryDto = new YHAccountEntryDto();
                                yhAccountEntryDto.userId = userinfo.USERID;
                                yhAccountEntryDto.accountName = t.ACCOUNTNAME;
                                yhAccountEntryDto.taxNo = userinfo.TAXNO;
                                yhAccountEntryDto.token = userinfo.TOKEN;
                                yhAccountEntryDto.ssoSourceId = t.SSOSOURCEID;
                                yhAccountEntryDto.thirdAccountNo = t.THIRDACCOUNTNO;
                                var returndata = EVROVEL.Application.ApplicationFactory.consumer.ExistsAccount(yhAccountEntryDto.thirdAccountNo, yhAccountEntryDto.accountName, userinfo.USERID);
                                if (returndata.Result)
                                {
                                    if (returndata.Value.code == "0000")
                                    {
                                        list.Add(yhAccountEntryDto);
                                    }
                                    else
                                    {
                                        counts = counts + 1;
                                        failedcounts = failedcounts + 1;
                                        if (counts == maxcounts)
                                        {
                                            loading.Visible = false;
                                            if (failedcounts > 0)
                                            {
                                                MessageBox.Show("第三方账套同期が失敗しました", "システム情報");
                                            }
                                            else
                                            {
                                                MessageBox.Show("第三方账套同期が成功しました", "システム情報");
                                            }
                                            Show();
                                        }

                                    }
                                }
                                else
                                {
                                    counts = counts + 1;
                                    failedcounts = failedcounts + 1;
                                    if (counts == maxcounts)
                                    {
                                        loading.Visible = false;
                                        if (failedcounts > 0)
                                        {
                                            MessageBox.Show("第三方账套同期が失敗しました", "システム情報");
                                        }
                                        else
                                        {
                                            MessageBox.Show("第三方账套同期が成功しました", "システム情報");
                                        }
                                        Show();
                                    }

                                }
                            });
                            if (list.Count > 0)
                            {
                                loading.Visible = true;
                                // counts restarts at zero and now grows for every registration, so
                                // the message appears after the last one. Example: three checks
                                // with one failure, followed by two registrations that succeed,
                                // give failedcounts 1 and a failure message.
                                counts = 0;
                                maxcounts = list.Count;
                                list.ForEach(t =>
                                {
                                    var registerdata = EVROVEL.Application.ApplicationFactory.consumer.RegisterAccount(t);
                                    if (registerdata.Result)
                                    {
                                        if (registerdata.Value.code == "0000")
                                        {

                                        }
                                        else
                                        {
                                            failedcounts = failedcounts + 1;
                                        }
                                    }
                                    else
                                    {
                                        failedcounts = failedcounts + 1;
                                    }
                                    counts = counts + 1;
                                    if (counts == maxcounts)
                                    {
                                        loading.Visible = false;
                                        if (failedcounts > 0)
                                        {
                                            MessageBox.Show("第三方账套同期が失敗しました","システム情報");
                                        }
                                        else
                                        {
                                            MessageBox.Show("第三方账套同期が成功しました", "システム情報");
                                        }
                                        Show();
                                    }
                                });
                            }
                        }
                        #endregion


                        // From here the login form is hidden and disposed, and MainFrm and the
                        // guide window take over.
                        UserInfoHelper.ClearLoginInfo();

                        this.Visible = false;

                        new MainFrm().Show();
                        frm.Activate();
                        frm.Show();

                        this.Dispose();
                    }
                    else
                    {
                        this.ddlUserLst.Enabled = true;
                        this.loginBtn.Enabled = true;

                        this.closeBtn.Enabled = true;

                        this.autoLoginCheckBox.Enabled = true;

                        this.RemberePwdCheckBox.Enabled = true;

                        this.updatePwdBtn.Enabled = true;
                        this.registerBtn.Enabled = true;

                        BGMsgBox.ShowInformation(result.Result.msg);

                        this.Show();
                    }
                }
                else
                {
                    this.ddlUserLst.Enabled = true;
                    this.loginBtn.Enabled = true;

                    this.closeBtn.Enabled = true;

                    this.autoLoginCheckBox.Enabled = true;

                    this.RemberePwdCheckBox.Enabled = true;

                    this.updatePwdBtn.Enabled = true;
                    this.registerBtn.Enabled = true;

                    this.Show();

                    MessageBox.Show("サーバー通信に失敗しました。ネットワーク環境を確認し、再度実行してください", "システムエラー");
                }
            }));
        }

        /// <summary>
        /// Reads the val column of the m_MachineID row with the given id through a parameterized
        /// query.
        /// </summary>
        private string getMcById(string id)
        {
            DbHelperSQLite dbHelperSQLite = new DbHelperSQLite();
            return dbHelperSQLite.GetSingle("select val from m_MachineID where id = (@id)", new System.Data.SQLite.SQLiteParameter("@id", id)).ToString();
        }

        /// <summary>
        /// Builds a full PLATFORM_USER from the login response and the current checkbox states,
        /// hands it to UpdateUserInfo, then refreshes the area shop code. MODIFYTIME is set to now,
        /// which puts this user first in the dropdown on the next start.
        /// </summary>
        private void updateUser(string phone, string pwd, UserLoginRet loginRet)
        {
            //注册用户时，数据插入记录表中
            PLATFORM_USER platformUser = new PLATFORM_USER();

            platformUser.DELFLAG = 0;
            platformUser.FLAG = null;
            platformUser.ID = loginRet.data.userId;
            platformUser.MODIFYTIME = DateTime.Now;
            platformUser.TELEPHONE = phone;
            platformUser.PASSWORD = pwd;

            platformUser.USERNAME = loginRet.data.name;
            platformUser.CHSNAME = loginRet.data.chineseName;

            platformUser.ROLEIDS = loginRet.data.roleIds;

            platformUser.TOKEN = loginRet.data.token;
            platformUser.COMID = loginRet.data.officeId;
            platformUser.EMAIL = loginRet.data.email;
            platformUser.TAXNO = loginRet.data.taxNo;

            platformUser.BUSINESSCATEGORYDESC = loginRet.data.businessCategoryDesc;
            platformUser.CORPNO = loginRet.data.corpNo;

            platformUser.ACCSTATUS = 0;

            platformUser.MACHINEID = this.getMcById("webAPITicketGroup");

            // REGDATE is set only when registrationTime matches yyyy-MM-dd HH:mm:ss exactly. Any
            // other format, or null, leaves it at its default.
            if (DateTime.TryParseExact(loginRet.data.registrationTime, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.None, out DateTime time))
            {
                platformUser.REGDATE = time;
            }

            platformUser.REGNO = loginRet.data.shopCode;
            platformUser.THREEREGNO = loginRet.data.threeRegNo;
            platformUser.REGID = loginRet.data.shopId;
            // The flags are written as the strings True and False, so Convert.ToBoolean in
            // LoginFrm_Load and the dropdown handler can read them back.
            platformUser.ISMEMORIZED = this.RemberePwdCheckBox.Checked ? "True" : "False";
            platformUser.AUTOLOGIN = this.autoLoginCheckBox.Checked ? "True" : "False";

            LoginApp.Instance.UpdateUserInfo(platformUser);

            this.updateArea(loginRet);
        }

        /// <summary>
        /// Finds the area whose id equals the user's areaId in the synced area list and saves its
        /// no as SaveShopCode. A missing areaId returns early. A failed list call or no match only
        /// logs an error, and an EtaxSetInfo without SaveShopCode is still saved.
        /// </summary>
        private void updateArea(UserLoginRet loginRet)
        {
            if (loginRet.data.areaId == null || String.IsNullOrEmpty(loginRet.data.areaId))
            {
                return;
            }

            string areaId = loginRet.data.areaId;

            ReturnType<List<NoListEntry>> result = EVROVEL.Application.ApplicationFactory.consumer.AreaGetSyncList();

            List<NoListEntry> entries = null;
            if (result.Successful)
            {
                entries = result.Result;
            }

            NoListEntry entry = null;

            if (entries != null)
            {
                foreach (NoListEntry rowSource in entries)
                {
                    if (areaId == rowSource.id)
                    {
                        entry = rowSource;

                        break;
                    }
                }
            }

            EtaxSetInfo etaxSetInfo = new EtaxSetInfo();

            if (entry == null)
            {
                Logger.Error("区域未能定位：区域Id：" + areaId + "。");
            }
            else
            {
                etaxSetInfo.SaveShopCode = entry.no;

                Logger.Info("区域列表同期开始。取得区域码：" + etaxSetInfo.SaveShopCode + "。");
            }

            LoginApp.Instance.UpdateEtaxSetInfo(etaxSetInfo);
        }

        private void MainTxtBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing it in the text box acts as clicking login.
            if (e.KeyValue == 13) this.loginBtn.PerformClick();
        }

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// Frees the designer components before the base form is disposed. disposing is false when
        /// called from a finalizer, which skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.CheckBox RemberePwdCheckBox;
        private System.Windows.Forms.CheckBox autoLoginCheckBox;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.Label registerBtn;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst loginBtn;
        private BroadGoalComponents.BGControls.BGTextBox pwdTxt;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton closeBtn;
        private System.Windows.Forms.Label updatePwdBtn;
        private BroadGoalComponents.BGControls.DropDown.BGTextDropDownList ddlUserLst;
        #endregion




    }
}
