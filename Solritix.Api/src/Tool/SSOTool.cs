/*
 * Joins the configured site root, app, action and the nsrsbh query value by plain concatenation,
 * without URL encoding.
 */
using Solritix.Api.FrameWork.INI;

namespace TalleVel.Tool
{
    /// <summary>
    /// 电子税务局应用（单点登录后）的地址，站点根地址取自 solritix.user.cfg 的 [Setting] WebsitDomain
    /// </summary>
    public static class SSOTool
    {
        public static string SSOGetApplicationUrl(string app, string action, string nsrsbh)
        {
            return INIHelper.ReadString("Setting", "WebsitDomain", "") + app + "/" + action + "?nsrsbh=" + nsrsbh;
        }
    }
}
