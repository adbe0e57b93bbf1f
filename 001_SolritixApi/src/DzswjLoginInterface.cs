using System;
using Newtonsoft.Json;
namespace Solritix.Api
{
    // 该类主要与税务网站交互
    public class LoginUrlModel
    {
        /// <summary>
        /// 电子税务局地址：solritix.user.cfg 的 [Setting] WebsitDomain，未配置时为 null
        /// </summary>
        public static string WebsitDomain { get; } = Solritix.Api.FrameWork.INI.INIHelper.ReadString("Setting", "WebsitDomain", null);
    }
    public class DzswjLoginInterface
    {
        /// <summary>
        /// One HttpHelper per instance, shared by every call made through this object.
        /// </summary>
        private HttpHelper http = new HttpHelper();

        /// <summary>
        /// 检查当前登录账号是否已经成功
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="sfxx"></param>
        /// <param name="dlmm"></param>
        /// <returns></returns>
        public Result DzswjNewLoginCheck(string nsrsbh, string sfxx, string dlmm)
        {
            return null;
        }

        /// <summary>
        /// 检查当前登录账号  是否已经成功  只检查类型是否支持
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="sfxx"></param>
        /// <param name="dlmm"></param>
        /// <returns></returns>
        public Result DzswjNewLoginTypeCheck(string nsrsbh, string sfxx, string dlmm)
        {
            return null;
        }
        /// <summary>
        /// 生成代理户的登陆URL
        /// </summary>
        /// <param name="yhdm"></param>
        /// <param name="czrydm"></param>
        /// <param name="yhmm"></param>
        /// <returns></returns>
        public string CreateAgentLoginUrl(String yhdm, String czrydm, String yhmm)
        {
            // Agent and ordinary login URLs come from the same builder, so changing
            // GetDzswjLoginUrl changes both.
            return GetDzswjLoginUrl(yhdm, czrydm, yhmm);
        }
        /// <summary>
        /// 生成要登陆的URL
        /// </summary>
        /// <param name="yhdm"></param>
        /// <param name="czrydm"></param>
        /// <param name="yhmm"></param>
        /// <returns></returns>
        public string CreateEtaxLoginUrl(String yhdm, String czrydm, String yhmm)
        {
            return GetDzswjLoginUrl(yhdm, czrydm, yhmm);
        }

        /// <summary>
        /// 生成电子税务局的登录URL
        /// </summary>
        /// <param name="yhdm"></param>
        /// <param name="czrydm"></param>
        /// <param name="yhmm"></param>
        /// <returns></returns>
        public string GetDzswjLoginUrl(String yhdm, String czrydm, String yhmm)
        {
            // Returns null, so both URL helpers above also return null.
            return null;
        }
        /// <summary>
        /// 生成当前机构的报税结束时间
        /// </summary>
        /// <param name="Month"></param>
        /// <returns></returns>
        public static String GetDefaultEndData(String Month)
        {
            return null;
        }
        /// <summary>
        /// 通过URL获取Cookie信息
        /// </summary>
        /// <param name="loginUrl"></param>
        /// <returns></returns>
        public string getLoginCookie(string loginUrl)
        {
            // Returns null; callers must handle a missing cookie.
            return null;
        }
    }
}
