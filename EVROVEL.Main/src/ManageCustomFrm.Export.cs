using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using EVROVEL.Application.Enties;

namespace EVROVEL.Main
{
    public partial class ManageCustomFrm
    {
        /// <summary>IDs of the customers changed since the screen opened: their rows offer the upload ("修改").</summary>
        internal List<string> updateIds = new List<string>();

        /// <summary>The statement written beside every export (sheet "声明").</summary>
        private string 声明
        {
            get { return "本文件由 EVROVEL 客户档案于 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + " 导出，仅供内部使用。"; }
        }

        /// <summary>The customers not deleted, as an export table.</summary>
        private DataTable getExportTable()
        {
            return getExportTable(this.allCustoms.Where(s => s.DELETEFLAG != 1).ToList());
        }

        /// <summary>One row a customer: number, name, address, phone, bank, bank account, tax number (the columns an import reads).</summary>
        private DataTable getExportTable(List<PLATFORM_CUSTOM> customs)
        {
            DataTable table = CreateTable(new[] { "序号", "客户名称", "地址", "电话", "开户银行", "银行账号", "税号" });
            for (int i = 0; i < customs.Count; i++)
            {
                PLATFORM_CUSTOM c = customs[i];
                table.Rows.Add((i + 1).ToString(), c.CUSNAME, c.CUSADDR, c.CUSTEL, c.CUSBANK, c.CUSBANKNO, c.TAXNO);
            }
            return table;
        }

        /// <summary>Gives the grid the look of the kit's tables.</summary>
        private void updateUI()
        {
            this.dgvMain.EnableHeadersVisualStyles = false;
            this.dgvMain.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(235, 242, 250);
            this.dgvMain.ColumnHeadersHeight = 32;
            this.dgvMain.RowTemplate.Height = 28;
        }
    }
}
