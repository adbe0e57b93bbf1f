/*
 * Decides whether today falls inside the filing window that follows a tax period.
 * CheckPeriodStrategy picks the window length from the report type, and check computes the window
 * from the period end and stores a ZqcheckRes. getCheckResReult hands that stored result back, so
 * check must run first or the result is null.
 */
using System;
using System.Globalization;

namespace Solritix.Api
{
    /// <summary>
    /// 征期检查策略：按报表类型给出所属期结束后的申报期（月）
    /// </summary>
    public static class CheckPeriodStrategy
    {
        public static CheckPeriod checkPeriod(reportType report)
        {
            // Annual financial statements get a five-month window; every other report type gets
            // one month.
            return new CheckPeriod(report == reportType.SZ_CWBB_NB ? 5 : 1);
        }
    }

    /// <summary>
    /// 征期检查：所属期为服务返回的 skssqq 至 skssqz，申报期为所属期结束次日至其后第 windowMonths 个月月末
    /// </summary>
    public class CheckPeriod
    {
        private readonly int windowMonths;
        private ZqcheckRes res;

        public CheckPeriod(int windowMonths)
        {
            this.windowMonths = windowMonths;
        }

        public void check(string nsrsbh, string skssqq, string skssqz)
        {
            DateTime start, end;
            if (!DateTime.TryParseExact(skssqq, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                || !DateTime.TryParseExact(skssqz, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
            {
                // An unparseable start or end, including any format other than yyyy-MM-dd, is
                // reported with code 1, the same code as a window that has not opened yet.
                res = new ZqcheckRes(1, "税款所属期无效：" + skssqq + "至" + skssqz);
                return;
            }
            DateTime from = end.AddDays(1);
            // The window starts the day after the period end and runs to the day before the same
            // day N months later. A period ending on the last day of a month therefore gets the
            // whole next month when N is 1, or runs through the end of the fifth following month
            // when N is 5.
            DateTime to = from.AddMonths(windowMonths).AddDays(-1);
            // Today comes from the local clock with no time part, and both ends of the window
            // count as inside it.
            DateTime today = DateTime.Today;
            if (today < from || today > to)
            {
                // Code 1 means the window has not opened yet and 2 means it has closed; the
                // message echoes the period and the computed window.
                res = new ZqcheckRes(today < from ? 1 : 2, string.Format("当前不在征期内：所属期{0:yyyy-MM-dd}至{1:yyyy-MM-dd}的申报期为{2:yyyy-MM-dd}至{3:yyyy-MM-dd}", start, end, from, to));
                return;
            }
            res = new ZqcheckRes(0, "");
        }

        public ZqcheckRes getCheckResReult()
        {
            return res;
        }
    }

    /// <summary>
    /// 征期检查结果：返回码 0 = 在征期内，1 = 未到申报期，2 = 已过申报期
    /// </summary>
    public class ZqcheckRes
    {
        private readonly int returnCode;
        private readonly string returnResultMsg;

        public ZqcheckRes(int returnCode, string returnResultMsg)
        {
            this.returnCode = returnCode;
            this.returnResultMsg = returnResultMsg;
        }

        public int getReturnCode()
        {
            return returnCode;
        }

        public string getReturnResultMsg()
        {
            return returnResultMsg;
        }
    }
}
