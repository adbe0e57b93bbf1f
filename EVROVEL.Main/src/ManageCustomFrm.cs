/*
 * Stored customers are filtered by name into a view list that the pager splits into grid pages,
 * and each grid action maps a row back to that list by page offset plus row index. Imports arrive
 * as a DataTable through the shared CommandInvoker's import event and are merged by customer name.
 * Sync checks each tax number with a remote service, saves changed fields and gives those rows a
 * modify link that starts an asynchronous upload. Export and delete write the checked rows to an
 * .xls file; delete does this before confirming, then only flags rows.
 */
using BroadGoalComponents;
using BroadGoalComponents.BGControls.Buttons;
using BroadGoalComponents.MessageBox;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;
using EVROVEL.Application.InvoiceModule;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Infrastructure.Observer;
using EVROVEL.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class ManageCustomFrm : BroadGoalComponents.PlatFormBase
    {
        /// <summary>
        /// Holds every loaded customer; search always filters from this list.
        /// </summary>
        private List<PLATFORM_CUSTOM> allCustoms;
        /// <summary>
        /// Holds the non-deleted customers that match the search text, in display order. Grid rows
        /// index into it as PageIndex * PageSize + row index, so it has to match the pager's
        /// source, which search keeps in step.
        /// </summary>
        private List<PLATFORM_CUSTOM> viewCustoms;

        /// <summary>
        /// Set in Load to the shared CommandInvoker instance and used by btnImport_Click.
        /// </summary>
        CommandInvoker invoker = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private BroadGoalComponents.BGControls.Buttons.BGButtonFirst btnsynchro;
        private BroadGoalComponents.BGControls.Buttons.BGButtonThird btnImport;
        private BroadGoalComponents.BGControls.Buttons.BGButtonThird btnDel;
        private BroadGoalComponents.BGControls.BGSelectTextBox txtSearch;
        private BroadGoalComponents.BGControls.BGDataGridView dgvMain;
        private BroadGoalComponents.BGControls.Buttons.BGMoreFuncButton bgMoreFuncButton1;
        private BroadGoalComponents.BGControls.Buttons.BGButton btnExportSelect;
        private BroadGoalComponents.BGControls.Buttons.BGButton btnExportAll;
        private BroadGoalComponents.BGControls.Page.BGPagination uipageMain;
        private BroadGoalComponents.BGControls.BGPanel bgPanel1;
        private System.Windows.Forms.Label label2;
        private BroadGoalComponents.BGControls.Buttons.BGCloseButton CloseBtn;
        private BroadGoalComponents.BGControls.BGDataGridViewCheckBoxColumn bgDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private EVROVEL.Controls.MyControl.DataGridViewOperationColumn dataGridViewOperationColumn1;
        private BroadGoalComponents.BGControls.BGDataGridViewCheckBoxColumn CheckColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusnameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxnoColumn;
        private EVROVEL.Controls.MyControl.DataGridViewOperationColumn OperatorColumn;

        #region 构造

        public ManageCustomFrm()
        {
            InitializeComponent();
        }

        private void ManageCustomFrm_Load(object sender, EventArgs e)
        {
            try
            {
                this.ParentForm = MainFrm.Current;

                this.CloseBtn.Visible = this.IsDialog;

                this.updateUI();

                btnsynchro.Visible = true;

                //page

                this.uipageMain.PageChanged -= new BroadGoalComponents.BGControls.Page.PageChangedEvent(uipageMain_PageChanged);

                // The PageChanged handler is detached while the page index is reset and the first
                // data is loaded, so page events raised during setup are not handled here. It is
                // attached again afterwards.
                this.uipageMain.PageIndex = 0;

                // allCustoms, viewCustoms and the search input come from three separate
                // GetCustomList calls, and search then replaces viewCustoms with its filtered
                // list.
                this.allCustoms = CustomApp.Instance.GetCustomList();
                this.viewCustoms = CustomApp.Instance.GetCustomList();

                this.search(CustomApp.Instance.GetCustomList());

                this.uipageMain.PageChanged += new BroadGoalComponents.BGControls.Page.PageChangedEvent(uipageMain_PageChanged);

                invoker = CommandInvoker.Instance;

                // Subscribed on the shared invoker; CloseBtn_Click removes it again.
                invoker.ImportSuccessEvent += new EventHandler(Command_ImportSuccessEvent);
                
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }


        private void btnsynchro_Click(object sender, EventArgs e)
        {
            this.UpdateCustomerByUser();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled during the import command and re-enabled by finally, whether or not the
                // command throws.
                this.btnImport.Enabled = false;

                invoker.CallReflection<ImportCustomCommand>();
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
            finally
            {
                this.btnImport.Enabled = true;
            }
        }
        /// <summary>
        /// Merges imported rows into the stored customers by customer name. Column 0 is ignored;
        /// columns 1 to 6 hold JSON-encoded strings for name, address, phone, bank, bank account
        /// and tax number. A name already stored keeps its ID and is updated; a new name is
        /// inserted.
        /// </summary>
        void Command_ImportSuccessEvent(object sender, EventArgs e)
        {
            DataTable dt = null;
            try
            {
                dt = sender as DataTable;

                if (dt == null || dt.Rows.Count == 0) return;

                List<PLATFORM_CUSTOM> insertList = new List<PLATFORM_CUSTOM>();
                List<PLATFORM_CUSTOM> updateList = new List<PLATFORM_CUSTOM>();

                List<PLATFORM_CUSTOM> oldList = CustomApp.Instance.GetCustomList();

                foreach (DataRow row in dt.Rows)
                {
                    if (row == null) continue;
                    // A row without column 1 is skipped because the name is the match key.
                    if (row[1] == null) continue;

                    PLATFORM_CUSTOM custom = new PLATFORM_CUSTOM();

                    custom.BUSINESSTYPE = "0";
                    custom.CREATEUSERID = UserInfoHelper.GetUserInfo().USERID;
                    custom.CREATETIME = System.DateTime.Now;

                    // Cell values are JSON string literals, so the text includes its quotes.
                    // Example: a cell holding "abc" with quotes decodes to abc.
                    custom.CUSNAME = JsonConvert.DeserializeObject<String>(row[1].ToString());
                    
                    if (row[2] != null) custom.CUSADDR = JsonConvert.DeserializeObject<String>(row[2].ToString());
                    if (row[3] != null) custom.CUSTEL = JsonConvert.DeserializeObject<String>(row[3].ToString());
                    if (row[4] != null) custom.CUSBANK = JsonConvert.DeserializeObject<String>(row[4].ToString());
                    if (row[5] != null) custom.CUSBANKNO = JsonConvert.DeserializeObject<String>(row[5].ToString());
                    if (row[6] != null) custom.TAXNO = JsonConvert.DeserializeObject<String>(row[6].ToString());

                    var old = oldList.Where(s => s.CUSNAME == custom.CUSNAME).FirstOrDefault();

                    if (old != null)
                    {
                        custom.ID = old.ID;
                        updateList.Add(custom);
                    }
                    else
                    {
                        insertList.Add(custom);
                    }
                }

                // Stored customers that the import does not mention are added unchanged to
                // updateList, so UpdateCustom receives the whole set. Example: stored A and B with
                // an import of B and C gives an insert of C and an update of B (imported values)
                // plus A (as stored).
                foreach (var old in oldList)
                {
                    if (insertList.Any(s => s.CUSNAME == old.CUSNAME) || updateList.Any(s => s.CUSNAME == old.CUSNAME))
                    {
                        continue;
                    }

                    updateList.Add(old);
                }

                if (!(insertList.Count <= 0))
                {
                    CustomApp.Instance.SaveCustom(insertList);
                }

                if (!(updateList.Count <= 0))
                {
                    CustomApp.Instance.UpdateCustom(updateList);
                }

                // The grid is rebuilt from a fresh load rather than from the merged lists.
                this.allCustoms = CustomApp.Instance.GetCustomList();

                this.search(this.allCustoms);
            }
            catch (Exception ex)
            {
                BGMsgBox.ShowError(ex.Message);
                Logger.Error(this.GetType(), ex);
            }
            finally
            {
                if (dt != null)
                {
                    dt = null;
                }
            }
        }

        #region 导出

        private void btnExportAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The check column is hidden while the export runs and shown again when
                // GetExportFile returns, whether it reports success or not.
                this.CheckColumn.Visible = false;

                DataTable dt = this.getExportTable();

                if (!GetExportFile(dt, "客户档案.xls", this.声明, null))
                {
                    this.CheckColumn.Visible = true;
                    return;
                }

                this.CheckColumn.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }

        private void btnExportSelect_Click(object sender, EventArgs e)
        {
            List<PLATFORM_CUSTOM> selectCustoms = new List<PLATFORM_CUSTOM>();

            // Only checked rows on the current page are collected, and each maps to viewCustoms by
            // the page offset. Example: page size 20, PageIndex 2 and row 3 give index 43.
            foreach (DataGridViewRow row in this.dgvMain.Rows)
            {
                bool check = (bool)row.Cells["CheckColumn"].Value;
                if (!check) continue;

                int rowIndex = this.uipageMain.PageIndex * this.uipageMain.PageSize + row.Index;

                PLATFORM_CUSTOM selectCustom = this.viewCustoms[rowIndex];

                selectCustoms.Add(selectCustom);
            }

            if (selectCustoms == null || selectCustoms.Count == 0)
            {
                return;
            }

            try
            {
                this.CheckColumn.Visible = false;

                DataTable dt = this.getExportTable(selectCustoms);

                if (!GetExportFile(dt, "指定客户档案.xls", this.声明, null))
                {
                    this.CheckColumn.Visible = true;
                    return;
                }

                this.CheckColumn.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }

        #endregion 导出

        /// <summary>
        /// Deleting only sets a flag: checked customers get DELETEFLAG = 1 and the whole list is
        /// written back. Before the question, the selection is exported to a file, and declining or
        /// failing that export cancels the delete. An exception while exporting is only reported,
        /// and the question still follows.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            List<PLATFORM_CUSTOM> selectCustoms = new List<PLATFORM_CUSTOM>();

            foreach (DataGridViewRow row in this.dgvMain.Rows)
            {
                bool check = (bool)row.Cells["CheckColumn"].Value;
                if (!check) continue;

                int rowIndex = this.uipageMain.PageIndex * this.uipageMain.PageSize + row.Index;

                PLATFORM_CUSTOM selectCustom = this.viewCustoms[rowIndex];

                selectCustoms.Add(selectCustom);
            }

            if (selectCustoms == null || selectCustoms.Count == 0)
            {
                return;
            }

            try
            {
                this.CheckColumn.Visible = false;

                DataTable dt = this.getExportTable(selectCustoms);

                if (!GetExportFile(dt, "删除过的客户档案.xls", this.声明, null))
                {
                    this.CheckColumn.Visible = true;
                    return;
                }

                this.CheckColumn.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }

            // Only a return value of 1 from ShowQuestion goes on to delete; any other answer
            // leaves the data untouched.
            int result = BGMsgBox.ShowQuestion("确定要删除选中客户档案吗？一经删除数据不可恢复！");

            if (result != 1)
            {
                return;
            }

            try
            {
                List<PLATFORM_CUSTOM> deleteCustoms = new List<PLATFORM_CUSTOM>();

                // The selection is read from the grid again after the dialog, using the same
                // row-to-view mapping.
                foreach (DataGridViewRow row in this.dgvMain.Rows)
                {
                    bool check = (bool)row.Cells["CheckColumn"].Value;
                    if (!check) continue;

                    int rowIndex = this.uipageMain.PageIndex * this.uipageMain.PageSize + row.Index;

                    PLATFORM_CUSTOM selectCustom = this.viewCustoms[rowIndex];

                    deleteCustoms.Add(selectCustom);
                }

                if (deleteCustoms != null)
                {
                    // The flags are set on a freshly loaded full list, matched by ID, and
                    // UpdateCustom receives that whole list rather than only the deleted rows.
                    var allcustom = CustomApp.Instance.GetCustomList();

                    deleteCustoms.ForEach(s =>
                    {
                        var custom = allcustom.Where(p => p.ID == s.ID).FirstOrDefault();

                        if (custom != null) custom.DELETEFLAG = 1;
                    });

                    CustomApp.Instance.UpdateCustom(allcustom);

                    // The view is rebuilt without flagged rows; search would drop them anyway by
                    // DELETEFLAG.
                    var all = allcustom.Where(s => s.DELETEFLAG != 1).ToList();

                    this.allCustoms = all;
                    this.search(all);
                }

                BGMsgBox.ShowInformation("删除成功");
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }
        #region 查询
        /// <summary>
        /// All three search triggers filter the full list, not the current view, so clearing the
        /// text brings back every customer.
        /// </summary>
        private void txtSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue != 13) return;

            search(allCustoms);
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            search(allCustoms);
        }

        private void txtSearch_ClickImageEvent(object sender, EventArgs e)
        {
            search(allCustoms);
        }
        #endregion

        /// <summary>
        /// Opens the edit form for the double-clicked customer; when it reports success, the list
        /// is reloaded and filtered again. Clicks on headers give a negative row or column index
        /// and are ignored.
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvMain == null || this.dgvMain.Rows == null || this.dgvMain.Rows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                int rowIndex = this.uipageMain.PageIndex * this.uipageMain.PageSize + e.RowIndex;

                if (rowIndex < 0)
                {
                    return;
                }

                PLATFORM_CUSTOM selectCustom = this.viewCustoms[rowIndex];

                EditCustomForm frm = new EditCustomForm();
                frm.parentfrm = this;

                frm.CustomId = selectCustom.ID;

                frm.UpdateSuccessEvent += new EventHandler((sender1, e1) =>
                {
                    allCustoms = CustomApp.Instance.GetCustomList();
                    this.search(CustomApp.Instance.GetCustomList());
                });

                frm.Show();
            }
            catch (Exception ex)
            {
                Logger.Error(this.GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ);
            }
        }

        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvMain == null || this.dgvMain.Rows == null || this.dgvMain.Rows.Count == 0 || e.RowIndex < 0)
                {
                    return;
                }

                // Only the operation column reacts, and only when its cell text is non-empty,
                // which PageChanged sets for customers updated by sync. The upload then uses that
                // row's tax number and name.
                switch (this.dgvMain.Columns[e.ColumnIndex].Name)
                {
                    case "OperatorColumn":
                        if (String.IsNullOrEmpty((String)this.dgvMain.Rows[e.RowIndex].Cells[this.OperatorColumn.Name].Value))
                        {
                            return;
                        }

                        UploadClick("modifyCustomer", this.dgvMain.Rows[e.RowIndex].Cells["TaxnoColumn"].Value.ToString(), this.dgvMain.Rows[e.RowIndex].Cells["CusnameColumn"].Value.ToString());

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(this.GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ);
            }
        }

        /// <summary>
        /// Fills the grid for one page. pageIndex is zero-based, so iBeginIndex equals pageIndex *
        /// count. For pageIndex 2 and count 10, rows come from viewCustoms 20 to 29 and are
        /// numbered 21 to 30, and the loop stops early on a short last page. The cells are
        /// checkbox, sequence number, ID, name, tax number and an operation text that is 修改 for IDs
        /// in updateIds.
        /// </summary>
        private void uipageMain_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            try
            {
                if (this.viewCustoms == null)
                {
                    return;
                }

                this.dgvMain.Rows.Clear();

                int index = pageIndex + 1;

                int iBeginIndex = (index - 1) * count;

                for (int i = iBeginIndex; i < this.viewCustoms.Count && i < iBeginIndex + count; i++)
                {
                    PLATFORM_CUSTOM custom = this.viewCustoms[i];

                    if (updateIds != null && updateIds.Contains(custom.ID))
                    {
                        this.dgvMain.Rows.Add(false, (i + 1).ToString(), custom.ID, custom.CUSNAME, custom.TAXNO, "修改");
                    }
                    else
                    {
                        this.dgvMain.Rows.Add(false, (i + 1).ToString(), custom.ID, custom.CUSNAME, custom.TAXNO, "");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }

        private void dgvMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (this.dgvMain == null || this.dgvMain.Rows == null || this.dgvMain.Rows.Count == 0)
                {
                    return;
                }

                if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Return)
                {
                    return;
                }

                // NOwKayRowIndex is treated as a row on the current page and turned into an index
                // in viewCustoms by adding the page offset.
                int rowIndex = this.dgvMain.NOwKayRowIndex;

                if (rowIndex < 0)
                {
                    return;
                }
                rowIndex += this.uipageMain.PageIndex * this.uipageMain.PageSize;

                PLATFORM_CUSTOM selectCustom = this.viewCustoms[rowIndex];

                EditCustomForm frm = new EditCustomForm();
                frm.parentfrm = this;
                frm.CustomId = selectCustom.ID;

                frm.UpdateSuccessEvent += new EventHandler((sender1, e1) =>
                {
                    allCustoms = CustomApp.Instance.GetCustomList();
                    this.search(CustomApp.Instance.GetCustomList());
                });
                frm.Show();
            }
            catch (Exception ex)
            {
                Logger.Error(GetType(), ex);
                BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ, this);
            }
        }
        #endregion 查询

        #region Method


        /// <summary>
        /// Builds a DataTable with one string column per name; a null array yields a table with no
        /// columns.
        /// </summary>
        public DataTable CreateTable(string[] tableCol)
        {
            DataTable table = new DataTable();
            if (tableCol == null)
            {
                return table;
            }

            foreach (string col in tableCol)
            {
                table.Columns.Add(new DataColumn(col));
            }

            return table;
        }

        #endregion

        /// <summary>
        /// Syncs every stored customer with the remote customer lookup. A System.Threading.Timer
        /// fires once after one second, with period -1 so it never repeats, and InvokeEx runs the
        /// whole loop on the UI thread while the loading form is shown. A code other than 0000
        /// stops the sync with the service message, except the reply for a tax number unknown to
        /// the service, which is skipped. Non-empty returned fields are copied, and the customer is
        /// saved through SaveToData.
        /// </summary>
        private void UpdateCustomerByUser()
        {
            LoadingFrm frm = new LoadingFrm();
            frm.Text = StringHandler.StringHelper.同期TIT;

            // 由于调用接口是异步，当调用完成时再去关闭
            Action action = () =>
            {
                // Each exit of the timer callback calls this once: the error return, the exception
                // path and the normal finish.
                frm.Visible = false;
                frm.Close();
                frm.Dispose();
            };

            TimeSpan time = new TimeSpan(0, 0, 1);
            // timer is declared before it is assigned so the callback can dispose the timer that
            // is running it.
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer((p) => this.InvokeEx(f =>
            {
                bool synced = true;
                try
                {
                    var list = CustomApp.Instance.GetCustomList();
                    
                    string[] taxNos = list.Select(s => s.TAXNO).ToArray();

                    int total = taxNos.Length; 

                    for (int i = 0; i < total; i++)
                    {
                        var result = EVROVEL.Application.ApplicationFactory.consumer.CustomerInfoEntryCheck(taxNos[i]);
                        if (result.code != "0000")
                        {
                            // This reply is treated as not found and skipped, so the sync keeps
                            // going instead of stopping.
                            if (result.msg == "输入的纳税人识别号、验证码在总局端信息不存在，请录入正确信息") continue;

                            action();

                            MessageBox.Show(result.msg);

                            timer.Dispose();

                            return;
                        }
                        else
                        {
                            if (result.data == null) continue;

                            // When a tax number is repeated, the first stored customer with that
                            // number is the one updated.
                            var old = list.Where(s => taxNos[i] == s.TAXNO).FirstOrDefault();

                            if (old != null)
                            {
                                bool isSave = false;

                                if (!String.IsNullOrEmpty(result.data.name))
                                {
                                    old.CUSNAME = result.data.name;
                                    isSave = true;
                                }
                                if (!String.IsNullOrEmpty(result.data.address))
                                {
                                    old.CUSADDR = result.data.address;
                                    isSave = true;
                                }
                                if (!String.IsNullOrEmpty(result.data.phone))
                                {
                                    old.CUSTEL = result.data.phone;
                                    isSave = true;
                                }
                                if (!String.IsNullOrEmpty(result.data.depositBank))
                                {
                                    old.CUSBANK = result.data.depositBank;
                                    isSave = true;
                                }
                                if (!String.IsNullOrEmpty(result.data.bankAccount))
                                {
                                    old.CUSBANKNO = result.data.bankAccount;
                                    isSave = true;
                                }

                                // The result is saved only when at least one field was non-empty.
                                // SaveToData then overwrites every field from the reply, with the
                                // bank fallbacks.
                                if (isSave)
                                {
                                    old.UPDATEUSERID = UserInfoHelper.GetUserInfo().USERID;
                                    old.UPDATETIME = System.DateTime.Now;

                                    SaveToData(new List<EVROVEL.Application.DTO.SyncCusRetEntity> { result.data });
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    Logger.Error(ex.Source, ex);
                    BGMsgBox.ShowError(StringHandler.StringHelper.タイエラ);
                    synced = false;
                }

                action();

                // After an exception the success message is skipped, but the reload and the new
                // filter still run.
                if (synced) BGMsgBox.ShowInformation(StringHandler.StringHelper.取引先同期OK);

                this.allCustoms = CustomApp.Instance.GetCustomList();

                search(this.allCustoms);

                timer.Dispose();
            }), null, (int)time.TotalMilliseconds, -1);

            frm.Show();
        }

        /// <summary>
        /// Writes each reply onto the stored customer with the same tax number and records its ID
        /// in updateIds, which PageChanged uses to show the modify link. Replies with no stored
        /// match are skipped, and UpdateCustom is called only when something matched.
        /// </summary>
        private void SaveToData(List<EVROVEL.Application.DTO.SyncCusRetEntity> rows)
        {
            List<PLATFORM_CUSTOM> updateList = new List<PLATFORM_CUSTOM>();

            try
            {
                var oldList = CustomApp.Instance.GetCustomList();

                foreach (EVROVEL.Application.DTO.SyncCusRetEntity data in rows)
                {
                    var old = this.getCustomByTaxnoFromList(data.taxNo, oldList);

                    if (old == null) continue;

                    this.CustomerInfoEntryToCustomEntity(data, old);

                    updateList.Add(old);

                    updateIds.Add(old.ID);
                }

                if (updateList.Count != 0)
                {
                    CustomApp.Instance.UpdateCustom(updateList);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (updateList != null)
                {
                    updateList.Clear();
                    updateList = null;
                }
            }
        }

        /// <summary>
        /// A linear search for the first customer whose tax number equals taxNo exactly. Customers
        /// without a tax number never match, and null is returned when none does.
        /// </summary>
        private PLATFORM_CUSTOM getCustomByTaxnoFromList(string taxNo, List<PLATFORM_CUSTOM> customs)
        {
            foreach (PLATFORM_CUSTOM custom in customs)
            {
                if (String.IsNullOrEmpty(custom.TAXNO)) continue;

                if (custom.TAXNO.Equals(taxNo))
                {
                    return custom;
                }
            }

            return null;
        }

        /// <summary>
        /// Overwrites all six fields, empty values included, then fills an empty bank name or
        /// account from bank and bankNo. Example: depositBank is empty and bank is set, so CUSBANK
        /// ends as bank.
        /// </summary>
        private void CustomerInfoEntryToCustomEntity(CustomerInfoEntry customerInfoEntry, PLATFORM_CUSTOM custom)
        {
            custom.UPDATEUSERID = UserInfoHelper.GetUserInfo().USERID;
            custom.UPDATETIME = System.DateTime.Now;

            custom.CUSNAME = customerInfoEntry.name;
            custom.CUSADDR = customerInfoEntry.address;
            custom.CUSTEL = customerInfoEntry.phone;
            custom.CUSBANK = customerInfoEntry.depositBank;
            custom.CUSBANKNO = customerInfoEntry.bankAccount;
            custom.TAXNO = customerInfoEntry.taxNo;

            custom.CUSBANK = String.IsNullOrEmpty(custom.CUSBANK) ? customerInfoEntry.bank : custom.CUSBANK;
            custom.CUSBANKNO = String.IsNullOrEmpty(custom.CUSBANKNO) ? customerInfoEntry.bankNo : custom.CUSBANKNO;
        }

        /// <summary>
        /// Starts an asynchronous upload of one customer's change. The request check and the
        /// authorization check must both pass, and the authorization dialog is disposed on either
        /// outcome. The arguments go through the shared invoker's executeUploadParams: the action
        /// DTO first, then options holding the customers with this tax number.
        /// </summary>
        private void UploadClick(string btnid, string code, string name)
        {
            //1.验证信息
            RequestCheckEntry checkEntry = EVROVEL.Application.InvoiceModule.UploadApp.Instance.CheckRequestInvoiceInfo(true);

            if (!checkEntry.Result)
            {
                return;
            }

            BroadGoalComponents.BGControls.BGProgressDialog msgDlg = null;

            if (!BGControlValidate.CheckAuthorMsg(out msgDlg))
            {
                if (msgDlg != null)
                {
                    msgDlg.Dispose();
                }

                return;
            }

            if (msgDlg != null)
            {
                msgDlg.Dispose();
            }

            // Looks up a control named after btnid inside BodyPanel, searching child controls too,
            // and disables it through Invoke.
            Button btn = this.BodyPanel.Controls.Find(btnid, true)[0] as Button;

            btn.Invoke((EventHandler)delegate
            {
                btn.Enabled = false;
            });

            EtaxSetInfo etaxSetInfo = UserInfoHelper.GetEtaxSetInfoByUserId();

            ActionArgsDTO dtoobj = new ActionArgsDTO();

            dtoobj.categoryNo = UploadApp.Instance.ConvertSeqNoTo2Str(Convert.ToInt32(etaxSetInfo.CATEGORYID));
            dtoobj.customCode = code;
            dtoobj.customName = name;

            string aguIdStr = null;

            // Any btnid other than modifyCustomer is sent as DELETE.
            if (btnid == "modifyCustomer")
            {
                dtoobj.methodType = "MODIFY";

                aguIdStr = "9";
            }
            else
            {
                dtoobj.methodType = "DELETE";

                aguIdStr = "10";
            }

            dtoobj.agentId = UploadApp.Instance.ConvertAgentIdTo4Str(Convert.ToInt32(etaxSetInfo.AGENTID));
            dtoobj.aguId = aguIdStr;

            ExecuteOptionsDTO optionsDTO = new ExecuteOptionsDTO();
            optionsDTO.uploadType = EnumUploadType.uploadCustom;
            optionsDTO.infoObj = this.allCustoms.Where(p => p.TAXNO == code).ToList();

            CommandInvoker invoker = CommandInvoker.Instance;
            invoker.executeUploadParams = new object[2];
            invoker.executeUploadParams[0] = dtoobj;
            invoker.executeUploadParams[1] = optionsDTO;

            // Removing before adding keeps exactly one CallBack subscription on the shared invoker
            // however often uploads start, because delegates to the same method on the same
            // instance compare equal.
            invoker.UploadSuccessDoingEvent -= new CommandInvoker.UploadCompletedEventHandler(CallBack);
            invoker.UploadSuccessDoingEvent += new CommandInvoker.UploadCompletedEventHandler(CallBack);

            invoker.uploadIsAsync = true;
            invoker.UploadParamOneOnly = false;

            invoker.CallReflection<UploadCommand>();
        }

        /// <summary>
        /// Handles upload completion. An error, or a result whose e is not a PLATFORM_CUSTOM, shows
        /// a generic failure; otherwise the part of subMsg before the first ^ is shown. Example:
        /// subMsg ok^42 displays ok.
        /// </summary>
        void CallBack(TEventEntity entity, bool success, Exception error)
        {
            Logger.Info(GetType(), "执行完成。");

            PLATFORM_CUSTOM p = entity.e as PLATFORM_CUSTOM;

            if (error != null)
            {
                Logger.Info(GetType(), "执行失败");
                BGMsgBox.ShowError("执行失败");
            }
            else
            {
                if (p != null)
                {
                    Logger.Info(GetType(), "执行成功");
                    BGMsgBox.ShowInformation(entity.subMsg.Split('^')[0]);
                }
                else
                {
                    Logger.Info(GetType(), "执行失败");

                    BGMsgBox.ShowError("执行失败");
                }
            }
        }
        #region 分页

        private void uipageMain_Click(object sender, EventArgs e)
        {
            // Puts the zero-based PageIndex in the go-to box.
            this.uitxtGoTo.Text = this.uipageMain.PageIndex + "";
        }

        /// <summary>
        /// Rebuilds viewCustoms from data, dropping rows with DELETEFLAG 1. When search text is
        /// present it also drops customers whose name is empty or does not contain the text, then
        /// hands the result to the pager. A null data leaves the view and the grid unchanged.
        /// </summary>
        private void search(List<PLATFORM_CUSTOM> data)
        {
            if (data == null)
            {
                return;
            }

            List<PLATFORM_CUSTOM> allCustomView = new List<PLATFORM_CUSTOM>();

            foreach (PLATFORM_CUSTOM custom in data)
            {
                if (custom.DELETEFLAG == 1) continue;

                if (!String.IsNullOrEmpty(this.txtSearch.Text))
                {
                    if (String.IsNullOrEmpty(custom.CUSNAME))
                    {
                        continue;
                    }

                    if (custom.CUSNAME.IndexOf(this.txtSearch.Text) <= -1)
                    {
                        continue;
                    }
                }

                allCustomView.Add(custom);
            }

            this.viewCustoms = allCustomView;

            this.uipageMain.SetPagingSource(this.viewCustoms, true);
        }

        /// <summary>
        /// Pages the same view list again after a page-size change.
        /// </summary>
        private void uipageMain_OnPageSizeChanged(object sender, EventArgs e)
        {
            this.uipageMain.SetPagingSource(this.viewCustoms, false);
        }
        #endregion
        /// <summary>
        /// Removes this form from the main window and detaches the import handler from the shared
        /// invoker, so later imports do not reach this disposed form, then disposes it.
        /// </summary>
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            MainFrm.Current.RemoveAssistUserControl(this.Name);

            CommandInvoker.Instance.ImportSuccessEvent -= new EventHandler(Command_ImportSuccessEvent);

            this.Dispose(true);
        }
    }
}
