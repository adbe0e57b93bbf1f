/*
 * Fetches a taxpayer's unpaid tax rows and sums them into one result. GetNsrNoPayMoneyInfo passes
 * the current time to GetMainNsrNoPayMoneyInfo. That method looks up the tax office for djxh,
 * resolves its Url, and posts nsrsbh and djxh to the unpaid-payments path at that Url. The reply
 * rows are narrowed to the first row's period and split at 15 days after the first row's skssqz.
 * They are then summed into several decimal totals. Any failing step returns its own Result early.
 */
using Solritix.Api.InterfaceDeclare.Dto;
using Solritix.Core.Helper;
using Solritix.Core.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tax.Api.InterfaceDeclare.Interface_PayMoney
{
    #region Dto
    /// <summary>
    /// 纳税人未缴款数据
    /// </summary>
    public class PaymentGrid
    {
        public List<PaymentItem> nsrwqjxxGridlb { get; set; }
    }

    /// <summary>
    /// 纳税人未缴款数据包含明细
    /// </summary>
    public class PaymentItem
    {
        /// <summary>
        /// 应征凭证序号
        /// </summary>
        public string yzpzxh { get; set; }

        /// <summary>
        /// 应征凭证明细序号
        /// </summary>
        public string yzpzmxxh { get; set; }

        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        public string yzpzzlDm { get; set; }

        /// <summary>
        /// 已缴税额
        /// </summary>
        public string yjse { get; set; }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string zsxmDm { get; set; }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string zspmDm { get; set; }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string skssqq { get; set; }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string skssqz { get; set; }

        /// <summary>
        /// 应补退税额
        /// </summary>
        public string ybtse { get; set; }

        /// <summary>
        /// 纳税申报日期
        /// </summary>
        public string nssbrq { get; set; }

        /// <summary>
        /// 申报方式代码
        /// </summary>
        public string sbfsDm { get; set; }

        /// <summary>
        /// 缴款期限
        /// </summary>
        public string jkqx { get; set; }

        public string zsuuid { get; set; }

        /// <summary>
        /// 扩展字段-滞纳金申报录入
        /// </summary>
        public string znjLrExt { get; set; }

        /// <summary>
        /// 扩展字段-滞纳金或罚款录入
        /// </summary>
        public string znorJfkorLxExt { get; set; }

        /// <summary>
        /// 税款属性代码
        /// </summary>
        public string sksxDm { get; set; }

        /// <summary>
        /// 税款种类代码
        /// </summary>
        public string skzlDm { get; set; }

        /// <summary>
        /// 应征发生日期
        /// </summary>
        public string yzfsrq { get; set; }

        /// <summary>
        /// 税款所属税务机关代码
        /// </summary>
        public string skssswjgDm { get; set; }
    }


    #endregion

    /// <summary>
    /// 欠款信息查询业务
    /// </summary>
    public class PayMoneyInterface
    {
        /// <summary>
        /// 获取纳税人未缴款信息（按当前时间计算）
        /// </summary>
        public static Result GetNsrNoPayMoneyInfo(string nsrsbh, string djxh)
        {
            // Taking now as a parameter lets callers compute totals for a chosen moment instead of
            // the clock.
            return GetMainNsrNoPayMoneyInfo(nsrsbh, djxh, DateTime.Now);
        }

        /// <summary>
        /// 获取纳税人未缴款信息
        /// </summary>
        public static Result GetMainNsrNoPayMoneyInfo(string nsrsbh, string djxh, DateTime now)
        {
            #region MyRegion 获取主管税局

            // Only swdjxh is set; it carries the djxh argument into the tax office lookup.
            InterfaceParamxxGridlb paramxx = new InterfaceParamxxGridlb()
            {
                //税务登记序号
                swdjxh = djxh,
            };

            //所属税务机关代码
            Result getBsnsrzgsjResult = GetInterfaceInfo.GetParam("Sbzx.QueryAndUpdate.QuerySsswjgdm.QueryAlltheJurisdictionbyTaxRegistry", paramxx);
            // A failure is passed back unchanged, before Data is parsed.
            if (!getBsnsrzgsjResult.Success)
            {
                return getBsnsrzgsjResult;
            }
            // Data is read as JSON text and replaced by the typed ssswjg so FindBy can receive it.
            getBsnsrzgsjResult.Data = JsonConvert.DeserializeObject<ssswjg>(getBsnsrzgsjResult.Data.ToString());

            //获取税务机关信息
            Result gpssswjgResult = Solritix.Api.InterfaceDeclare.Interface_Enums.Dao.DictComXXDao.FindBy((ssswjg)getBsnsrzgsjResult.Data, "Code", false);
            // Unlike the first lookup, this failure is logged before it is returned.
            if (!gpssswjgResult.Success)
            {
                LogWrite.WriteCrash(gpssswjgResult.Msg);
                return gpssswjgResult;
            }
            // param.Url is the base address for the unpaid-payments request below.
            ssswjg param = (ssswjg)gpssswjgResult.Data;
            getBsnsrzgsjResult.Data = param;

            #endregion

            #region MyRegion 获取欠款信息

            // The keys are literal JSON property names that include the "params." prefix, and the
            // body is sent without indentation.
            JObject para = new JObject();
            para.Add("params.nsrsbh", nsrsbh);
            para.Add("params.djxh", djxh);
            RequestFactory rf = new RequestFactory();

            ClientResult cr = rf.Execute(RestSharp.Method.POST, "bszm-ggfw-sk/rs/core/payMoneyInterface/nsrwqksjkInterface", para.ToString(Formatting.None), param.Url);
            // Any status other than 200 becomes a new Result with only Msg set.
            if (cr.Code != 200)
            {
                LogWrite.WriteCrash(cr.Msg);
                return new Result()
                {
                    Msg = cr.Msg
                };
            }
            //把返回的[]<>一起包含到Data中返回处理类
            cr.Data = "{\"data\":" + cr.Data + "}";
            //接口解析结果
            Result getJkxmResult = GetInterfaceInfo.GetResponseInfo(cr);
            if (!getJkxmResult.Success)
            {
                LogWrite.WriteCrash(getJkxmResult.Msg);
                return getJkxmResult;
            }
            //最后的欠款信息
            PaymentGrid responseInfo = JsonConvert.DeserializeObject<PaymentGrid>(getJkxmResult.Data.ToString());
            // A missing or empty list is not treated as a failure: Code 0 and an empty-string Data
            // come back, and Success is not set.
            if (responseInfo == null || responseInfo.nsrwqjxxGridlb == null || responseInfo.nsrwqjxxGridlb.Count == 0)
            {
                return new Result
                {
                    Code = 0,
                    Data = ""
                };
            }

            #endregion

            #region MyRegion 筛选有效数据

            // FindAll with an always-true predicate returns a new list, so later filtering leaves
            // responseInfo's list as it was.
            List<PaymentItem> selectGridlb = responseInfo.nsrwqjxxGridlb.FindAll(s => true);

            // The first row sets the period: only rows whose skssqq gives the same LastDayOfMonth
            // value are kept. DateTime.Parse throws if any skssqq is not a date.
            DateTime ssqz = DateTime.Parse(selectGridlb[0].skssqq).LastDayOfMonth();
            selectGridlb = selectGridlb.FindAll(s => ssqz == DateTime.Parse(s.skssqq).LastDayOfMonth());

            //纳税申报如果是逾期纳税申报，那么计算欠款的方式就特殊了
            List<PaymentItem> gridlbList = selectGridlb.FindAll(s =>
            {
                // The cutoff uses the first row's skssqz for every row, so all rows fall in the
                // same branch. If skssqz is a month's last day, the cutoff is the 15th of the next
                // month.
                if (now <= DateTime.Parse(selectGridlb[0].skssqz).AddDays(15))
                {
                    // While on time, only rows whose jkqx has already passed are kept.
                    return DateTime.Parse(s.jkqx) < now;
                }
                else
                {
                    //逾期申报，逾期一天减去逾期那几天的，税款所属时间一定是1号开始
                    return DateTime.Parse(DateTime.Parse(s.skssqq).ToString("yyyy") + "年" + DateTime.Parse(s.skssqq).ToString("MM") + "月" + "1日").AddMonths(1).AddDays(-1) <= now;
                }
            });
            #endregion

            //欠款总额
            decimal totalqk = selectGridlb.Sum(s => Convert.ToDecimal(s.ybtse ?? "0"));
            //预缴税款
            decimal yjskdkse = selectGridlb.Sum(s => Convert.ToDecimal(s.yjse ?? "0"));

            #region 计算可退的减少情况

            // This stays 0 unless now is past the cutoff.
            decimal kthjjse = 0;

            //如果是逾期申报的，必须要给一个月，否则不会计算
            if (now > DateTime.Parse(selectGridlb[0].skssqz).AddDays(15))
            {
                List<PaymentItem> kthjjqk = selectGridlb.FindAll(s => true);

                // This compares the skssqq strings exactly, which can be narrower than the month
                // match above.
                kthjjqk = kthjjqk.FindAll(s => s.skssqq == selectGridlb[0].skssqq);
                //查找申报时间小于欠款申报时间的，可减少的欠款金额
                kthjjse = kthjjqk.Sum(s => Convert.ToDecimal(s.ybtse ?? "0"));
            }

            #endregion

            // Worked case on time: rows with ybtse 100 and 50, where only the 100 row is past its
            // jkqx. This gives kssk 100 and jkse 150 − 100 = 50. Past the cutoff, kssk is 0 and
            // jkse is 150.
            return new Result
            {
                Success = true,
                Code = 200,
                Data = new
                {
                    //逾期纳税申报，和税款缴款书的使用日期不一样
                    kssk = gridlbList.Sum(s =>
                    {
                        if (now <= DateTime.Parse(selectGridlb[0].skssqz).AddDays(15))
                        {
                            return Convert.ToDecimal(s.ybtse ?? "0");
                        }
                        // Past the cutoff every row adds 0, so kssk is 0.
                        return 0;
                    }),
                    //减除可退必须要申报
                    jkse = totalqk - gridlbList.Sum(s =>
                    {
                        if (now <= DateTime.Parse(selectGridlb[0].skssqz).AddDays(15))
                        {
                            return Convert.ToDecimal(s.ybtse ?? "0");
                        }
                        // The same sum as kssk, so jkse always equals totalqk minus kssk.
                        return 0;
                    }),
                    yjskdkse = yjskdkse,
                    yjzks = gridlbList.Sum(s => Convert.ToDecimal(s.yjse ?? "0")),
                    ztse = totalqk + yjskdkse,
                    ssqz = DateTime.Parse(selectGridlb[0].skssqq).LastDayOfMonth().ToString("yyyy-MM-dd"),
                    sqhj = gridlbList.Sum(s => Convert.ToDecimal(s.yjse ?? "0")) - gridlbList.Sum(s => Convert.ToDecimal(s.ybtse ?? "0")),
                    //可退减付款金额(小于申报日期)，这个日期根据不同条件显示不同的规则，因为延期申报的不能直接用申报日期，那么必须要大于某一个日期的
                    kthjjse = kthjjse
                }
            };
        }
    }
}
