/*
 * Looks up the device's authorization details when OK is pressed, fills the tax number and expiry
 * labels, stores the returned machine ID as JSON and publishes the expiry date through
 * NoticeHelper.EndDate. btnOK_Click wraps loadEnddate in disabling and re-enabling the button.
 * loadEnddate runs the device query inside Invoke while a wait dialog is shown, and each failing
 * check hides that dialog, shows an error and stops before anything is written. lbPath_Click
 * separately opens a timedigest file from the temp folder when it exists.
 */
using BroadGoalComponents.MessageBox;
using EVROVEL.Application;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Infrastructure.Observer;
using EVROVEL.Resources;
using Shadow;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class EndDateFrm : ShadowMain
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst btnOK;
        private System.Windows.Forms.Label skinLabel4;
        private System.Windows.Forms.Label skinLabel1;
        private System.Windows.Forms.Label skinLabel5;
        private BroadGoalComponents.BGControls.BGPanel skinPanel1;
        private System.Windows.Forms.Label skinLabel2;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton btnClose;
        private System.Windows.Forms.Label lbTaxno;
        private System.Windows.Forms.Label lbEnddate;
        private System.Windows.Forms.Label lbPath;

        public EndDateFrm()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button is disabled around the query. loadEnddate runs synchronously on the UI
        /// thread, so the button is enabled again only after every path in it has finished.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.btnOK.Enabled = false;

            this.loadEnddate();

            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// These are the signatures used to pass SetLabelText and SetLabelFontColor to
        /// Control.Invoke, which takes a Delegate plus an argument array.
        /// </summary>
        public delegate void SetLabelTextDelegate(Label label, string text);

        public delegate void SetLabelFontColorDelegate(Label label, Color color);

        /// <summary>
        /// Order matters here. Both labels are cleared first, so values from an earlier press never
        /// remain. The machine ID must be non-empty before the tax number is shown, then the start
        /// date and expiry date are checked, and the machine ID is saved and the expiry published
        /// only when all three are present. Every exit path, including both catch blocks, sets the
        /// wait dialog invisible, because no other step here hides it.
        /// </summary>
        private void loadEnddate()
        {
            Label labelPath = this.lbEnddate;
            Label labelTaxno = this.lbTaxno;

            labelPath.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { labelPath, "" });
            labelTaxno.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { labelTaxno,"" });

            LoadingFrm lbmodel = BGMsgBoxExt.LoadWaitShowDialog("システム情報を確認中...", System.Windows.Forms.Application.ProductName);

            try
            {
                this.Invoke(new Action(() =>
                {
                    // A null result or a false Result flag goes to the else branch, which logs and
                    // warns without touching the labels beyond the clearing done above.
                    QeuryAuthorResult result = GetTaxDevice.getDeviceInfo();

                     if (result != null && result.Result)
                    {
                        if (result.MachineID == null || result.MachineID == "")
                        {
                            lbmodel.Visible = false;
                            BGMsgBox.ShowError("機器識別IDの取得に失敗しました", System.Windows.Forms.Application.ProductName);
                            return;
                        }
                        else
                        {
                            // The tax number is shown as soon as the machine ID is known, so it
                            // stays visible even if a later date check fails.
                            labelTaxno.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { labelTaxno, result.TaxNo });
                        }
                        if (result.FlspDate == null || result.FlspDate == "")
                        {
                            lbmodel.Visible = false;
                            BGMsgBox.ShowError("利用開始日の取得に失敗しました", System.Windows.Forms.Application.ProductName);
                            return;
                        }
                        if (result.EnableDate == null || result.EnableDate == "")
                        {
                            lbmodel.Visible = false;
                            BGMsgBox.ShowError("权限到期日が確認できませんでした", System.Windows.Forms.Application.ProductName);
                            return;
                        }

                        try
                        {
                            if (String.IsNullOrEmpty(result.EnableDate))
                            {
                                BGMsgBox.ShowWarning("権限の有効期限が確認できませんでした");
                            }
                            else
                            {
                                labelPath.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { labelPath, result.EnableDate });
                            }

                            lbmodel.Visible = false;

                            // The machine ID is wrapped in an entry object, serialized to JSON and
                            // written under the key webAPITicketGroup in the file at
                            // LocalFileDic.machineIDPath.
                            NewMachineIDEntry entry = new NewMachineIDEntry();
                            entry.setID(result.MachineID);

                            WriteJson writejson = new WriteJson(LocalFileDic.machineIDPath);
                            writejson.WriteObjectToJsonFile("webAPITicketGroup", JsonHelper.JsonConvertObject(entry));

                            // This is set last, so NoticeHelper.EndDate only changes after the
                            // machine ID write has finished. An exception in the write jumps to
                            // the catch and leaves it unchanged.
                            NoticeHelper.EndDate = result.EnableDate;
                        }
                        catch (Exception ex)
                        {
                            lbmodel.Visible = false;
                            Logger.Error(GetType(), ex);
                            BGMsgBox.ShowError("権限の有効期限が確認できませんでした");
                        }
                    }
                    else
                    {
                        Logger.Error(GetType(), "権限の有効期限が確認できませんでした");

                        lbmodel.Visible = false;
                        BGMsgBox.ShowWarning("権限の有効期限が確認できませんでした");
                    }
                }));
            }
            catch (Exception ex)
            {
                lbmodel.Visible = false;
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError("権限の有効期限が確認できませんでした");
            }
        }
        /// <summary>
        /// Nothing happens when the timedigest file is absent from the temp folder.
        /// </summary>
        private void lbPath_Click(object sender, EventArgs e)
        {
            if (File.Exists(LocalFileDic.TempDicPath + "timedigest"))
            {
                // Mono can't hand a file to the desktop itself, so on Unix xdg-open opens it.
                System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + LocalFileDic.TempDicPath + "timedigest\"") : new System.Diagnostics.ProcessStartInfo(LocalFileDic.TempDicPath + "timedigest"));
            }
        }

        private void SetLabelText(Label label, string text)
        {
            label.Text = text;
        }

        private void SetLabelFontColor(Label label, Color color)
        {
            label.ForeColor = color;
        }
    }
}
