/*
 * Returns a MAC address by scanning network interfaces in the order the system reports them and
 * formatting the first usable one; a NetworkInformationException gives an empty string.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace Solritix.Api.FrameWork
{
    /// <summary>
    /// 客户端公用工具
    /// </summary>
    public static partial class SolritixUtils
    {
        /// <summary>
        /// 第一块已连接的非回环网卡的MAC地址（如 00-1A-2B-3C-4D-5E），取不到时为 ""
        /// </summary>
        public static string GetMacByNetworkInterface()
        {
            try
            {
                var nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                    n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
                // Each byte becomes two uppercase hex digits, joined by dashes: bytes 0x0A and
                // 0xFF give 0A-FF.
                return nic == null ? "" : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            }
            catch (NetworkInformationException)
            {
                return "";
            }
        }
    }
}
