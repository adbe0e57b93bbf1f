/*
 * Shows one customer message as a row. setCustomerInfo copies a CusInfoItem into the title button,
 * the time and sign labels and private fields, and colours the sign label by message type.
 * Clicking the title sends the id to DataService.UpteCustomerInfo and raises HandleCusInfo with a
 * rebuilt item. Clicking delete asks for confirmation and then raises HandleCusInfo with a DEL
 * type. setCustomerInfo must run before either click, or the fields the events read are still
 * empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BroadGoalComponents;

using EVROVEL.Main.UpgradeFrm;


using EVROVEL.Application.DTO;
using EVROVEL.Application.IDataService;
using EVROVEL.Application;
namespace EVROVEL.Main.LoginForm
{
    public partial class CustomerInfoControl : UserControl
    {

        /// <summary>
        /// Both clicks raise this one event, so subscribers tell them apart by args.type, which
        /// only the delete click sets.
        /// </summary>
        public event EventHandler<CustomerInfoEventArgs> HandleCusInfo = null;
        /// <summary>
        /// Holds the item last passed to setCustomerInfo and is null until then; the title click
        /// builds a fresh item instead of returning this one.
        /// </summary>
        private CusInfoItem MsgItem;
        public CustomerInfoControl()
        {
            InitializeComponent();
            
            this.Paint += new PaintEventHandler(CustomerInfoControl_Paint);

        }

        public CusInfoItem GetMsgItem
        {
            get
            {
                return this.MsgItem;
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string InfoTitle
        {
            get
            {
                return this.btn_info_title.Text;
            }
            set
            {
                this.btn_info_title.Text = value; ;
            }
        }

        /// <summary>
        /// 内容
        /// </summary>
        private string info_content;
        /// <summary>
        /// InfoContent, InfoId and InfoType live only in fields and are not shown by any control;
        /// they reach the event args only through these properties.
        /// </summary>
        public string InfoContent
        {
            get
            {
                return this.info_content;
            }
            set
            {
                this.info_content = value;
            }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public string InfoTime
        {
            get
            {
                return this.lbl_info_time.Text;
            }
            set
            {
                this.lbl_info_time.Text = value;
            }
        }

        /// <summary>
        /// 标记
        /// </summary>
        public string InfoSign
        {
            get
            {
                return this.lbl_info_sign.Text;
            }
            set
            {
                this.lbl_info_sign.Text = value;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        private string info_id;
        public string InfoId
        {
            get
            {
                return this.info_id;
            }
            set
            {
                this.info_id = value;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private string info_type;
        public string InfoType
        {
            get
            {
                return this.info_type;
            }
            set
            {
                this.info_type = value;
            }
        }

        /// <summary>
        /// 设置用户消息
        /// </summary>
        /// <param name="infoitem"></param>
        public void setCustomerInfo(CusInfoItem infoitem)
        {
            this.MsgItem = infoitem;
            // Each property set below writes straight into a label, the title button or a field. A
            // null infoitem, or a null CreateDate, throws before the sign label is touched.
            InfoId = infoitem.Id;
            
            InfoTitle = infoitem.Titile;
            InfoContent = infoitem.Content;
            //截取显示的时间
            InfoTime = infoitem.CreateDate.Substring(0, infoitem.CreateDate.Length-3);
            InfoType = infoitem.Type;

            // Type picks the one-character sign and its background colour, with white 9pt text in
            // all six cases. A type that matches no case leaves the sign label as it was, so a
            // reused row keeps its previous sign.
            switch (infoitem.Type)
            {
                case "geeqy_queue"://队列相关
                    lbl_info_sign.Text = "队";
                    lbl_info_sign.ForeColor = Color.White;
                    lbl_info_sign.Font = new Font("微软雅黑", 9f);
                    lbl_info_sign.BackColor = Color.FromArgb(101, 154, 177);
                    break;
                case "geeqy_marquee"://消息队列
                    lbl_info_sign.Text = "消";
                    lbl_info_sign.ForeColor = Color.White;
                    lbl_info_sign.Font = new Font("微软雅黑", 9f);
                    lbl_info_sign.BackColor = Color.FromArgb(93, 158, 164);
                    break;
                case "geeqy_notice"://公告
                    lbl_info_sign.Text = "公";
                    lbl_info_sign.ForeColor = Color.White;
                    lbl_info_sign.Font = new Font("微软雅黑", 9f);
                    lbl_info_sign.BackColor = Color.FromArgb(89, 166, 150);
                    break;
                case "geeqy_activity"://活动
                    lbl_info_sign.Text = "活";
                    lbl_info_sign.ForeColor = Color.White;
                    lbl_info_sign.Font = new Font("微软雅黑", 9f);
                    lbl_info_sign.BackColor = Color.FromArgb(203, 112, 112);
                    break;
                case "geeqy_cost"://收费相关

                    lbl_info_sign.ForeColor = Color.White;
                    lbl_info_sign.Font = new Font("微软雅黑", 9f);

                    lbl_info_sign.Text = "费";
                    lbl_info_sign.BackColor = Color.FromArgb(192, 152, 222);
                    break;
                case "geeqy_promotion": //宣传
                    lbl_info_sign.Text = "宣";
                    lbl_info_sign.ForeColor = Color.White;
                    lbl_info_sign.Font = new Font("微软雅黑", 9f);
                    lbl_info_sign.BackColor = Color.FromArgb(189, 134, 76);
                    break;

                    
            }
        }


        /// <summary>
        /// With no subscriber, nothing happens, and that includes the service call.
        /// </summary>
        private void btn_info_title_Click(object sender, EventArgs e)
        {
            if (HandleCusInfo != null)
            {
                // The service is called before the event is raised, so an exception here stops the
                // event from firing.
                DataService client = DataServiceFactory.GetInstance().GetDataService();
                client.UpteCustomerInfo(this.InfoId);
                CusInfoItem cusitem = new CusInfoItem();
                cusitem.Id = InfoId;
                cusitem.Titile = InfoTitle;
                cusitem.Content = InfoContent;
                // This is the displayed time, not the original CreateDate. setCustomerInfo dropped
                // its last three characters, so "abcdef" arrives here as "abc". A CreateDate
                // shorter than three characters would already have thrown in Substring.
                cusitem.CreateDate = InfoTime;

                cusitem.Type = InfoType;
                CustomerInfoEventArgs args = new CustomerInfoEventArgs();
                args.infoItem = cusitem;
                HandleCusInfo(this, args);
            }
        }

        /// <summary>
        /// A Cancel answer, or no subscriber, ends the method with nothing done. This method makes
        /// no service call for the delete itself.
        /// </summary>
        private void btn_info_del_Click(object sender, EventArgs e)
        {
            if (MessageShow.ShowMessageOkCancel("您确认要删除此条通知消息吗？") == DialogResult.OK)
            {
                if (HandleCusInfo != null)
                {
                    // These args carry no infoItem, id or sign. Subscribers receive only the time,
                    // content and type of the row being deleted.
                    CustomerInfoEventArgs args = new CustomerInfoEventArgs();
                    args.type = CusInfoEventType.DEL;
                    args.time = InfoTime;
                    args.Content = InfoContent;
                    args.infoType = InfoType;
                    HandleCusInfo(this, args);
                }
            }
        }
    }
}
