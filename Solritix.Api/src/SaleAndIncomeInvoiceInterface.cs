/*
 * Fetches invoice data for a taxpayer over three routes: HttpResponseUtility requests by code,
 * JSON posts to gateway URLs through Call, and paged HTML from a site reached with a login cookie.
 * Gateway results come back as a Result whose data is narrowed to the part a caller needs, such as
 * a first record, a grid or a summed amount. Invoice rows from the certified-invoice query or from
 * the scraped pages go one by one to InvoiceCheck. A passing check becomes an InvoiceMain with
 * detail lines through convertToInvoice, and a failing one keeps only the row's own fields. The
 * two type tables map InvoiceType to code and code to name, and they drive which codes are queried
 * and which check field is sent.
 */
using Solritix.Api.Entity;
using Tax.Api.InterfaceDeclare.Interface_Invoice.Dto;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using ImportSDK;
using Newtonsoft.Json.Linq;
using Solritix.Api.AssemblyManage;
using Solritix.Api.FrameWork.Http;
using Solritix.Core.Utility;
using System.Runtime.Versioning;

namespace Solritix.Api
{
    public class SaleAndIncomeInvoiceInterface
    {
        /// <summary>
        /// Only instance methods can reach this field. The static methods cannot use it.
        /// </summary>
        private HttpHelper http = new HttpHelper();

        /// <summary>
        /// 发票类型代码表：发票种类 → 代码（fplx / fplb）
        /// </summary>
        private static readonly Dictionary<InvoiceType, string> fplxCodes = new Dictionary<InvoiceType, string>
        {
            { InvoiceType.Zzszyfp, "01" }, { InvoiceType.Zzsptfp, "04" }, { InvoiceType.Zzsdzzyfp, "08" },
            { InvoiceType.Zzsdzptfp, "10" }, { InvoiceType.Jsfp, "11" }
        };
        /// <summary>
        /// 发票类型代码 → 名称（已认证发票的 fplx_desc）
        /// </summary>
        private static readonly Dictionary<string, string> fplxNames = new Dictionary<string, string>
        {
            { "01", "增值税专用发票" }, { "04", "增值税普通发票" }, { "08", "增值税电子专用发票" },
            { "10", "增值税电子普通发票" }, { "11", "增值税普通发票(卷式)" }
        };

        /// <summary>
        /// 代征网关查询：应答按 AgentChannelResult 转为 Result，data 为 TBack
        /// </summary>
        private static Result Call<TBack>(string url, object send)
        {
            // Posts the serialized request and keeps the raw reply, whose text is parsed twice:
            // first as AgentChannelResult to set success and message, then as TBack.
            var raw = Drarotra_WebApi.PostRequestRaw(url, Global_Variable.SerializeToJson(send));
            var result = Global_Variable.DeserializeToObject<AgentChannelResult>(raw.data).ConvertToResult(raw);
            // This overwrites whatever data ConvertToResult set, and the callers then narrow data
            // further, for example to a grid or a first record.
            result.data = Global_Variable.DeserializeToObject<TBack>(raw.data);
            return result;
        }

        private static decimal Amount(string text)
        {
            // Parses with the invariant culture, so a period is the decimal separator whatever the
            // server locale. Text that is not a number throws, and GetInovices turns that into a
            // failed Result.
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }
        public static Result GetYbnsrSaleInvoice(string nsrsbh,string skssqq, string skssqz)
        {
            // Sends a request code plus the period bounds through HttpResponseUtility. Only the
            // jsonlb list of the reply goes into obj, whereas the incoming-invoice method below
            // puts the whole reply in obj.
            var back = HttpResponseUtility.GetApply(new GetHttpParam { code = "CW_XX_SaleInvoice", paramjson = new GetInvoiceDataSend { TaxpayerId = nsrsbh, PeriodStart = skssqq, PeriodEnd = skssqz } })
                .ToMyObject<baseHttpBack<saleInvoiceXxgj>>();
            return new Result { success = back.Succ, Msg = back.ErrMsg, obj = back.jsonlb };
        }
        public static Result GetYbnsrInComeInvoice(string nsrsbh, string skssqq, string skssqz)
        {
            var back = HttpResponseUtility.GetApply(new GetHttpParam { code = "CW_XX_Invoice", paramjson = new GetInvoiceDataSend { TaxpayerId = nsrsbh, PeriodStart = skssqq, PeriodEnd = skssqz } })
                .ToMyObject<GetInComeInvoiceBack>();
            return new Result { success = back.Succ, Msg = back.ErrMsg, obj = back };
        }
        public static Result GetXgmSaleInvoice(string nsrsbh,string skssqq , string skssqz)
        {
            var result = Call<DkfpxxResult>(Drarotra_InterfacePostUrl.XgmFpxxCx, new GetInvoiceDataSend { TaxpayerId = nsrsbh, PeriodStart = skssqq, PeriodEnd = skssqz });
            // Only the first record is kept. A missing grid, a missing record list or an empty
            // list all leave data null.
            result.data = (result.data as DkfpxxResult)?.InvoiceGrid?.Records?.FirstOrDefault();
            return result;
        }
        /// <summary>
        /// 获取代开票信息
        /// </summary>
        [Obsolete("接口已停用，由GetDkInvoices代替")]
        public static Result GetXgmDkInvoice(string nsrsbh, string skssqq, string skssqz)
        {
            // The Obsolete attribute makes every call site raise a compiler warning. Its
            // replacement, GetDkInvoices, returns a decimal total instead of a Result.
            var result = Call<DkfpxxResult>(Drarotra_InterfacePostUrl.XgmDkfpxxCx, new GetInvoiceDataSend { TaxpayerId = nsrsbh, PeriodStart = skssqq, PeriodEnd = skssqz });
            result.data = (result.data as DkfpxxResult)?.InvoiceGrid?.Records?.FirstOrDefault();
            return result;
        }
        public static Result GetInovices(string nsrsbh,string djxh,string ssyfq, string ssyfz)
        {
            try
            {
                // The initializer runs getZkInvoices before getDkInvoices, so a failure in the
                // first skips the second. Any exception from either one, whether a failed gateway
                // reply or an amount that won't parse, becomes success false with its message.
                return new Result { success = true, obj = new InvoicesDto { ZkfpAmount = getZkInvoices(nsrsbh, ssyfq, ssyfz), DkfpAmount = getDkInvoices(nsrsbh, djxh, ssyfq, ssyfz) } };
            }
            catch (Exception e)
            {
                return new Result { success = false, Msg = e.Message };
            }
        }
        private static string getZkInvoicesOld(string nsrsbh, string ssyfq, string ssyfz)
        {
            return null;
        }
        private static string getZkInvoices(string nsrsbh, string ssyfq, string ssyfz)
        {
            // The anonymous object serializes with the property names nsrsbh, ssyfq and ssyfz as
            // they stand.
            var result = Call<InvoiceInfoBackDto>(Drarotra_InterfacePostUrl.ZkfpxxCx, new { nsrsbh, ssyfq, ssyfz });
            // A failed gateway reply is raised as an exception, so reply errors and parse errors
            // reach the caller the same way.
            if (!result.success)
                throw new Exception(result.Msg);
            // A missing grid counts as no items, so the total becomes "0.00" rather than an error.
            var items = ((InvoiceInfoBackDto)result.data).SpecialGrid?.Items ?? new List<SpecialInvoiceItem>();
            // Each amount is parsed by Amount and the sum is formatted with two decimals. For
            // example, items "10.5" and "2" sum to 12.5 and return "12.50".
            return items.Sum(e => Amount(e.Amount)).ToString("0.00", CultureInfo.InvariantCulture);
        }
        private static string getDkInvoicesOld(string nsrsbh, string djxh, string ssyfq, string ssyfz)
        {
            return null;
        }
        private static string getDkInvoices(string nsrsbh, string djxh, string ssyfq, string ssyfz)
        {
            var result = Call<InvoiceInfoBackDto>(Drarotra_InterfacePostUrl.DkfpxxCx, new { nsrsbh, djxh, ssyfq, ssyfz });
            if (!result.success)
                throw new Exception(result.Msg);
            // Works like getZkInvoices but also sends djxh, reads AgentGrid and sums
            // InvoiceAmount.
            var items = ((InvoiceInfoBackDto)result.data).AgentGrid?.Items ?? new List<AgentInvoiceItem>();
            return items.Sum(e => Amount(e.InvoiceAmount)).ToString("0.00", CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Callers that leave out throwException pass true.
        /// </summary>
        public static decimal GetDkInvoices(string nsrsbh, string djxh, string ssyfq, string ssyfz,bool throwException=true)
        {
            try
            {
                // The two-decimal string from getDkInvoices is parsed back, so the result carries
                // at most two decimal places.
                return Amount(getDkInvoices(nsrsbh, djxh, ssyfq, ssyfz));
            }
            catch (Exception) when (!throwException)
            {
                return default(decimal);
            }
        }
        /// <summary>
        /// This overload takes the invoice type as an InvoiceType value plus check code and amount.
        /// The six-parameter overload below takes the type as a string along with one free-form
        /// argument.
        /// </summary>
        public static Result InvoiceCheck(string nsrsbh,string fpdm,string fphm,string kprq,InvoiceType fplx,string jym,string je)
        {
            // The indexer throws KeyNotFoundException for any InvoiceType outside the five entries
            // of fplxCodes.
            string code = fplxCodes[fplx];
            // checkOther is an instance method, so a temporary instance is created just to call
            // it. Its result becomes the other argument of the six-argument overload.
            return InvoiceCheck(nsrsbh, code, fpdm, fphm, kprq, new SaleAndIncomeInvoiceInterface().checkOther(code, je, jym));
        }
        /// <summary>
        /// The parameter order differs from the overload above: the type string comes before fpdm
        /// here. Positional string arguments swapped between the two overloads still compile.
        /// </summary>
        public static Result InvoiceCheck(string nsrsbh,string  strfplx,string  fpdm,string  fphm,string kprq,string other)
        {
            // InvoiceExaminationParam is turned into a JObject so that nsrsbh can be added as one
            // more field of the request body.
            var send = JObject.FromObject(new InvoiceExaminationParam { InvoiceCode = fpdm, InvoiceNumber = fphm, IssueDate = kprq, InvoiceType = strfplx, other = other });
            send["nsrsbh"] = nsrsbh;
            var result = Call<FpcyFpxxBack>(Drarotra_InterfacePostUrl.Fpcy, send);
            // On success, data becomes only the fpxxGrid of the reply, which callers cast to
            // FpcyFpxxGrid for convertToInvoice.
            result.data = (result.data as FpcyFpxxBack)?.fpxxGrid;
            return result;
        }

        /// <summary>
        /// 查验的附加项：专用发票（01、08）为金额，其余为校验码后6位
        /// </summary>
        private string checkOther(string fplx, string je, string jym)
        {
            // Codes "01" and "08" send the amount, and any other code sends the last six
            // characters of the check code. For example, a jym ending in "567890" sends "567890".
            return fplx == "01" || fplx == "08" ? je : getLastStr(jym, 6);
        }

        /// <summary>
        /// This is an instance method, unlike the static GetApproveInvoice, so it needs an object
        /// of this class.
        /// </summary>
        public List<InvoiceMain> GetApproveIncomeInvoices(string nsrsbh,string ssyf)
        {
            // GetApproveInvoice always puts a list in data, even if empty, so the cast below
            // receives a list whenever the query succeeded.
            var approved = GetApproveInvoice(nsrsbh, ssyf);
            if (!approved.success)
                throw new Exception(approved.Msg);
            var invoices = new List<InvoiceMain>();
            foreach (var row in (List<yrzfpxxGridlb>)approved.data)
            {
                // Maps the row's type name back to its code. When no name matches, the default
                // pair gives a null key, which is passed on as the type.
                string fplx = fplxNames.FirstOrDefault(e => e.Value == row.fplx_desc).Key;
                // The row's je is passed directly as the other argument, without going through
                // checkOther.
                var check = InvoiceCheck(nsrsbh, fplx, row.fpdm, row.fphm, row.kprq, row.je);
                // 查验不通过时只留票面信息
                var invoice = check.success ? convertToInvoice((FpcyFpxxGrid)check.data, fplx) : new InvoiceMain
                {
                    InvoiceType = fplx, InvoiceCode = row.fpdm, InvoiceNumber = row.fphm, IssueDate = row.kprq,
                    SellerTaxNumber = row.xfsbh, SellerName = row.xfmc, TotalAmount = row.je, HJSE = row.se
                };
                // These are set after either branch, so both checked and fallback invoices carry
                // the certified flag and the queried period.
                invoice.IsCertified = "1";
                invoice.TaxPeriod = ssyf;
                invoices.Add(invoice);
            }
            return invoices;
        }
        /// <summary>
        /// 
        /// 从此方法中提取认定数据-进项发票
        /// （1）选择节点：fpcyFpxxGrid
        /// （2）选择节点属性：fplb gfshxx  gfmc
        /// （3）选择节点值：fpdm fphm fpzt fpztnew je se hzxxbbh hzbz kprq fyxmmx fplxdm
        /// </summary>
        public static Result GetApproveInvoice(string nsrsbh,string ssyf)
        {
            var result = Call<ApproveInvoiceBack>(Drarotra_InterfacePostUrl.YrzfpxxCx, new { nsrsbh, ssyf });
            // Data falls back to an empty list whenever the grid or its list is missing, including
            // on a failed reply.
            result.data = (result.data as ApproveInvoiceBack)?.yrzfpxxGrid?.yrzfpxxGridlb ?? new List<yrzfpxxGridlb>();
            return result;
        }
        /// <summary>
        /// This is an instance method and private, so only the instance methods of this class can
        /// call it.
        /// </summary>
        private InvoiceMain convertToInvoice(FpcyFpxxGrid fpxx,string fplx)
        {
            // The first grid row supplies the header fields, and an empty grid throws here.
            var head = fpxx.fpxxGridlb[0];
            var invoice = new InvoiceMain
            {
                ID = head.fpdm + head.fphm, InvoiceType = fplx, InvoiceCode = head.fpdm, InvoiceNumber = head.fphm,
                SellerName = head.xfmc, SellerTaxNumber = head.xfsbh, BuyerName = head.gfmc, BuyerTaxNumber = head.gfsbh,
                IssueDate = head.kprq, VerificationCode = head.jym, TotalAmount = head.je, HJSE = head.se, Remarks = head.bz,
                VoidFlag = head.fpzt_bz, RedLetterCode = head.yfpdm + head.yfphm, DETAILS = new List<InvoiceDetail>()
            };
            // Every row, the first one included, adds one detail line. mxxh must parse as an
            // integer or int.Parse throws.
            foreach (var row in fpxx.fpxxGridlb)
            {
                invoice.DETAILS.Add(new InvoiceDetail
                {
                    INVID = invoice.ID, LineNumber = int.Parse(row.mxxh), ItemName = row.fxmc, Specification = row.fxggxh, Unit = row.fxjldw,
                    Quantity = row.fxsl, UnitPrice = row.fxdj, Amount = row.fxje, TaxRate = row.fxslv, TaxAmount = row.fxse, ItemCode = row.spbm
                });
            }
            return invoice;
        }
        /// <summary>
        /// 获取销项发票
        /// </summary>
        /// <param name="sfxx">电子税务局登录身份</param>
        /// <param name="mmxx">电子税务局登录密码</param>
        /// <param name="kprqq">开票日期起</param>
        /// <param name="kprqz">开票日期止</param>
        public List<InvoiceMain> GetSaleInvoices(string nsrsbh, string sfxx, string mmxx, string kprqq, string kprqz)
        {
            var login = new DzswjLoginInterface();
            // One login yields a cookie that is reused for every type code below.
            string cookie = login.getLoginCookie(login.GetDzswjLoginUrl(nsrsbh, sfxx, mmxx));
            var invoices = new List<InvoiceMain>();
            // Runs one page query per code in fplxCodes with cxlx "0", and appends the results of
            // all codes into one list.
            foreach (string fplb in fplxCodes.Values)
            {
                invoices.AddRange(getInvoiceExaminationParamByFplb(nsrsbh, "0", fplb, kprqq, kprqz, cookie));
            }
            return invoices;
        }
        /// <summary>
        /// 从页面获取销项发票明细
        /// </summary>
        private List<InvoiceMain> getInvoiceExaminationParamByFplb(string nsrsbh,string cxlx,string fplb,string kprqq,string kprqz,string cookieString)
        {
            var invoices = new List<InvoiceMain>();
            foreach (var row in getInvoiceParamByFplb(nsrsbh, cxlx, fplb, kprqq, kprqz, cookieString))
            {
                // The scraped row's IssueAmount and CheckCode feed checkOther, so codes 01 and 08
                // send the amount and the other codes send the tail of the check code.
                var param = new InvoiceExaminationParam { InvoiceCode = row.InvoiceCode, InvoiceNumber = row.InvoiceNumber, IssueDate = row.IssueDate, InvoiceType = fplb, other = checkOther(fplb, row.IssueAmount, row.CheckCode) };
                // Each scraped row costs one check request on top of the page requests.
                var check = InvoiceCheck(nsrsbh, param.InvoiceType, param.InvoiceCode, param.InvoiceNumber, param.IssueDate, param.other);
                // 查验不通过时只留页面上的票面信息
                invoices.Add(check.success ? convertToInvoice((FpcyFpxxGrid)check.data, fplb) : new InvoiceMain
                {
                    InvoiceType = fplb, InvoiceCode = row.InvoiceCode, InvoiceNumber = row.InvoiceNumber, IssueDate = row.IssueDate, TotalAmount = row.IssueAmount,
                    VerificationCode = row.CheckCode, BuyerName = row.BuyerName, BuyerTaxNumber = row.BuyerTaxId, Remarks = row.Remark, VoidFlag = row.InvoiceStatus
                });
            }
            return invoices;
        }
        private string getLastStr(string str,int length)
        {
            // A null string, or one of at most length characters, comes back unchanged.
            return str == null || str.Length <= length ? str : str.Substring(str.Length - length);
        }
        /// <summary>
        /// 获取销项发票
        /// </summary>
        /// <param name="sfxx">电子税务局登录身份</param>
        /// <param name="mmxx">电子税务局登录密码</param>
        /// <param name="kprqq">开票日期起</param>
        /// <param name="kprqz">开票日期止</param>
        public List<ElectronicInvoiceInfo> GetSaleInvoicesFromDzswj(string nsrsbh, string sfxx, string mmxx, string kprqq, string kprqz)
        {
            var login = new DzswjLoginInterface();
            // Unlike GetSaleInvoices, this returns the rows as scraped, with no invoice check.
            return GetSaleInvoiceFromDzswjPage(nsrsbh, kprqq, kprqz, login.getLoginCookie(login.GetDzswjLoginUrl(nsrsbh, sfxx, mmxx)));
        }
        /// <summary>
        /// The caller supplies cookieString. This method has no parameters for sfxx or mmxx, unlike
        /// GetSaleInvoicesFromDzswj.
        /// </summary>
        /// <summary>
        /// 获取销项发票信息
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="kprqq">开票日期起迄</param>
        /// <param name="kprqz">开票日期止迄</param>
        public List<ElectronicInvoiceInfo> GetSaleInvoiceFromDzswjPage(string nsrsbh,  string kprqq, string kprqz,string cookieString)
        {
            var invoices = new List<ElectronicInvoiceInfo>();
            foreach (string fplb in fplxCodes.Values)
            {
                invoices.AddRange(getInvoiceParamByFplb(nsrsbh, "0", fplb, kprqq, kprqz, cookieString));
            }
            return invoices;
        }
        /// <summary>
        /// This takes the same arguments as getInvoiceExaminationParamByFplb but yields
        /// ElectronicInvoiceInfo instead of InvoiceMain.
        /// </summary>
        /// <summary>
        /// 从页面获取销项发票明细
        /// </summary>
        private List<ElectronicInvoiceInfo> getInvoiceParamByFplb(string nsrsbh, string cxlx, string fplb, string kprqq, string kprqz, string cookieString)
        {
            // 发票查询页：表格 fpxx 的每个单元格以 data-field 标明字段；layui 分页配置 {count, curr, limit, path} 给出总数与下一页的地址
            var invoices = new List<ElectronicInvoiceInfo>();
            // Only nsrsbh is URL-escaped. The other values are appended to the query as given.
            string path = "dzswj/fpcx?nsrsbh=" + Uri.EscapeDataString(nsrsbh) + "&cxlx=" + cxlx + "&fplb=" + fplb + "&kprqq=" + kprqq + "&kprqz=" + kprqz;
            // A null page marks the first pass, which requests page 1.
            Pagination page = null;
            do
            {
                // Later passes use the path from the previous page's pagination settings and ask
                // for page Current + 1.
                var reply = http.GetHtml(new HttpItem { URL = LoginUrlModel.WebsitDomain + path + "&page=" + (page == null ? 1 : page.Current + 1), Cookie = cookieString });
                var doc = new HtmlDocument();
                doc.LoadHtml(reply.Html);
                // The HTML is parsed before the status check so that a non-OK reply can throw with
                // the page's decoded text as its message.
                if (reply.StatusCode != HttpStatusCode.OK)
                    throw new Exception(HtmlEntity.DeEntitize(doc.DocumentNode.InnerText).Trim());
                // A page without matching rows yields no invoices instead of a null reference.
                foreach (var tr in doc.DocumentNode.SelectNodes("//table[@id='fpxx']/tbody/tr") ?? Enumerable.Empty<HtmlNode>())
                {
                    var row = new JObject();
                    foreach (var td in tr.Elements("td"))
                    {
                        // Each cell's data-field attribute names the JSON property, so
                        // ElectronicInvoiceInfo receives the fields by name. A cell without the
                        // attribute lands under an empty key, and a repeated key keeps the last
                        // cell.
                        row[td.GetAttributeValue("data-field", "")] = HtmlEntity.DeEntitize(td.InnerText).Trim();
                    }
                    invoices.Add(row.ToObject<ElectronicInvoiceInfo>());
                }
                // The pagination settings are read from the object literal passed to
                // laypage.render in the page script.
                page = JsonConvert.DeserializeObject<Pagination>(Regex.Match(reply.Html, @"laypage\.render\((\{.*?\})\)").Groups[1].Value);
                path = page.Path;
            }
            while (page.Current * page.limit < page.count);
            return invoices;
        }
    }
}
