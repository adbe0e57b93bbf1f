/*
 * Event argument types for the login-form controls: one carries a customer message or a delete
 * request, and the other carries the number of a clicked page button.
 */
using System;
using System.Windows.Forms;
using EVROVEL.Application.AppUtility;
using EVROVEL.Application.Repository;
using EVROVEL.Constant;
using EVROVEL.Application.DTO;


namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 事件处理器所需的事件 的 类型
    /// </summary>
    public class CustomerInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Only the delete path sets type, time, Content and infoType; the title-click path sets
        /// only infoItem. Handlers must check type before reading the other fields.
        /// </summary>
        public CusInfoEventType type;
        public string Content;
        public string time;
        public string sign;
        public string infoType;
        public CusInfoItem infoItem;
    }

    /// <summary>
    /// 页面控制器
    /// </summary>
    public class PageControlEventArgs : EventArgs
    {
        /// <summary>
        /// 被选中按钮的id
        /// </summary>
        public uint BtnId
        {
            get;
            set;
        }
    }

}
