/*
 * Reads the ServiceUrl setting afresh on every access to ServDomain, with no caching, so changes
 * show on the next read.
 */
using Solritix.Api.FrameWork.INI;
using Solritix.Api.FrameWork;

namespace Solritix.Api
{
    public class ServiceUrlModel
    {
        /// <summary>
        /// 服务地址：solritix.user.cfg 的 [Setting] ServiceUrl，未配置时为 null
        /// </summary>
        public static string ServDomain
        {
            get
            {
                return INIHelper.ReadString("Setting", "ServiceUrl", null);
            }
        }
    }
}
