/*
 * On load, finds the customer whose ID is CustomId, shows its fields, or closes at once if none
 * matches. On save, writes the trimmed texts back to that same object and stores it with
 * CustomApp.UpdateCustom. It then adds the ID once to the parent's updateIds, raises
 * UpdateSuccessEvent and closes. CustomId must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BroadGoalComponents.MessageBox;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Main
{
    /// <summary>Edits one customer (CustomId) of the customer screen (parentfrm); UpdateSuccessEvent tells it once saved.</summary>
    public partial class EditCustomForm : BroadGoalComponents.PlatFormBase
    {
        private PLATFORM_CUSTOM custom;

        public ManageCustomFrm parentfrm;

        public string CustomId;

        public event EventHandler UpdateSuccessEvent;

        public EditCustomForm()
        {
            InitializeComponent();
        }

        private void EditCustomForm_Load(object sender, EventArgs e)
        {
            // Searches every customer, deleted ones included, so a deleted customer can still be
            // opened.
            custom = CustomApp.Instance.GetCustomList().FirstOrDefault(c => c.ID == CustomId);
            if (custom == null)
            {
                Close();
                return;
            }
            txtName.Text = custom.CUSNAME;
            txtAddr.Text = custom.CUSADDR;
            txtTel.Text = custom.CUSTEL;
            txtBank.Text = custom.CUSBANK;
            txtBankNo.Text = custom.CUSBANKNO;
            txtTaxNo.Text = custom.TAXNO;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required. Text made only of whitespace counts as empty, and nothing
            // is saved.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                BGMsgBox.ShowWarning("请输入客户名称。");
                return;
            }
            custom.CUSNAME = txtName.Text.Trim();
            custom.CUSADDR = txtAddr.Text.Trim();
            custom.CUSTEL = txtTel.Text.Trim();
            custom.CUSBANK = txtBank.Text.Trim();
            custom.CUSBANKNO = txtBankNo.Text.Trim();
            custom.TAXNO = txtTaxNo.Text.Trim();
            // Null when no user is logged in, because of ?.
            custom.UPDATEUSERID = UserInfoHelper.GetUserInfo()?.USERID;
            custom.UPDATETIME = DateTime.Now;
            CustomApp.Instance.UpdateCustom(new List<PLATFORM_CUSTOM> { custom });
            // Contains keeps one entry when the same customer is saved twice.
            if (parentfrm != null && !parentfrm.updateIds.Contains(custom.ID)) parentfrm.updateIds.Add(custom.ID);
            UpdateSuccessEvent?.Invoke(this, EventArgs.Empty);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
