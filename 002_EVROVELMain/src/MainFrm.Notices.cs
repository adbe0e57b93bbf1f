using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Application.AppUtility;
using EVROVEL.Application.DTO;
using EVROVEL.Main.LoginForm;
using KG.Application;
using KG.Application.Enties;
using KG.Application.IBLL;

namespace EVROVEL.Main
{
    /// <summary>The main window's notice list and the region list it hands to InvitedCodeAreaSetFrm.</summary>
    public partial class MainFrm
    {
        private const int NoticesPerPage = 2;
        private List<CusInfoItem> notices;
        private Panel noticeList;
        private PageControl noticePages;

        /// <summary>Shows the notices the data service holds for this client, a page at a time.</summary>
        public void ShowNotices()
        {
            notices = DataServiceFactory.GetInstance().GetDataService().GetCustomerInfo(Utility.GetInstance().CustomerIPaddressId);
            var form = new Form { Name = "noticeFrm", BackColor = Color.White };
            noticeList = new Panel { Dock = DockStyle.Fill };
            noticePages = new PageControl { Dock = DockStyle.Bottom };
            noticePages.BtnSelectedEvent += (s, e) => ShowNoticePage(e.BtnId);
            form.Controls.Add(noticeList);
            form.Controls.Add(noticePages);
            ShowAssistForm(form);
            noticePages.InitControl((uint)((notices.Count + NoticesPerPage - 1) / NoticesPerPage), 5);
            ShowNoticePage(1);
        }

        private void ShowNoticePage(uint page)
        {
            noticeList.Controls.Clear();
            foreach (CusInfoItem item in notices.Skip((int)(page - 1) * NoticesPerPage).Take(NoticesPerPage).Reverse())
            {
                var control = new CustomerInfoControl { Dock = DockStyle.Top };
                control.setCustomerInfo(item);
                control.HandleCusInfo += Notice_HandleCusInfo;
                noticeList.Controls.Add(control);
            }
        }

        private void Notice_HandleCusInfo(object sender, CustomerInfoEventArgs e)
        {
            if (e.type == CusInfoEventType.DEL)
            {
                notices.Remove(((CustomerInfoControl)sender).GetMsgItem);
                noticePages.InitControl((uint)((notices.Count + NoticesPerPage - 1) / NoticesPerPage), 5);
                ShowNoticePage(1);
            }
            else
            {
                MessageShow.ShowMessageOk(e.infoItem.Titile + "\r\n\r\n" + e.infoItem.Content);
            }
        }

        /// <summary>Every area of the region table, for the region dialog.</summary>
        private static List<QhDataRet> RegionList()
        {
            var bll = AppFactory.Resolve<IPlATFORM_ALLAREABLL>();
            var list = new List<QhDataRet>();
            var parents = new Queue<string>(new[] { "0" });
            while (parents.Count > 0)
            {
                foreach (PlATFORM_ALLAREA area in (List<PlATFORM_ALLAREA>)bll.getAreaByPidAndType(parents.Dequeue()).Extend)
                {
                    list.Add(new QhDataRet { iname = area.PLATFORM_ALLAREA_AREANAME, country = "中国" });
                    parents.Enqueue(area.PLATFORM_ALLAREA_BHCODE_ID);
                }
            }
            return list;
        }
    }
}
