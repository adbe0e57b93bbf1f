/*
 * Lists the data service's notices for this client as a paged form inside the main window.
 * ShowNotices loads the notices list once and builds a panel above a page control. It then shows
 * page 1. Each page pick and each deletion redraws through ShowNoticePage, which reads the shared
 * notices list two items at a time.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Application.AppUtility;
using EVROVEL.Application.DTO;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>The main window's notice list.</summary>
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
            // The page count rounds up: 5 notices give (5 + 1) / 2 = 3 pages, and an empty list
            // gives 0.
            noticePages.InitControl((uint)((notices.Count + NoticesPerPage - 1) / NoticesPerPage), 5);
            ShowNoticePage(1);
        }

        private void ShowNoticePage(uint page)
        {
            noticeList.Controls.Clear();
            // WinForms places each later control docked Top above the earlier ones, so the slice
            // is reversed to keep it in list order.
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
                // A deletion changes the count, so the pages are worked out again and page 1 is
                // redrawn, even if another page was showing.
                noticePages.InitControl((uint)((notices.Count + NoticesPerPage - 1) / NoticesPerPage), 5);
                ShowNoticePage(1);
            }
            else
            {
                MessageShow.ShowMessageOk(e.infoItem.Titile + "\r\n\r\n" + e.infoItem.Content);
            }
        }
    }
}
