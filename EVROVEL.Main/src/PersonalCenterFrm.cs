/*
 * Shows the signed-in customer's account details and sign records, and opens the dialogs that
 * change the phone number, password, invite code or area, or cancel the account. On Shown it
 * requests customer info, invite code and current signs through the DataProxy singleton, and the
 * replies come back to CallBack. CallBack branches on entity.Id, fills labels or builds
 * PersonalCenterCurrentInfo and PersonalCenterHistoryInfo views, and starts bgWorker. After
 * bgWorker's one-second wait, its completion handler moves the view for the selected tab into
 * bodyPanel and styles the export label, which the export handler checks before it writes an .xls
 * report. Child dialogs call the public update methods to refresh the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KG.Controls.MyControl;
using KG.Application.DTO;
using KG.Infrastructure.Observer;
using EVROVEL.Main.LoginForm;
using KG.Application;
using KG.EventBroker.CustomEvent;
using KG.Common;
using System.IO;
using KG.Xls;
using System.Diagnostics;
using NPOI.SS.Util;
namespace EVROVEL.Main
{
    /// <summary>
    /// 个人中心
    /// </summary>
    public partial class PersonalCenterFrm : BroadGoalComponents.PlatFormBase
    {
        /// <summary>
        /// 更新密码
        /// </summary>
        private const int UPDATE_PWD = 1041;
        /// <summary>
        /// 更新手机号
        /// </summary>
        private const int UPDATE_PHONE = 1042;
        /// <summary>
        /// 更新邀请码
        /// </summary>
        private const int UPDATE_INVITECODE = 1043;

        /// <summary>
        /// CallBack creates this anew each time a current-signs reply arrives, and it is null until
        /// the first one. bgWorker_WorkerCompleted and the export handler both test it for null.
        /// </summary>
        private PersonalCenterCurrentInfo currentInfo;
        /// <summary>
        /// CallBack creates this only when a history reply reports a count above zero, so it can
        /// stay null. The completion handler and the export handler both check for that.
        /// </summary>
        private PersonalCenterHistoryInfo historyInfo;
        /// <summary>
        /// Runs bgWorker_DoWork, a one-second sleep, and then bgWorker_WorkerCompleted swaps the
        /// body view. CallBack starts it only when IsBusy is false, because BackgroundWorker throws
        /// if RunWorkerAsync is called while a run is still going.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.PictureBox closeBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel bodyPanel;
        private KG.Controls.MyControl.MyTabControl personInfo;
        private System.Windows.Forms.TabPage personInfoPage;
        private System.Windows.Forms.Label invitedCodeLbl;
        private System.Windows.Forms.Label loginPwdLbl;
        private System.Windows.Forms.Label phoneNumLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label loginPhoneNumTxt;
        private System.Windows.Forms.PictureBox invitedCodeBtn;
        private System.Windows.Forms.PictureBox pwdBtn;
        private System.Windows.Forms.PictureBox phoneNumBtn;
        private System.Windows.Forms.TabPage myInfo;
        private System.Windows.Forms.Panel panel_header;
        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.Label lbl_cus_name;
        private System.Windows.Forms.Label btn_looked_sign;
        private System.Windows.Forms.Label btn_history_current;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label userAreaLbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox userAreaBtn;
        private BroadGoalComponents.BGControls.Buttons.BGButtonThird withdrawBtn;
        private BroadGoalComponents.BGControls.Buttons.BGButtonThird cancellationBtn;
        private BroadGoalComponents.BGControls.BGPanel bgPanel1;

        public PersonalCenterFrm()
        {
            InitializeComponent();
        }
        //窗体加载
        private LoadingFrm loadingFrm;
        private void PersonalCenterFrm_Load(object sender, EventArgs e)
        {
            // The LoadingFrm is embedded as a child control. TopLevel must be false before a form
            // can be added to bodyPanel, and Dock Fill makes it cover the whole body until a real
            // view replaces it.
            loadingFrm = new LoadingFrm("个人中心");
            loadingFrm.TopLevel = false;
            loadingFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            bodyPanel.Controls.Add(loadingFrm);
            loadingFrm.Visible = true;
            // The spinner image stays hidden during Load and is turned on in the Shown handler,
            // when the requests go out.
            loadingFrm.pictureBox1.Visible = false;
            loadingFrm.label1.Text = "(加载当前签单中..)";
            // Setting TopMost and clearing it at once raises the window above the others without
            // leaving it pinned on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        private void PersonalCenterFrm_Shown(object sender, EventArgs e)
        {
            loadingFrm.pictureBox1.Visible = true;
            loadingFrm.label1.Text = "(加载中..)";
            // All three requests share CallBack. The customer-info and current-signs replies each
            // try to start bgWorker, so the body switches away from the loading view about a
            // second after one of them arrives.
            DataProxy.GetIntance().CusInfos(CallBack);
            DataProxy.GetIntance().CusInvitedCode(CallBack);
            DataProxy.GetIntance().QueryCurrent(CallBack);
        }
        //关闭按钮
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void withdrawBtn_Click(object sender, EventArgs e)
        {
            this.TopMost = true;
            this.TopMost = false;
            // On success, the WITHDRAW_SIGN branch of CallBack requests the account data and sign
            // lists again.
            DataProxy.GetIntance().WithdrawSign(CallBack);
        }

        //注销账号: confirmed first, then the SMS code; the centre closes once the account is cancelled
        private void cancellationBtn_Click(object sender, EventArgs e)
        {
            using (var confirm = new Cancellation.ComfirmCancellation())
            {
                if (confirm.ShowDialog(this) != DialogResult.OK) return;
            }
            // The confirm dialog is disposed before this step opens. The phone number passed in is
            // the one currently held in DataProxy's CusInfo.
            using (var form = new Cancellation.AccountCancellation(DataProxy.GetIntance().CusInfo.PhoneNum))
            {
                if (form.ShowDialog(this) == DialogResult.OK) this.Close();
            }
        }
        /// <summary>
        /// This is the reply handler passed with each request this form sends. entity.Id picks the
        /// branch, result says whether the request succeeded, and ex supplies the text for failure
        /// messages. Branches that touch controls put that work in an InvokeEx lambda, and only the
        /// customer-info, current-signs and history branches start bgWorker.
        /// </summary>
        private void CallBack(TEventEntity entity, bool result, Exception ex)
        {
            //获取回话人员信息
            if (entity.Id == (int)SessionKeys.CUSINFO_SESSION_KEY)
            {
                this.InvokeEx(f =>
                {
                    this.phoneNumLbl.Text = DataProxy.GetIntance().CusInfo.PhoneNum;
                    this.invitedCodeLbl.Text = DataProxy.GetIntance().CusInfo.ChargeCode;
                    this.loginPwdLbl.Text = "*****";
                    // The area label shows AreaHelper's name for the charge code. If AreaHelper
                    // returns the literal error text compared next, the area button is hidden so
                    // the area dialog can't be opened.
                    this.userAreaLbl.Text = AreaHelper.GetAreaName(DataProxy.GetIntance().CusInfo.ChargeCode);
                    if (this.userAreaLbl.Text == "当前邀请码有误|查看")
                    {
                        userAreaBtn.Visible = false;
                    }
                    var areaItem = AreaHelper.GetArea(DataProxy.GetIntance().CusInfo.ChargeCode);
                    if (areaItem != null)
                    {
                        // A field equal to "0" counts as unset, and the header changes only when
                        // all three are set. For example, name "A", manager "B" and phone "123"
                        // give "我的AB(123)". Otherwise the header keeps its previous text.
                        if (areaItem.name != "0" && areaItem.manager != "0" && areaItem.manager_phone != "0")
                        {
                            lbl_cus_name.Text = "我的" + areaItem.name + areaItem.manager + '(' + areaItem.manager_phone + ')';
                        }
                    }
                    

                });
               

                // If the worker is already running, this reply starts nothing and relies on that
                // run's completion to switch the body.
                if (!bgWorker.IsBusy)
                    bgWorker.RunWorkerAsync();
            }
            //获取当前签单
            else if (entity.Id == (int)SessionKeys.CURRSIGNS_SESSION_KEY)
            {
                this.InvokeEx(f =>
                {
                    // Item1 is the list of current signs. An empty list still creates an empty
                    // view so the tab has something to show, and label1 reports that there are
                    // none.
                    if (DataProxy.GetIntance().CurrSigns.Item1.Count == 0)
                    {
                        this.currentInfo = new PersonalCenterCurrentInfo();
                        currentInfo.Visible = true;
                        currentInfo.Dock = DockStyle.Fill;
                        // The new view is parked in bgPanel1. changeToCurrentInfo later adds it to
                        // bodyPanel, and WinForms moves a control out of its old parent when it is
                        // added to a new one.
                        bgPanel1.Controls.Add(currentInfo);
                        label1.Text = "您当前暂无签单";
                    }
                    else
                    {
                        // Item1 and Item2 of CurrSigns are passed to the view as they are.
                        this.currentInfo = new PersonalCenterCurrentInfo(DataProxy.GetIntance().CurrSigns.Item1, DataProxy.GetIntance().CurrSigns.Item2);
                        currentInfo.Visible = true;
                        currentInfo.Dock = DockStyle.Fill;
                        bgPanel1.Controls.Add(currentInfo);

                    }
                });
                if (!bgWorker.IsBusy)
                    bgWorker.RunWorkerAsync();
            }
            //更新第三方配置回调
            else if (entity.Id == (int)SessionKeys.UPDATE_THIRD_GAME_CONFIG)
            {
                ((BroadGoalComponents.PlatFormBase)DataProxy.GetIntance().MainForm).InvokeEx(f =>
                {
                    // This lambda runs through the main form's InvokeEx, cast to PlatFormBase, not
                    // through this form's.
                    if (result)
                    {
                        MessageBoxEx.Show("账号配置修改成功！");
                    }
                    else
                    {
                        MessageBoxEx.Warning(Common.TipsHelper.UnAuthHandle(ex.Message, "修改第三方账号时发生异常！"));
                    }
                });
            }
            //退签回调
            else if ((int)TEvent.WITHDRAW_SIGN == entity.Id)
            {
                this.InvokeEx(f =>
                {
                    if (result)
                    {
                        // After the success message, six requests go out again, including
                        // QueryHistory with 1 and 5 and the two game queries, so the labels and
                        // sign views get fresh replies through CallBack.
                        MessageBoxEx.Show("退签成功");                    
                        //获取回话人员信息               
                        DataProxy.GetIntance().CusInfos(CallBack);                      
                        DataProxy.GetIntance().CusInvitedCode(CallBack);                       
                        DataProxy.GetIntance().QueryCurrent(CallBack);
                        DataProxy.GetIntance().QueryHistory(CallBack, 1, 5);
                        DataProxy.GetIntance().FindGameInfo(CallBack);
                        DataProxy.GetIntance().GetBindGames(CallBack);

                    }
                    else
                    {
                        MessageBoxEx.Warning(Common.TipsHelper.UnAuthHandle(ex.Message, "退签失败！"));
                    }
                });

            }
            else if (entity.Id == (int)TEvent.QUERY_HISTORY)
            {
                this.InvokeEx(f =>
                {
                    // Item1 is a count and Item2 the rows. With a zero count no history view is
                    // built, so historyInfo keeps its previous value or stays null.
                    if (DataProxy.GetIntance().HistorySigns.Item1 > 0)
                    {
                     
                        this.historyInfo = new PersonalCenterHistoryInfo(DataProxy.GetIntance().HistorySigns.Item2);
                        historyInfo.Visible = true;
                        historyInfo.Dock = DockStyle.Fill;
                        bgPanel1.Controls.Add(historyInfo);
                        // Item3 chooses the caption from the bag type. Any other value leaves
                        // label4 with the text it already had.
                        switch (DataProxy.GetIntance().HistorySigns.Item3)
                        {
                            case NodeDowload.Common.TEnumBagType.BAG_KEY:
                                historyInfo.label4.Text = "本宝签单";
                                break;
                            case NodeDowload.Common.TEnumBagType.FREE_KEY:
                                historyInfo.label4.Text = "分享签单";
                                break;
                            case NodeDowload.Common.TEnumBagType.DIST_KEY:
                                historyInfo.label4.Text = "公司签单";
                                break;
                        }
                    }
                    else
                    {
                        label1.Text = "您暂无近期签单";
                    }

                });
                // This is the same guard as in the other branches: a reply that arrives while the
                // worker runs does not start a second run.
                if (!bgWorker.IsBusy)
                    bgWorker.RunWorkerAsync();
            }

                //更新密码回调
            else if ((int)TEvent.UPDATE_PWD == entity.Id)
            {
                this.InvokeEx(f =>
                {
                    // The password dialog opens whatever the outcome. Only its Tag differs, and it
                    // is set to the value of result.
                    if (result)
                    {
                        UpdatePwdForm form = new UpdatePwdForm(this);
                        form.Tag = true;
                        form.ShowDialog();
                        form.Close();
                    }
                    else
                    {
                        UpdatePwdForm form = new UpdatePwdForm(this);
                        form.Tag = false;
                        form.ShowDialog();
                        form.Close();
                    }
                });
            }
                //更新手机号回调
            else if ((int)TEvent.UPDATE_PHONE == entity.Id)
            {
                this.InvokeEx(f =>
                {
                    if (result)
                    {
                        MessageBoxEx.Show("更新手机啊号成功！");
                        // A changed phone number closes the whole centre instead of refreshing its
                        // labels.
                        this.Close();
                    }
                    else
                    {
                        MessageBoxEx.Warning(Common.TipsHelper.UnAuthHandle(ex.Message, "更新手机号失败!"));
                    }
                });
            }
        }


        //手机号码修改
        private void phoneNumBtn_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as its argument, and the using block disposes it once
            // ShowDialog returns.
            using (updatePhoneNumForm form = new updatePhoneNumForm(this))
            {
                form.ShowDialog();
            }

        }

        //密码修改
        private void pwdBtn_Click(object sender, EventArgs e)
        {
            // The typed password is sent with the login name through LoginPwd, and its reply
            // reaches CallBack. If the box is cancelled nothing is sent, and the box is disposed
            // either way.
            InputBoxForm inputBox = new InputBoxForm("请输入密码", false);
            if (inputBox.ShowDialog() == DialogResult.OK)
            {
                DataProxy.GetIntance().LoginPwd(CallBack, DataProxy.GetIntance().CusInfo.LoginName, inputBox.InputResult);
            }
            inputBox.Dispose();
        }

        //密保修改
        public void updatePwd()
        {
            // UpdatePwdForm calls this after a successful change. All three labels are rewritten
            // from CusInfo, and the password label is always masked as five asterisks.
            this.phoneNumLbl.Text = DataProxy.GetIntance().CusInfo.PhoneNum;
            this.invitedCodeLbl.Text = DataProxy.GetIntance().CusInfo.ChargeCode;
            this.loginPwdLbl.Text = "*****";
        }

        public void updatePhone()
        {
            // A null or whitespace-only number leaves the current label text in place.
            if (DataProxy.GetIntance().CusInfo.PhoneNum != null && DataProxy.GetIntance().CusInfo.PhoneNum.Trim().Length > 0)
                this.phoneNumLbl.Text = DataProxy.GetIntance().CusInfo.PhoneNum;
        }

        #region 邀请码变更
        //变更邀请码
        private void invitedCode_Click(object sender, EventArgs e)
        {
            // The dialog is opened with this form as its parent. After a successful change,
            // UpdateInvitedCodeForm calls updateChargeCode and then updateArea on it.
            UpdateInvitedCodeForm form = new UpdateInvitedCodeForm(this);
            form.ShowDialog();
            form.Close();
        }

        public void updateChargeCode()
        {
            // Only the invite-code label changes here. The area label and the header follow when
            // the CusInfos reply requested by updateArea reaches CallBack.
            this.invitedCodeLbl.Text = DataProxy.GetIntance().CusInfo.ChargeCode;
        }
        #endregion

        //用户区域
        private void userAreaBtn_Click(object sender, EventArgs e)
        {
            // The area dialog gets this form as its argument, runs modally, and is disposed once
            // it closes.
            PersonalCenterAreaFrm form = new PersonalCenterAreaFrm(this);
            form.ShowDialog();
            form.Dispose();
        }

        private void btn_history_current_Click(object sender, EventArgs e)
        {
            // changeToCurrentInfo and changeToHistoryInfo set this exact colour. With any other
            // foreground colour a click does nothing.
            if (btn_history_current.ForeColor != Color.FromArgb(64, 64, 64)) return;
            try
            {
                // Any exception from the dialog, the table building or the file writing is caught
                // at the end of the method and reported as a generic export failure.
                using (DoubleSaveFileDialog fileDialog=new DoubleSaveFileDialog())
                {
                    fileDialog.OfficeExcel=DoubleSaveFileDialog.OfficeType.XLS;
                    fileDialog.CheckPathExists = true;
                    fileDialog.Filter = "文本文件(*.xls)|*.xls";
                    fileDialog.Multiselect = false;
                    fileDialog.DefaultExt = "xls";
                    // The view shown in bodyPanel decides the tag. For example, "我的X" with the
                    // current view gives "我的X(当前)签单回报".
                    fileDialog.FileName = string.Format("{0}({1})签单回报", this.lbl_cus_name.Text, bodyPanel.Controls[0] == historyInfo ? "历史" : "当前");
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        XlsCore xls = new XlsCore();

                        // tag_row holds the row count of the exported view's layout and later
                        // offsets the logo's third value. It stays 1 when no table is appended.
                        int tag_row = 1;
                        // The view shown in bodyPanel decides which rows are exported.
                        if (historyInfo != null && bodyPanel.Controls[0] == historyInfo)
                        {
                            tag_row = historyInfo.tableLayoutPanel2.RowCount;
                            XlsCore.ListToDat[] listToDats = XlsCore.TransListVToDat(this.historyInfo.datas);
                            xls.AppendToDat(XlsCore.XlsDataType.TABLE, XlsCore.TransListToTable(this.historyInfo.listColumns,
                                listToDats,
                                
                            1, -1,2+historyInfo.tableLayoutPanel2.RowCount));
                        }
                        else if (this.currentInfo != null && currentInfo.Visible)
                        {
                            // A current view that shows panel1 while DgvCur is hidden ends the
                            // export quietly: no file is written and no message appears.
                            if (currentInfo.panel1.Visible && !currentInfo.DgvCur.Visible)
                            {
                                return;
                            }
                            // The table is built from the view's column list and data rows. The
                            // last argument is 2 plus the layout row count, for example 5 for a
                            // 3-row layout.
                            tag_row = currentInfo.LayoutMain.RowCount;
                            XlsCore.ListToDat[] listToDats = XlsCore.TransListVToDat(this.currentInfo.datas);
                            xls.AppendToDat(XlsCore.XlsDataType.TABLE, XlsCore.TransListToTable(this.currentInfo.listColumns,
                                listToDats,
                               1, -1,2+currentInfo.LayoutMain.RowCount));
                        }

                        // After the table come a blank, the title with the view tag, a blank, the
                        // export time, a blank, the title style and then the logo, in that order.
                        xls.AppendToDat(XlsCore.XlsDataType.SPACE, null);

                        xls.AppendToDat(XlsCore.XlsDataType.TITLE, string.Format("{0}({1})签单回报", this.lbl_cus_name.Text, bodyPanel.Controls[0] == historyInfo ? "历史" : "当前"));
                        xls.AppendToDat(XlsCore.XlsDataType.TITLE, "");
                        xls.AppendToDat(XlsCore.XlsDataType.TITLE, string.Format("导出时间:{0}",System.DateTime.Now));
                        xls.AppendToDat(XlsCore.XlsDataType.TITLE, "");

                        //平台支持信息
                        xls.AppendToDat(XlsCore.XlsDataType.STYLE,CustomerSheetStyle.TITLE);//样式设置
                        // The logo's third value is 10 + tag_row as text, so a 3-row layout gives
                        // "13".
                        xls.AppendToDat(XlsCore.XlsDataType.IMG, new string[] { EVROVEL.Main.Login.Default_Logo
                            , "2"
                            , (10 + tag_row).ToString() });
                        xls.AppendToDat(XlsCore.XlsDataType.TITLE, "");

                        // An existing file is deleted first. If it is open elsewhere the delete
                        // throws, the user is told to close it, and nothing is written.
                        if (File.Exists(fileDialog.FileName))
                        {
                            try
                            {
                                File.Delete(fileDialog.FileName);
                            }
                            catch (Exception ex)
                            {
                                MessageBoxEx.ShowDanger("文件正在被使用，请先关闭文件！");
                                return;
                            }
                        }

                        xls.WriteFile(fileDialog.FileName);

                        if (MessageBox.Show("导出成功，是否打开文本文件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // On Unix the path goes to xdg-open inside quotes so that a path with
                            // spaces stays one argument. Elsewhere the file is started directly
                            // and opens in the program associated with it.
                            Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + fileDialog.FileName + "\"") : new ProcessStartInfo(fileDialog.FileName));
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                this.InvokeEx(f =>
                    MessageBoxEx.ShowDanger("导出失败！")
                );
                return;
            }

        }       

        //转换到加载界面
        private void changeToLoading()
        {
            // The body is emptied and a new loading view is added. The field then points to the
            // new LoadingFrm, whose spinner stays hidden.
            this.bodyPanel.Controls.Clear();
            this.loadingFrm = new LoadingFrm("个人中心");
            loadingFrm.TopLevel = false;
            loadingFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            bodyPanel.Controls.Add(loadingFrm);
            loadingFrm.Visible = true;
            loadingFrm.pictureBox1.Visible = false;
            loadingFrm.label1.Text = "(加载中..)";

        }

        //转换到当前签单信息
        private void changeToCurrentInfo()
        {
            this.currentInfo.Visible = true;
            this.currentInfo.Dock = DockStyle.Fill;
            // Clearing first leaves currentInfo as the only child, so bodyPanel.Controls[0] in the
            // export handler is this view and the export uses the "当前" tag.
            bodyPanel.Controls.Clear();

            // These settings mark the export label as active, and btn_history_current_Click checks
            // this exact colour before it exports.
            this.btn_history_current.ForeColor = Color.FromArgb(64,64,64);
            this.btn_history_current.Enabled = true;
            this.btn_history_current.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_history_current.Text = "导出签单当前回报";

            bodyPanel.Controls.Add(currentInfo);
        }

        //转换到历史签单信息
        private void changeToHistoryInfo()
        {
            this.historyInfo.Visible = true;
            this.historyInfo.Dock = DockStyle.Fill;
            // As with the current view, the history view ends up as Controls[0]. The export
            // handler compares that with historyInfo to choose the history rows and the "历史" tag.
            bodyPanel.Controls.Clear();
            this.btn_history_current.ForeColor = Color.FromArgb(64, 64, 64);
            this.btn_history_current.Enabled = true;
            this.btn_history_current.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_history_current.Text = "导出签单历史回报";
            bodyPanel.Controls.Add(historyInfo);
        }

        /// <summary>
        /// 后台线程加载结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // SelectedIndex 0 maps to loading, 1 to current and 2 to history. Any other index,
            // or a view not created yet (its reply has not come, or there is no history), leaves
            // the body unchanged.
            switch (personInfo.SelectedIndex)
            {
                case 0:
                    changeToLoading();
                    break;
                case 1:
                    if (currentInfo != null) changeToCurrentInfo();
                    break;
                case 2:
                    if (historyInfo != null) changeToHistoryInfo();
                    break;
            }
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sleep is the only work done here. It runs on a pool thread, so the form stays
            // responsive until the completion handler switches views.
            System.Threading.Thread.Sleep(1000);
        }

        private void btn_looked_sign_Click(object sender, EventArgs e)
        {
            // The login name is escaped for the query string, and a null name becomes an empty
            // string.
            var url = string.Format("{0}/web/signInfo?loginname={1}", EVROVEL.Main.WebServiceClient.WebServiceType.BaseUrl, Uri.EscapeDataString(DataProxy.GetIntance().CusInfo.LoginName ?? string.Empty));
            // Mono can't hand a URL to the desktop's browser itself, so on Unix xdg-open opens it.
            System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", url) : new ProcessStartInfo(url));
        }

        public void updateArea()
        {
            // Requests the customer info again. The CUSINFO branch of CallBack then refreshes the
            // labels, area name and header, and starts bgWorker if it is idle.
            DataProxy.GetIntance().CusInfos(CallBack);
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
