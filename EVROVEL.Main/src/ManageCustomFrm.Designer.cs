namespace EVROVEL.Main
{
    partial class ManageCustomFrm
    {
        private BroadGoalComponents.BGControls.BGPanel BodyPanel;
        private System.Windows.Forms.Button modifyCustomer;
        private System.Windows.Forms.TextBox uitxtGoTo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BodyPanel = new BroadGoalComponents.BGControls.BGPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.CloseBtn = new BroadGoalComponents.BGControls.Buttons.BGCloseButton();
            this.txtSearch = new BroadGoalComponents.BGControls.BGSelectTextBox();
            this.btnsynchro = new BroadGoalComponents.BGControls.Buttons.BGButtonFirst();
            this.btnImport = new BroadGoalComponents.BGControls.Buttons.BGButtonThird();
            this.btnDel = new BroadGoalComponents.BGControls.Buttons.BGButtonThird();
            this.bgMoreFuncButton1 = new BroadGoalComponents.BGControls.Buttons.BGMoreFuncButton();
            this.bgPanel1 = new BroadGoalComponents.BGControls.BGPanel();
            this.btnExportAll = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.btnExportSelect = new BroadGoalComponents.BGControls.Buttons.BGButton();
            this.modifyCustomer = new System.Windows.Forms.Button();
            this.dgvMain = new BroadGoalComponents.BGControls.BGDataGridView();
            this.CheckColumn = new BroadGoalComponents.BGControls.BGDataGridViewCheckBoxColumn();
            this.IndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxnoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatorColumn = new EVROVEL.Controls.MyControl.DataGridViewOperationColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.uitxtGoTo = new System.Windows.Forms.TextBox();
            this.uipageMain = new BroadGoalComponents.BGControls.Page.BGPagination();
            this.BodyPanel.SuspendLayout();
            this.bgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            //
            // BodyPanel
            //
            this.BodyPanel.Controls.Add(this.bgPanel1);
            this.BodyPanel.Controls.Add(this.label1);
            this.BodyPanel.Controls.Add(this.CloseBtn);
            this.BodyPanel.Controls.Add(this.txtSearch);
            this.BodyPanel.Controls.Add(this.btnsynchro);
            this.BodyPanel.Controls.Add(this.btnImport);
            this.BodyPanel.Controls.Add(this.btnDel);
            this.BodyPanel.Controls.Add(this.bgMoreFuncButton1);
            this.BodyPanel.Controls.Add(this.modifyCustomer);
            this.BodyPanel.Controls.Add(this.dgvMain);
            this.BodyPanel.Controls.Add(this.label2);
            this.BodyPanel.Controls.Add(this.uitxtGoTo);
            this.BodyPanel.Controls.Add(this.uipageMain);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(1000, 630);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 14);
            this.label1.Name = "label1";
            this.label1.Text = "客户档案";
            //
            // CloseBtn
            //
            this.CloseBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CloseBtn.Location = new System.Drawing.Point(950, 10);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            //
            // txtSearch
            //
            this.txtSearch.Location = new System.Drawing.Point(20, 58);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(260, 28);
            this.txtSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.ClickImageEvent += new System.EventHandler(this.txtSearch_ClickImageEvent);
            //
            // btnsynchro
            //
            this.btnsynchro.Location = new System.Drawing.Point(300, 56);
            this.btnsynchro.Name = "btnsynchro";
            this.btnsynchro.Size = new System.Drawing.Size(90, 30);
            this.btnsynchro.Text = "同步";
            this.btnsynchro.Click += new System.EventHandler(this.btnsynchro_Click);
            //
            // btnImport
            //
            this.btnImport.Location = new System.Drawing.Point(400, 56);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 30);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            //
            // btnDel
            //
            this.btnDel.Location = new System.Drawing.Point(500, 56);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(90, 30);
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            //
            // bgMoreFuncButton1
            //
            this.bgMoreFuncButton1.DropDownControl = this.bgPanel1;
            this.bgMoreFuncButton1.Location = new System.Drawing.Point(600, 56);
            this.bgMoreFuncButton1.Name = "bgMoreFuncButton1";
            this.bgMoreFuncButton1.Size = new System.Drawing.Size(100, 30);
            this.bgMoreFuncButton1.Text = "导出 ▾";
            //
            // bgPanel1
            //
            this.bgPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bgPanel1.Controls.Add(this.btnExportAll);
            this.bgPanel1.Controls.Add(this.btnExportSelect);
            this.bgPanel1.Location = new System.Drawing.Point(600, 88);
            this.bgPanel1.Name = "bgPanel1";
            this.bgPanel1.Size = new System.Drawing.Size(100, 66);
            this.bgPanel1.Visible = false;
            //
            // btnExportAll
            //
            this.btnExportAll.Location = new System.Drawing.Point(2, 2);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(94, 29);
            this.btnExportAll.Text = "导出全部";
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            //
            // btnExportSelect
            //
            this.btnExportSelect.Location = new System.Drawing.Point(2, 33);
            this.btnExportSelect.Name = "btnExportSelect";
            this.btnExportSelect.Size = new System.Drawing.Size(94, 29);
            this.btnExportSelect.Text = "导出选中";
            this.btnExportSelect.Click += new System.EventHandler(this.btnExportSelect_Click);
            //
            // modifyCustomer (the upload of a changed customer, started from the grid's operation column)
            //
            this.modifyCustomer.Name = "modifyCustomer";
            this.modifyCustomer.Visible = false;
            //
            // dgvMain
            //
            this.dgvMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CheckColumn, this.IndexColumn, this.ID, this.CusnameColumn, this.TaxnoColumn, this.OperatorColumn });
            this.dgvMain.Location = new System.Drawing.Point(20, 100);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.Size = new System.Drawing.Size(960, 470);
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellClick);
            this.dgvMain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvMain_PreviewKeyDown);
            //
            // columns: the order of the values ManageCustomFrm adds to each row; not sortable, as rows are
            // matched to the customers by their place
            //
            this.CheckColumn.HeaderText = "";
            this.CheckColumn.Name = "CheckColumn";
            this.CheckColumn.Width = 40;
            this.IndexColumn.HeaderText = "序号";
            this.IndexColumn.Name = "IndexColumn";
            this.IndexColumn.ReadOnly = true;
            this.IndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IndexColumn.Width = 60;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.CusnameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CusnameColumn.HeaderText = "客户名称";
            this.CusnameColumn.Name = "CusnameColumn";
            this.CusnameColumn.ReadOnly = true;
            this.CusnameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaxnoColumn.HeaderText = "税号";
            this.TaxnoColumn.Name = "TaxnoColumn";
            this.TaxnoColumn.ReadOnly = true;
            this.TaxnoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaxnoColumn.Width = 220;
            this.OperatorColumn.HeaderText = "操作";
            this.OperatorColumn.Name = "OperatorColumn";
            this.OperatorColumn.ReadOnly = true;
            this.OperatorColumn.Width = 80;
            //
            // label2
            //
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 590);
            this.label2.Name = "label2";
            this.label2.Text = "页";
            //
            // uitxtGoTo
            //
            this.uitxtGoTo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.uitxtGoTo.Location = new System.Drawing.Point(45, 586);
            this.uitxtGoTo.Name = "uitxtGoTo";
            this.uitxtGoTo.ReadOnly = true;
            this.uitxtGoTo.Size = new System.Drawing.Size(40, 23);
            //
            // uipageMain
            //
            this.uipageMain.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.uipageMain.Location = new System.Drawing.Point(100, 582);
            this.uipageMain.Name = "uipageMain";
            this.uipageMain.Size = new System.Drawing.Size(300, 30);
            this.uipageMain.Click += new System.EventHandler(this.uipageMain_Click);
            this.uipageMain.OnPageSizeChanged += new System.EventHandler(this.uipageMain_OnPageSizeChanged);
            //
            // ManageCustomFrm
            //
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.Controls.Add(this.BodyPanel);
            this.Name = "ManageCustomFrm";
            this.Text = "客户档案";
            this.Load += new System.EventHandler(this.ManageCustomFrm_Load);
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.bgPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
