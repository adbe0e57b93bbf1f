/*
 * Exposes two channel settings, each read afresh from the [Setting] section on every access; a
 * missing key gives an empty string.
 */
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api.Config.Plugins
{
    /// <summary>
    /// 代征通道的配置代码：solritix.user.cfg [Setting] 的 cfg_dm、ywLxDm
    /// </summary>
    public class PlugInConfig
    {
        public static string cfg_dm
        {
            get { return INIHelper.ReadString("Setting", "cfg_dm", ""); }
        }

        public static string ywLxDm
        {
            get { return INIHelper.ReadString("Setting", "ywLxDm", ""); }
        }
    }
}
