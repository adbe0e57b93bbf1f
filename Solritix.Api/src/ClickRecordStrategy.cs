/*
 * Tells whether a button code is listed in the FailBtnCodes setting.
 */
using System;
using System.Linq;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api
{
    /// <summary>
    /// 点击记录策略：[Setting] FailBtnCodes（逗号分隔）中的按钮点击另存为失败点击信息，默认无
    /// </summary>
    public static class ClickRecordStrategy
    {
        public static bool checkIsFailBtn(ProductType productId, string btnCode)
        {
            // The setting is re-read on every call. Entries are trimmed and blank ones dropped,
            // and the match is exact and case-sensitive, so "A1, B2" matches "B2" but not "b2".
            return INIHelper.ReadString("Setting", "FailBtnCodes", "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Contains(btnCode);
        }
    }
}
