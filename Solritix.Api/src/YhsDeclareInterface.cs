/*
 * Handles stamp-duty declaration under the six-taxes-two-fees collection. It finds the stamp-duty
 * registration, fetches the period's collected rows from the CXSSB application, and turns them
 * into declaration rows with payable and relief amounts. It then saves those rows back and
 * declares them. Every CXSSB call goes through PostCxsYhs, which reads the {sf, code, response}
 * reply into a Result. Declaration data makes a round trip: toDeclareXmlBw wraps the parameters in
 * a yhssb XML message, and saveAndConfirm reads them back, attaches the taxpayer record and runs
 * SaveAndDeclareCxsYhs, which saves the collection before calling the base save-and-confirm.
 * Subclasses adjust the flow through the virtual hooks for the tax basis, sales adjustment and
 * fetch-state recording.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Tool;
using TalleVel.Tool;

namespace Solritix.Api
{
    /// <summary>
    /// 报税接口  yhs
    /// </summary>
    public abstract class YhsDeclareInterface : DeclareAbstract
    {
        /// <summary>
        /// Keys are item codes; each value packs a code and its display name separated by a slash,
        /// so callers must split on the slash to get either part.
        /// </summary>
        protected Dictionary<string, string> taxItemDict = new Dictionary<string, string>() { { "13", "030109999/其他简单数字产品(不含点卡)" }, { "16", "030107999/其他技术服务费" } };

        /// <summary>
        /// 取印花税的税种认定（按印花税的征收项目代码或名称）
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            // Takes the first record whose item code is the stamp-duty code or whose item name is
            // 印花税; either match is enough.
            DeclareRecord ysxx = ysxxes.FirstOrDefault(s => TaxItemCodes.StampTaxCode.Equals(s.TaxItemCode) || "印花税".Equals(s.TaxItemName));
            if (null == ysxx)
            {
                // An empty list ends here with NO_DEC_LIST rather than returning null.
                throw new MsgException(MessageResource.NO_DEC_LIST);
            }
            return ysxx;
        }
        /// <summary>
        /// 查询税种认定单个结果
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="djxh"></param>
        /// <returns></returns>
        internal override DeclareRecord getSingleSzInfo(string nsrsbh, string djxh)
        {
            // Queries registrations filtered by the stamp-duty item code; the reply's
            // data.zsxmList holds the DeclareRecord rows.
            string szxxJson = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.getSzDeclareInfo, new { zsxmDm = TaxItemCodes.StampTaxCode });
            JToken zsxmList = JObject.Parse(szxxJson).SelectToken("data.zsxmList");
            // A missing data.zsxmList becomes an empty list, so the overload above raises its
            // usual no-declaration error instead of a null reference.
            return getSingleSzInfo(zsxmList == null ? new List<DeclareRecord>() : zsxmList.ToObject<List<DeclareRecord>>());
        }

        /// <summary>
        /// 初始化数据：本期的六税两费（印花税）采集数据 CollectionInfoBack
        /// </summary>
        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            // Maps the query parameters onto a TaxpayerSubmission; no taxpayer name is set here,
            // so the CXSSB request carries none.
            Result result = GetCxsYhsCjdata(new TaxpayerSubmission { RegistrationSerial = param.djxh, TaxpayerId = param.nsrsbh, TaxPeriodStart = param.skssqq, TaxPeriodEnd = param.skssqz, TaxPeriodCode = param.nsqxdm });
            if (!result.success)
            {
                throw new MsgException(result.message);
            }
            // The CollectionInfoBack in data is serialized back to JSON, the same shape
            // processDeclareData parses from qcData.
            return JsonConvert.SerializeObject(result.data);
        }

        /// <summary>
        /// 查询六税两费（印花税）采集数据，data 为 CollectionInfoBack
        /// </summary>
        public static Result GetCxsYhsCjdata(TaxpayerSubmission yhscj)
        {
            // Renames the fields to the lower-case keys sent in the CXSSB query; nsqxDm carries
            // the period code.
            var send = new { djxh = yhscj.RegistrationSerial, nsrsbh = yhscj.TaxpayerId, nsrmc = yhscj.TaxpayerName, skssqq = yhscj.TaxPeriodStart, skssqz = yhscj.TaxPeriodEnd, nsqxDm = yhscj.TaxPeriodCode };
            return PostCxsYhs<CollectionInfoBack>("YhsCjxxQuery", yhscj.TaxpayerId, send);
        }

        /// <summary>
        /// 经电子税务局应用 CXSSB 发送六税两费采集请求，应答 {sf, code, response} 的 response 读成 T 放在 data
        /// </summary>
        private static Result PostCxsYhs<T>(string action, string nsrsbh, object send)
        {
            // The URL is resolved for this action under the CXSSB application for this taxpayer;
            // the body goes out as UTF-8 JSON and the reply is read as UTF-8.
            string url = SSOTool.SSOGetApplicationUrl("CXSSB", action, nsrsbh);
            string body = JsonConvert.SerializeObject(send);
            string html = WebClientWrapper.BuildRequest(url).UseSETHeader(url, body).UseContent(Encoding.UTF8.GetBytes(body)).DownloadString(Encoding.UTF8);
            // response is deserialized straight into T, so each caller picks the reply type and
            // later casts result.data back to it.
            JsonResult<T> model = JsonConvert.DeserializeObject<JsonResult<T>>(html);
            // Both the sf flag and a code of 200 are needed. For example, sf true with code 500
            // fails, and the message then ends with 500.
            Result result = new Result { success = model.sf && model.code == 200, data = model.response };
            result.message = result.success ? "六税两费采集数据处理成功" : "六税两费采集数据处理失败：" + model.code;
            return result;
        }

        /// <summary>
        /// 申报数据：由采集数据（qcData）逐行算出应纳税额，享受六税两费减征的纳税人减半征收；已有申报数据时原样返回
        /// </summary>
        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            // A caller-supplied declaration is returned untouched: no recalculation, no relief
            // check and no fetch-state record.
            if (!string.IsNullOrEmpty(declareData))
            {
                return declareData;
            }
            // A null or empty qcData leaves cjxx null, and the null-conditional chain then yields
            // an empty row list.
            CollectionInfoBack cjxx = JsonConvert.DeserializeObject<CollectionInfoBack>(qcData ?? "");
            List<CollectionInfoItem> yhslist = cjxx?.CollectionGrid?.CollectionInfoItems ?? new List<CollectionInfoItem>();
            // The first collected row supplies the period for the tax basis and relief checks;
            // with no rows an empty item is used, so those periods are null.
            CollectionInfoItem first = yhslist.FirstOrDefault() ?? new CollectionInfoItem();
            JsyjShowDto jsyjShowDto = getYhsJsyjFromServ(nsrsbh, first.TaxPeriodStart, first.TaxPeriodEnd);
            CheckSixTaxTwoFeeXw xw = setSixTaxTwoFeeXw(nsrsbh);
            // Relief applies only when the service answers Y and its validity overlaps the period:
            // ReliefValidFrom must not be after the period end, and ReliefValidTo, if set, must
            // not be before the period start. The bounds are compared as ordinal strings, so both
            // sides must share one fixed-width format.
            bool sixTaxTwoFee = null != xw && "Y".Equals(xw.AppliesSixTaxTwoFeeRelief)
                && string.CompareOrdinal(xw.ReliefValidFrom ?? "", first.TaxPeriodEnd ?? "") <= 0
                && (string.IsNullOrEmpty(xw.ReliefValidTo) || string.CompareOrdinal(xw.ReliefValidTo, first.TaxPeriodStart ?? "") >= 0);

            List<InvoiceLineItem> rows = new List<InvoiceLineItem>();
            foreach (CollectionInfoItem yhsSbxx in yhslist)
            {
                InvoiceLineItem row = yhsSbxx.Clone<InvoiceLineItem>();
                // The taxable amount is replaced only when a tax basis came back. The base
                // getYhsJsyjFromServ returns null, so by default each row keeps its collected
                // amount.
                if (null != jsyjShowDto && allowSetSalesConditon(yhslist, yhsSbxx))
                {
                    // adjustSalesWithoutTax may supply a recomputed figure; when it returns null,
                    // the basis SaleAmount is used as is.
                    row.TaxableAmount = adjustSalesWithoutTax(jsyjShowDto.SaleAmount.ToStr(), yhslist, jsyjShowDto) ?? jsyjShowDto.SaleAmount.ToStr();
                }
                // Tagging the row with the relief code is what makes calculateRow fill in the
                // halved reduction.
                if (sixTaxTwoFee)
                {
                    row.PreferentialCode = SixTaxTwoFeeJmxzDm;
                }
                rows.Add(calculateRow(row));
            }
            declareData = JsonConvert.SerializeObject(rows);
            // Records state ONE with a relief remark and the total from CalculateTaxAmount; with
            // no rows the JSON is an empty array.
            SaveGetStateToLocalWhenGetData(nsrsbh, declareMonth, CommonString.ONE, sixTaxTwoFee ? "六税两费减半征收" : "", CalculateTaxAmount(declareData));
            return declareData;
        }

        /// <summary>
        /// 六税两费印花税减半征收的减免性质代码
        /// </summary>
        private const string SixTaxTwoFeeJmxzDm = "0009049901";

        /// <summary>
        /// 应纳税额 = 计税金额 × 税率；六税两费减征的行减免税额为应纳税额的一半
        /// </summary>
        private static InvoiceLineItem calculateRow(InvoiceLineItem row)
        {
            // TaxAmount is used as the rate. Example: 1500 × 0.0003 = 0.45 payable. With the
            // relief code the reduction is 0.225, which AwayFromZero rounds to 0.23 rather than
            // the 0.22 that banker's rounding would give.
            decimal ynse = Math.Round(row.TaxableAmount.ToDecimal() * row.TaxAmount.ToDecimal(), 2, MidpointRounding.AwayFromZero);
            row.TaxPayable = ynse.ToStr();
            // Rows without the relief code keep whatever ReductionAmount they already carried.
            if (SixTaxTwoFeeJmxzDm.Equals(row.PreferentialCode))
            {
                row.ReductionAmount = Math.Round(ynse * 0.5M, 2, MidpointRounding.AwayFromZero).ToStr();
            }
            return row;
        }

        /// <param name="nsrsbh"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <returns></returns>
        protected virtual JsyjShowDto getYhsJsyjFromServ(String nsrsbh, String skssqq, String skssqz)
        {
            // Returns null in this base; callers must handle a missing basis before reading
            // SaleAmount or IncomeAmout.
            return null;
        }

        /// <param name="nsrsbh"></param>
        /// <param name="declareMonth"></param>
        /// <param name="getState"></param>
        /// <param name="remark"></param>
        /// <param name="ybtse"></param>
        protected virtual void SaveGetStateToLocalWhenGetData(string nsrsbh, string declareMonth, String getState, String remark, string ybtse)
        {
            // Does nothing here; subclasses that need to record the fetch state must override it.
            return;
        }

        /// <summary>
        /// 获取类数据
        /// </summary>
        /// <returns></returns>
        protected virtual String getYhsGetDataSet()
        {
            // Gives no data set by default; subclasses override this to supply one.
            return null;
        }

        /// <summary>
        /// 处理六税两费的相关反算政策
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        protected virtual CheckSixTaxTwoFeeXw setSixTaxTwoFeeXw(string nsrsbh)
        {
            // The service's small-business relief check; null when it fails, so callers must
            // check before applying the six-taxes-two-fees policy.
            JObject reply = JObject.Parse(HttpManager.getInstance().doDeclareRequest(nsrsbh, "", SbHelper.checkSixTaxTwoFeeXw, new { nsrsbh }));
            // Only a code of "0" with an object in data yields a result. Any other code, or a data
            // value that is null or not an object, gives null, and processDeclareData then treats
            // relief as not applying.
            return "0".Equals((string)reply["code"]) && reply["data"] is JObject ? reply["data"].ToObject<CheckSixTaxTwoFeeXw>() : null;
        }

        /// <summary>
        /// 需要特别反算的政策
        /// </summary>
        /// <param name="bhsXse"></param>
        /// <param name="yhslist"></param>
        /// <param name="jsyjShowDto"></param>
        /// <returns></returns>
        protected virtual string adjustSalesWithoutTax(String bhsXse, List<CollectionInfoItem> yhslist, JsyjShowDto jsyjShowDto)
        {
            // Returns null unless overridden, so the adjusted sales figure may be absent.
            return null;
        }

        /// <summary>
        /// Defaults to allowing the sales condition for every item; subclasses may narrow it.
        /// </summary>
        protected virtual bool allowSetSalesConditon(List<CollectionInfoItem> yhslist, CollectionInfoItem yhsSbxx)
        {
            return true;
        }

        /// <param name="showData"></param>
        /// <returns></returns>
        public static string CalculateTaxAmount(String showData)
        {
            // 应补（退）税额 = Σ(应纳税额 ynse − 减免税额 jmse)
            List<CollectionInfoItem> rows = JsonConvert.DeserializeObject<List<CollectionInfoItem>>(showData ?? "") ?? new List<CollectionInfoItem>();
            // Sums payable minus relief over every row; a null or empty input yields zero. Rows
            // are read as CollectionInfoItem, and only its TaxPayable and ReliefAmount count
            // toward the total.
            return rows.Sum(s => s.TaxPayable.ToDecimal() - s.ReliefAmount.ToDecimal()).ToStr();
        }

        /// <summary>
        /// 申报报文：&lt;yhssb&gt; 下的纳税人、所属期与申报数据，saveAndConfirm 读回
        /// </summary>
        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            // Serializes the six parameters to JSON and converts them to XML under a yhssb root;
            // declareData, already JSON, travels as one text element. saveAndConfirm reverses
            // this, so a field left out here arrives there as its default.
            return JsonConvert.DeserializeXmlNode(JsonConvert.SerializeObject(new { param.nsrsbh, param.djxh, param.declareData, param.skssqq, param.skssqz, param.nsqxdm }), "yhssb").OuterXml;
        }

        #region  报税静态函数
        /// <summary>
        /// 保存  六税两费 并且报税  
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Result SaveAndDeclareCxsYhs(DeclareToXmlParam param)
        {
            // The collection is saved first; if that fails, declaring is skipped and the save's
            // Result is returned.
            Result result = SaveYhsCjxxData(param);
            if (result.success)
            {
                // Calls the DeclareAbstract version through base; calling saveAndConfirm without
                // base would re-enter this class's override and loop back here.
                try
                {
                    // 申报表保存并申报（测试版只保存）
                    base.saveAndConfirm(param.nsrsbh, param.djxh, param.declareData, param.skssqq, param.skssqz, param.nsrRecrod);
                    result.message = MessageResource.DEC_SUCCESS_INFO;
                }
                catch (MsgException e)
                {
                    // A MsgException from declaring turns into a failed Result; other exceptions
                    // propagate.
                    result.success = false;
                    result.message = e.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// 申报数据（param.declareData，页面行）存为本期的六税两费采集数据
        /// </summary>
        public Result SaveYhsCjxxData(DeclareToXmlParam param)
        {
            // Re-reads the current collection so that existing row uuids and the header uuid can
            // be reused when saving.
            Result cjxx = GetCxsYhsCjdata(new TaxpayerSubmission { RegistrationSerial = param.djxh, TaxpayerId = param.nsrsbh, TaxpayerName = param.Nsrmc, TaxPeriodStart = param.skssqq, TaxPeriodEnd = param.skssqz, TaxPeriodCode = param.nsqxdm });
            if (!cjxx.success)
            {
                return cjxx;
            }
            // param.declareData must be a JSON array of InvoiceLineItem; cjxx.data holds the
            // CollectionInfoBack read by GetCxsYhsCjdata.
            return SaveCxsYhsCjdataPackage(JsonConvert.DeserializeObject<List<InvoiceLineItem>>(param.declareData), cjxx.data as CollectionInfoBack, param);
        }

        /// <param name="cjdataSend"></param>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public static Result ChkSelectCjData(SelectCxsyhsCjdataSend cjdataSend, string nsrsbh)
        {
            // 有采集表头才算有数据
            Result result = SelectCjData(cjdataSend, nsrsbh);
            SelectCxsyhsCjdataBack back = result.data as SelectCxsyhsCjdataBack;
            // A successful call with no header rows still counts as a failure.
            result.success = result.success && null != back && null != back.btxxGrid && null != back.btxxGrid.Items && back.btxxGrid.Items.Count > 0;
            return result;
        }

        /// <param name="cjdataSend"></param>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public static Result SelectCjData(SelectCxsyhsCjdataSend cjdataSend, string nsrsbh)
        {
            return PostCxsYhs<SelectCxsyhsCjdataBack>("YhsCjBtxxQuery", nsrsbh, cjdataSend);
        }

        public static Result DeleteCjData(csxyhsDeleteCjxxSend deleteCjxx, string nsrsbh)
        {
            Result result = PostCxsYhs<csxyhsDeleteCjxxBack>("YhsCjxxDelete", nsrsbh, deleteCjxx);
            csxyhsDeleteCjxxBack back = result.data as csxyhsDeleteCjxxBack;
            // The delete counts as done only when the reply's DeleteFlag is Y.
            result.success = result.success && null != back && "Y".Equals(back.DeleteFlag);
            return result;
        }


        /// <param name="cxsyhsSaves"></param>
        /// <param name="cxsyhscjxx"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static Result SaveCxsYhsCjdataPackage(List<InvoiceLineItem> cxsyhsSaves, CollectionInfoBack cxsyhscjxx, DeclareToXmlParam param)
        {
            return SaveCxsYhsCjdata(cxsyhsSaves, cxsyhscjxx, param.nsrsbh, param.nsrRecrod, param.nsqxdm);
        }

        /// <param name="cxsyhsSave"></param>
        /// <param name="cxsyhscjxx"></param>
        public static Result SaveCxsYhsCjdata(List<InvoiceLineItem> cxsyhsSave, CollectionInfoBack cxsyhscjxx, String nsrsbh, NsrRecrodDto nsrRecrod, String nsqxdm)
        {
            // 第 i 行沿用已采集第 i 行的 uuid，新行取新的 uuid；表头 zbuuid 与所属期取自已采集数据
            List<CollectionInfoItem> items = cxsyhscjxx?.CollectionGrid?.CollectionInfoItems ?? new List<CollectionInfoItem>();
            // The header period and main uuid come from the first collected row; with no rows they
            // stay null.
            CollectionInfoItem first = items.FirstOrDefault() ?? new CollectionInfoItem();
            // A null taxpayer record becomes an empty one, so the header fields taken from it are
            // null.
            nsrRecrod = nsrRecrod ?? new NsrRecrodDto();
            cxsyhsSaveSend send = new cxsyhsSaveSend
            {
                cjkblxxGrid = new List<CollectionRecordGridItem>(),
                cjxxGrid = new List<CollectionGridItem>(),
                TaxpayerInfo = new TaxpayerInfoForm3 { RegistrationNo = nsrRecrod.djxh, TaxpayerName = nsrRecrod.nsrmc, TaxpayerId = nsrsbh, PeriodStart = first.TaxPeriodStart, PeriodEnd = first.TaxPeriodEnd, IndustryCode = nsrRecrod.uni_industry_dm, TaxBureauCode = nsrRecrod.skfjdm }
            };
            for (int i = 0; i < cxsyhsSave.Count; i++)
            {
                InvoiceLineItem line = cxsyhsSave[i];
                CollectionGridItem row = line.Clone<CollectionGridItem>();
                // Example: with 3 collected rows and 5 submitted, rows 0 to 2 reuse the collected
                // uuids, and rows 3 and 4 get fresh 32-character GUIDs without hyphens. Matching
                // is by position, so reordering rows changes which uuid each row keeps.
                row.RecordId = i < items.Count ? items[i].UniqueId : Guid.NewGuid().ToString("N");
                row.SourceRecordId = first.MainUniqueId;
                row.TaxPeriodStart = first.TaxPeriodStart;
                row.TaxPeriodEnd = first.TaxPeriodEnd;
                row.TaxpayerTypeCode = nsqxdm;
                send.cjxxGrid.Add(row);
                // Only lines with a payee name add a withholding entry, linked to its row by
                // ParentUuid and to the header by MainUuid.
                if (!string.IsNullOrEmpty(line.PayeeName))
                {
                    send.cjkblxxGrid.Add(new CollectionRecordGridItem { WithholdingAgentName = line.PayeeName, WithholdingTaxpayerId = line.PayeeTaxId, WithholdingDeclaredAmount = line.PayeeAmount, TaxableAmount = line.TaxableAmount, TaxableDate = line.VoucherDate, ParentUuid = row.RecordId, MainUuid = row.SourceRecordId });
                }
            }
            // Goes to the cxsyhsSaveSend overload, which posts to YhsCjxxSave.
            return SaveCxsYhsCjdata(send, nsrsbh);
        }

        /// <summary>
        /// 六税两费 采集数据  维护
        /// </summary>
        /// <param name="cxsyhsSave"></param>
        public static Result SaveCxsYhsCjdata(cxsyhsSaveSend cxsyhsSave, string nsrsbh)
        {
            return PostCxsYhs<CxsYhsSaveBack>("YhsCjxxSave", nsrsbh, cxsyhsSave);
        }

        #endregion

        /// <summary>
        /// 可重写保存的方法
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="djxh"></param>
        /// <param name="declareXml"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <param name="nsrRecrod"></param>
        internal override void saveAndConfirm(string nsrsbh, string djxh, string declareXml, string skssqq, string skssqz, NsrRecrodDto nsrRecrod)
        {
            // 报文（toDeclareXmlBw）读回参数：保存采集数据，再保存并申报
            XmlDocument bw = new XmlDocument();
            // declareXml is the yhssb message built by toDeclareXmlBw.
            bw.LoadXml(declareXml);
            // Converting back with the root omitted turns each child element into a property of
            // DeclareToXmlParam.
            DeclareToXmlParam param = JsonConvert.DeserializeObject<DeclareToXmlParam>(JsonConvert.SerializeXmlNode(bw.DocumentElement, Newtonsoft.Json.Formatting.None, true));
            // The taxpayer record is not in the message, so it is attached here before saving.
            param.nsrRecrod = nsrRecrod;
            Result result = SaveAndDeclareCxsYhs(param);
            if (!result.success)
            {
                // A failure surfaces as a MsgException carrying the Result message.
                throw new MsgException(result.message);
            }
        }

        /// <summary>
        /// 六税两费的Sheet 页对应的操作Code
        /// </summary>
        /// <param name="btnCode"></param>
        /// <param name="btnName"></param>
        protected override void getBtnCode(out string btnCode, out string btnName)
        {
            // This code and name tie the six-taxes-two-fees sheet to its page action; both must
            // change together.
            btnCode = "PG_006";
            btnName = "六税两费";
        }

        /// <summary>
        /// 每个申报行一页：显示并编辑同一行
        /// </summary>
        internal override List<PageModel> convertToModel(string showData)
        {
            // A null or empty showData gives no pages.
            List<InvoiceLineItem> rows = JsonConvert.DeserializeObject<List<InvoiceLineItem>>(showData ?? "") ?? new List<InvoiceLineItem>();
            // ShowInfo and HideInfo refer to the same row object, so an edit made through either
            // one is seen by both.
            return rows.Select(s => new PageModel { ShowInfo = s, HideInfo = s }).ToList();
        }

        /// <summary>
        /// Models that are not InvoiceLineItem are dropped; calculateRow updates each kept row in
        /// place before the list is serialized.
        /// </summary>
        internal override string convertPageModelToString(List<BaseModel> models)
        {
            // 修改后的计税金额重新算出应纳税额与减免税额
            return JsonConvert.SerializeObject(models.OfType<InvoiceLineItem>().Select(calculateRow).ToList());
        }
    }
}
