/*
 * Posts form content to a URL and turns the JSON reply into a TResult. A reply with code 10009
 * shows a message box and ends the process; a null reply or any exception yields null.
 */
using System;

namespace Solritix.Api
{
    /// <summary>
    /// 简单对post请求进行封装
    /// </summary>
    public class PostHelper
    {
        #region 对单据上传进行特殊处理
        /// <summary>
        /// 对申报进行特殊处理
        /// </summary>
        /// <param name="url">申报url地址</param>
        /// <param name="baseParameter">申报内容</param>
        /// <returns>实体化的返回结果</returns>
        public static TResult PostUploadifyInfo(string url, string baseParameter)
        {
            try
            {
                string post = InterfaceVisit.DoHttpRequest(url, baseParameter);
                // A null reply from DoHttpRequest is passed on as null instead of being parsed.
                if (post == null)
                {
                    return null;
                }
                //反序列化返回结果
                TResult result = (TResult)Newtonsoft.Json.JsonConvert.DeserializeObject(post, typeof(TResult));
                //如果后台返回的结果是不安全的验证码
                if (result.code == 10009)
                {
                    // Environment.Exit ends the process, so for code 10009 the caller never gets a
                    // result back.
                    System.Windows.Forms.MessageBox.Show("上传进度登录过期或与登录信息不匹配，需要重新登录客户端，确定后退出客户端，请重新运行");
                    //退出程序为0，与错误相分开
                    Environment.Exit(0);
                }
                //构造实体化的结果进行返回
                return result;
            }
            catch (Exception)
            {
                // Failed requests and replies that cannot be read as a TResult all return null, so
                // callers cannot tell them apart from a null reply.
                return null;
            }
        }
        /// <summary>
        /// 对申报返回内容进行实体化
        /// </summary>
        public class TResult
        {
            /// <summary>
            /// Fields are matched by name from the reply JSON; code 10009 is the only value
            /// PostUploadifyInfo inspects.
            /// </summary>
            public int code { get; set; }
            public string msg { get; set; }
            public object obj { get; set; }
            public string clientId { get; set; }
            public string accessToken { get; set; }
            public string AUTH_ID { get; set; }
            public string data { get; set; }
        }
        #endregion
    }
}
