namespace Solritix.Api
{
    /// <summary>
    /// 配置（solritix.user.cfg 的 [Setting] 节）
    /// </summary>
    public static class ConfigurationUtility
    {
        /// <summary>
        /// 测试版只保存申报表，不确认申报（IsTestVersion=1）
        /// </summary>
        public static bool IsTestVersion()
        {
            return FrameWork.INI.INIHelper.ReadString("Setting", "IsTestVersion", CommonString.ZERO) == CommonString.ONE;
        }
    }
}
