using System;
using Newtonsoft.Json;
using Solritix.Api.FrameWork.Http;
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
            Result result = PostLogin("dzswj/loginCheck", new { nsrsbh, sfxx, dlmm });
            if (result.Success)
            {
                // 登录成功的纳税人记入 GlobalParameters.LoginTrueNsrinfos
                GlobalParameters.LoginTrueNsrinfos.RemoveAll(e => e.Nsrsbh == nsrsbh);
                GlobalParameters.LoginTrueNsrinfos.Add(new EtaxLoginDto { Nsrsbh = nsrsbh, Sfxx = sfxx, Mmxx = dlmm });
            }
            return result;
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
            return PostLogin("dzswj/loginTypeCheck", new { nsrsbh, sfxx });
        }

        /// <summary>
        /// 电子税务局返回 {code, msg}，code 为 0 时成功
        /// </summary>
        private Result PostLogin(string api, object body)
        {
            string html = http.GetHtml(new HttpItem { URL = LoginUrlModel.WebsitDomain + api, Postdata = JsonConvert.SerializeObject(body) }).Html;
            var reply = JsonConvert.DeserializeObject<Result>(html);
            reply.Success = reply.Code == "0";
            return reply;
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
            return LoginUrlModel.WebsitDomain + "dzswj/login?yhdm=" + Uri.EscapeDataString(yhdm ?? "")
                + "&czrydm=" + Uri.EscapeDataString(czrydm ?? "") + "&yhmm=" + Uri.EscapeDataString(yhmm ?? "");
        }
        /// <summary>
        /// 生成当前机构的报税结束时间
        /// </summary>
        /// <param name="Month"></param>
        /// <returns></returns>
        public static String GetDefaultEndData(String Month)
        {
            // 默认征期截止日为所给月份（yyyyMM 或 yyyy-MM）的15日
            string digits = Month.Replace("-", "");
            return digits.Substring(0, 4) + "-" + digits.Substring(4, 2) + "-15";
        }
        /// <summary>
        /// 通过URL获取Cookie信息
        /// </summary>
        /// <param name="loginUrl"></param>
        /// <returns></returns>
        public string getLoginCookie(string loginUrl)
        {
            // null when the site sets no cookie (login refused).
            var cookies = http.GetHtml(new HttpItem { URL = loginUrl }).CookieCollection;
            if (cookies == null || cookies.Count == 0)
            {
                return null;
            }
            var pairs = new System.Collections.Generic.List<string>();
            foreach (System.Net.Cookie c in cookies)
            {
                pairs.Add(c.Name + "=" + c.Value);
            }
            return string.Join("; ", pairs);
        }
    }
}
