/*
 * Holds two service addresses read when the type is first used and routes upload calls.
 * UploadCommonFuncUsedInfo hands a parameter object to the private PostUploadifyInfo. That method
 * joins the upload root with the object's Method path and posts the object's signature through
 * PostHelper. The AgentDeclare overloads forward to DoUploading. GetTimeStamp returns milliseconds
 * of local wall time, whereas TBaseParameter counts plain UTC milliseconds.
 */
using System;
using System.Web;
using System.Net;
using System.Security.Cryptography;
using Solritix.Api.FrameWork;
using Solritix.Api.FrameWork.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api
{
    internal partial class uploadHelper
    {
        #region 常量
        /// <summary>
        /// 单据申报服务地址（7.3.1有效）
        /// </summary>
        private static string _UpServiceUrl;

        /// <summary>
        /// 按钮点击发送地址（7.3.7有效）
        /// </summary>
        private static string _serviceUrl;
        #endregion
        /// <summary>
        /// Both URLs are read from solritix.user.cfg next to the executable; the fixed defaults are
        /// used only if reading throws.
        /// </summary>
        static uploadHelper()
        {
            _UpServiceUrl = "http://121.39.72.216:8001/uploadify2.0/";
            _serviceUrl = "http://www.weltavik.cn/jsSaveLog.action";
            try
            {
                // Each key falls back to the same base address when absent, and a fixed suffix is
                // appended, so a configured value must end with a slash. A missing key yields a
                // different upload root than a failed read. If either read throws, both URLs
                // revert together.
                _UpServiceUrl = INIHelper.ReadString("Setting", "ServiceUrl", "http://www.weltavik.cn/", System.AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg") + "uploadify2.0/";
                _serviceUrl = INIHelper.ReadString("Setting", "defaultServiceUrl", "http://www.weltavik.cn/", System.AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg") + "jsSaveLog.action";
            }
            catch (Exception)
            {
                _UpServiceUrl = "http://121.39.72.216:8001/uploadify2.0/";
                _serviceUrl = "http://www.weltavik.cn/jsSaveLog.action";
            }
        }

        #region 公用方法
        /// <summary>
        /// 取得系统配置中的MAC地址 
        /// </summary>
        /// <returns>MAC地址</returns>
        public static string GetMacByNetworkInterface()
        {
            string mac = "";
            return mac;
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp()
        {
            DateTime utcNowTime = DateTime.Now.ToUniversalTime();
            DateTime baseTime = new DateTime(1970, 1, 1);
            // timeDiff is the local UTC offset in ticks. At UTC+8 it is 288,000,000,000 ticks,
            // which adds 28,800,000 ms to the UTC count.
            long timeDiff = DateTimeOffset.Now.Offset.Ticks;
            return (utcNowTime.Ticks - baseTime.Ticks) / 10000 + timeDiff / 10000;
        }


        /// <summary>
        /// 代征通道的申报接口
        /// </summary>
        public static string AgentDeclare(string param, string action = "sendNewEtaxData.action")
        {
            return DoUploading(param, action);
        }


        /// <summary>
        /// 代征通道的申报接口
        /// </summary>
        public static string AgentDeclare(WebHeaderCollection header, string baseParameter, string contentType = "application/x-www-form-urlencoded")
        {
            return DoUploading(header, baseParameter, contentType);
        }
        #endregion
        /// <summary>
        /// 对申报进行特殊处理
        /// </summary>
        /// <param name="baseParameter">申报内容</param>
        /// <returns>实体化的返回结果</returns>
        private static PostHelper.TResult PostUploadifyInfo(TBaseParameter baseParameter)
        {
            // The signature string is the whole POST body. For CommonFuncUsedInfo the URL becomes
            // the upload root plus "queryAllUploadBtn.action", and this read also fixes its cached
            // signature.
            return PostHelper.PostUploadifyInfo(_UpServiceUrl + baseParameter.Method, baseParameter.signature);
        }

        #region 获取按钮点击发送地址接口（信30000）
        /// <summary>
        ///  获取按钮点击发送地址接口
        /// </summary>
        public static void UploadCommonFuncUsedInfo(CommonFuncUsedInfo cfInfo)
        {
            // The TResult is discarded, so a failed post has no effect here unless the reply code
            // is 10009, which exits the process inside PostHelper.
            PostUploadifyInfo(cfInfo);
        }
        #endregion    
    }
}
