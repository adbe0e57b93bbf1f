/*
 * Posts JSON bodies of the form {nsrxx, grid} to asyncStore/write under the configured site root.
 * asyncWrite sends the taxpayer object with a null grid, and asyncGrid then reuses that same nsrxx
 * for each grid, so a chain must start with asyncWrite.
 */
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api;
using Solritix.Api.FrameWork.INI;

namespace TalleVel.Tool
{
    /// <summary>
    /// 写回待申报数据存取服务：先写纳税人信息，再写申报表格；下一次 DeclareInterface.GetAsyncWrite 读到写入的内容
    /// </summary>
    public class ThirdUtil
    {
        /// <summary>
        /// 待申报数据存取服务的地址（电子税务局站点下）
        /// </summary>
        internal static string StoreUrl
        {
            get { return INIHelper.ReadString("Setting", "WebsitDomain", "") + "asyncStore/"; }
        }

        private readonly object nsrxx;

        private ThirdUtil(object nsrxx)
        {
            this.nsrxx = nsrxx;
        }

        /// <summary>
        /// 写纳税人信息（按其纳税人识别号与所属期定位）
        /// </summary>
        public static ThirdUtil asyncWrite(object nsrxx)
        {
            ThirdUtil util = new ThirdUtil(nsrxx);
            // The taxpayer record is written at once, before any grid, and a failure here throws
            // before the instance is returned.
            util.Write(null);
            return util;
        }

        /// <summary>
        /// 写同一纳税人、所属期的申报表格
        /// </summary>
        public ThirdUtil asyncGrid(object grid)
        {
            Write(grid);
            return this;
        }

        private void Write(object grid)
        {
            string body = JsonConvert.SerializeObject(new { nsrxx, grid });
            JObject reply = JObject.Parse(WebClientWrapper.BuildRequest(StoreUrl + "write").UseContent(Encoding.UTF8.GetBytes(body)).DownloadString(Encoding.UTF8));
            // Any reply whose code is not the string "0" throws MsgException with the reply's
            // message, and a reply without a code also throws.
            if ((string)reply["code"] != "0")
            {
                throw new MsgException((string)reply["message"]);
            }
        }
    }
}
