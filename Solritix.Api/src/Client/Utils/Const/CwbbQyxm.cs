/*
 * Maps the right-hand items of the balance sheet to their row numbers and converts between item
 * names, codes and enum values. Names are matched against each member's Description attribute, so
 * the text there is the lookup key.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Solritix.Core.Utility;

namespace Solritix.Api.Client.Utils.Const
{
    /// <summary>
    /// 资产负债表右栏（负债和所有者权益）的项目，值为其行次
    /// </summary>
    public enum CwbbQyxm
    {
        /// <summary>
        /// Each numeric value is the item's row on the sheet, running from 31 to 53 without gaps;
        /// renumbering a member changes the code stored for it.
        /// </summary>
        [Description("短期借款")] DQJK = 31,
        [Description("应付票据")] YFPJ = 32,
        [Description("应付账款")] YFZK = 33,
        [Description("预收账款")] YSZK = 34,
        [Description("应付职工薪酬")] YFZGXC = 35,
        [Description("应交税费")] YJSF = 36,
        [Description("应付利息")] YFLX = 37,
        [Description("应付利润")] YFLR = 38,
        [Description("其他应付款")] QTYFK = 39,
        [Description("其他流动负债")] QTLDFZ = 40,
        [Description("流动负债合计")] LDFZHJ = 41,
        [Description("长期借款")] CQJK = 42,
        [Description("长期应付款")] CQYFK = 43,
        [Description("递延收益")] DYSY = 44,
        [Description("其他非流动负债")] QTFLDFZ = 45,
        [Description("非流动负债合计")] FLDFZHJ = 46,
        [Description("负债合计")] FZHJ = 47,
        [Description("实收资本（或股本）")] SSZB = 48,
        [Description("资本公积")] ZBGJ = 49,
        [Description("盈余公积")] YYGJ = 50,
        [Description("未分配利润")] WFPLR = 51,
        [Description("所有者权益（或股东权益）合计")] SYZQYHJ = 52,
        [Description("负债和所有者权益（或股东权益）总计")] FZHSYZQYZJ = 53
    }

    /// <summary>
    /// 报表项目名称与项目代码的转换
    /// </summary>
    public static class CwbbQyxmExtensions
    {
        /// <summary>
        /// 报表 sheet（"zcfzb" 资产负债表）右栏项目名称的代码，不是其项目时为 0
        /// </summary>
        public static int ConvertToQyxm(this string name, string sheet)
        {
            // Any sheet other than "zcfzb" yields 0 without looking at the name.
            if (sheet != "zcfzb")
            {
                return 0;
            }
            // The name is trimmed but the descriptions are not, and the match is exact. No match
            // gives FirstOrDefault's 0, which is never a row here; for example, " 应交税费 " gives 36.
            // A null name throws.
            return Enum.GetValues(typeof(CwbbQyxm)).Cast<CwbbQyxm>().Where(x => x.GetDescription() == name.Trim()).Select(x => (int)x).FirstOrDefault();
        }

        /// <summary>
        /// 代码对应的项目
        /// </summary>
        public static CwbbQyxm GetCwbbType(this int code)
        {
            // The cast does not check the range, so 0 or any other number outside 31–53 gives an
            // enum value with no named member.
            return (CwbbQyxm)code;
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public static string GetDescription(this CwbbQyxm item)
        {
            return EnumHelper.GetDescription(item);
        }
    }
}
