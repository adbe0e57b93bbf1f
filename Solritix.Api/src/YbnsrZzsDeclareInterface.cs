/*
 * Builds a general VAT taxpayer's return and turns it into a filing request. GetYbnsrQcData
 * fetches the period's opening data from a remote service. GetYbnsrDeclareData caches that data in
 * this instance's fields through GetInitData, pulls sale and income invoices, builds the main
 * form, schedules one to five and the relief schedule, and works out the opening and closing
 * deduction amounts. processDeclareData fills in the main form's header and passes everything
 * through incorporateBills, which applies the deduction rows against tax payable and collects
 * alerts. toDeclareXmlBw turns stored return data into save models, checks the taxpayer's bank
 * account records, and wraps the generated XML in a request. The converters read the cached
 * fields, so GetInitData must run on the same instance before them.
 */
using Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Dto;
using Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Model;
using Solritix.Core.TemplateHelper;
using SolritixUnion.Dbo_DeclareBase.Dto;
using Dbo_DeclareBase.Model;
using DbUtils;
using ImportSDK;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Solritix.Api
{
    /// <summary>
    /// 一般纳税人增值税申报接口
    /// </summary>
    public abstract class YbnsrZzsDeclareInterface : DeclareAbstract
    {
        #region 属性


        /// <summary>
        /// 缓存增值税申报主表期初的数据
        /// </summary>
        private YbnsrMainTbQcData mainQcData = null;


        /// <summary>
        /// Raw bqjxsemxbGridlbUntil value from the opening data, stored without parsing.
        /// FbTwoDataToSaveModel passes it to the YbnsrMainTbQcData constructor to get schedule-two
        /// opening amounts. It stays null until GetInitData runs.
        /// </summary>
        private string fb2QcC31_3 = null;


        /// <summary>
        /// Opening rows of bqxsqkmxbGridlbUntil, keyed by their xh number through convertDic.
        /// </summary>
        private Dictionary<int, CorNode> xhMcSheet1 = null;

        /// <summary>
        /// Opening rows of bqjxsemxbGridlbUntil keyed by xh. JmmxbDataToSaveModel reads hjys,
        /// jxsejebqd and jxsshuiebqyd from them to fill the opening columns of exemption rows.
        /// </summary>
        private Dictionary<int, CorNode> xhMcSheet2 = null;

        /// <summary>
        /// Opening rows of sbybnsrztjmxxbGridlbUntil keyed by xh, filled by GetInitData.
        /// </summary>
        private Dictionary<int, CorNode> xhMcSheetMain = null;


        private Dictionary<int, CorNode> xhMcSheet3 = null;

        private Dictionary<int, CorNode> xhMcSheet4 = null;

        /// <summary>
        /// Opening rows of jmsbmxb_grid_lb keyed by xh. JmmxbDataToSaveModel uses them as a bridge:
        /// it looks up an exemption row's xh here, then uses the found row's own xh to look up
        /// xhMcSheet2.
        /// </summary>
        private Dictionary<int, CorNode> xhMcSheetMs = null;

        /// <summary>
        /// Opening rows of fjsqcxxGridlbUntil keyed by xh, filled by GetInitData.
        /// </summary>
        private Dictionary<int, CorNode> xhMcSheetJs = null;

        /// <summary>
        /// 接口结果（Status 1 成功，Content 为 JSON 文本）
        /// </summary>
        private readonly ResultBuilder result = new ResultBuilder();

        /// <summary>
        /// 本地数据：纳税人、托收记录、银行账户、标签、企业信息
        /// </summary>
        protected DeclareDbService service = new DeclareDbService();

        /// <summary>
        /// 反馈银行账户信息的请求次数
        /// </summary>
        private int postCount;

        /// <summary>
        /// 申报的产品（toDeclareXmlBw 的参数）
        /// </summary>
        private ProductType productId;

        /// <summary>
        /// 期初的其他信息（税率等，GetInitData 取自期初数据）和附加税费表用过的税率
        /// </summary>
        private VatReturnInfo qcInfo = new VatReturnInfo();

        /// <summary>
        /// Set by fjsDataToSaveModel to the same rate text it writes to flhslqd, taken from
        /// qcInfo.vatRate.
        /// </summary>
        private string vatRateVariable;

        /// <summary>
        /// 减税、免税性质代码表
        /// </summary>
        private List<CodeNameCodeEntry> jmList = new List<CodeNameCodeEntry>();

        /// <summary>
        /// Exemption code entries that getMsInfo searches by xh. While it is empty, every lookup
        /// returns null and exemption rows keep their own codes.
        /// </summary>
        private List<CodeNameCodeEntry> msList = new List<CodeNameCodeEntry>();

        #endregion

        #region 公共方法
        /// <summary>
        /// SingleOrDefault throws InvalidOperationException when two or more records carry a code
        /// from the '|'-separated VatCode list, so the list must hold at most one VAT levy item.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            // The VAT record among the period's levy items; null when there is none.
            return ysxxes.Where(s => TaxItemCodes.VatCode.Split('|').Contains(s.TaxItemCode)).SingleOrDefault();
        }



        /// <summary>
        /// Fetches the levy items by taxpayer number alone, then applies the list overload's
        /// single-record rule.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(string nsrsbh, string djxh)
        {

            var ysxxes = Ysxx_helper.get(nsrsbh);

            // Same rule as the list overload: the VAT record, or null.
            return getSingleSzInfo(ysxxes);
        }

        /// <summary>
        /// Serializes the opening-data query to JSON. taxType is always
        /// DeclareToXmlConsts.taxNature_ben_zc, and isReset is passed through as given.
        /// </summary>
        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {

            var getQc = new
            {
                nsrsbh = param.nsrsbh,
                djxh = param.djxh,
                skssqq = param.skssqq,
                skssqz = param.skssqz,
                isReset = param.isReset,
                taxType = DeclareToXmlConsts.taxNature_ben_zc
            };


            return getQc.ToJsonString();
        }

        /// <summary>
        /// 获取一般纳税人的期初数据
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="djxh"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <returns></returns>
        public Result GetYbnsrQcData(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            // Builds the query with isReset set to an empty string. The JSON text is sent as
            // paramjson to the "yinqi_ybnsr_qcsj_result" service code.
            var parms = this.getInitDataFromServ(new GetQcSevInterfaceParam()
            {
                nsrsbh = nsrsbh,
                djxh = djxh,
                skssqq = skssqq,
                skssqz = skssqz,
                isReset = ""
            });

            //获取web期初数据
            var ret = HttpResponseUtility.GetApply(new GetHttpParam()
            {
                code = "yinqi_ybnsr_qcsj_result",
                paramjson = parms,
            });

            // The reply is a status envelope. Its ResultContent holds the opening data only when
            // Status equals Status_Succ.
            var qc_res = ret.ToMyObject<HttpPostResult>();

            // On any other status the service's RetMsg becomes the failure message, and no opening
            // data is parsed.
            if (qc_res.Status != DeclareFrom.Status_Succ.toint())
                return result.Fail(qc_res.RetMsg);

            // ResultContent is converted to bytes and then to a string before it is deserialized
            // into YbnsrQcData.
            var qc = qc_res.ResultContent.ToMyBytes().ToMyString();

            // Success wraps the typed YbnsrQcData as the Result content.
            return result.Success(qc.ToJsonString<YbnsrQcData>());
        }

        /// <summary>
        /// Always returns a serialized Result: a failure carrying the opening-data error message,
        /// or a success carrying the whole YbnsrDeclareDataBack. Invoice errors thrown further down
        /// are not caught here.
        /// </summary>
        protected override string getDeclareSourceData(string taxNo, string skssqq, string skssqz)
        {

            // djxh is passed as null, so the opening data is looked up by taxpayer number and
            // period bounds.
            var qc_res = this.GetYbnsrQcData(taxNo, null, skssqq, skssqz);

            // Content is used only on success. A successful Result whose Content is null also
            // takes the failure branch below.
            var qcData =
            qc_res.Status == DeclareFrom.Status_Succ.toint() ? qc_res.Content : null;

            if (qcData == null)
            {
                return result.Fail(qc_res.Msg).ToJsonString();
            }

            // Content is parsed back into YbnsrQcData so the schedule builders get the typed
            // opening data.
            var qcBack = qcData.ToJsonString<YbnsrQcData>();

            // Builds every sheet from the invoices and the typed opening data.
            var data = this.GetYbnsrDeclareData(taxNo, skssqq, skssqz, qcBack);

            // The wrapped return is serialized once more. processDeclareData parses it back into a
            // Result and reads Content.
            return result.Success(data).ToJsonString();
        }

        /// <summary>
        /// Order matters. GetInitData caches the opening data first, because each builder below
        /// receives this instance, and getMainQcData exposes mainQcData through it. Schedule five
        /// is built after the main form because it takes the main form as input.
        /// </summary>
        private YbnsrDeclareDataBack GetYbnsrDeclareData(string taxNo, string skssqq, string skssqz, YbnsrQcData qcBack)
        {
            this.GetInitData(qcBack);
            // Throws when the service reports failure. An empty invoice list is passed on as it
            // is.
            var inComes = YbnsrZzsDeclareInterface.GetInComeInvoiceData(taxNo, skssqq, skssqz);

            // Throws when the service fails or returns no sale invoices, so a period without sales
            // cannot produce a return here.
            var sales = YbnsrZzsDeclareInterface.GetSaleInvoiceData(taxNo, skssqq, skssqz);
            // Combines sales, income invoices and other fees into the schedule-one data and the
            // InvoiceMainDto that schedules three and four and the relief schedule read.
            var invoiceMainDto = new RecordInvoiceDataRule().GetRecordInvoiceDataList(sales, inComes.invoices, inComes.other_fee);
            // The main form needs schedule two and schedule one, so schedule two is built here
            // from the income invoices. It is built again for attMateria_two below.
            var maindata = this.getDataToReportMainTb(sales, this.GetDataToReportFlzlbTwo(inComes), invoiceMainDto.attMateriaOnePostData);
            // djxh comes from GetBscj for the taxpayer number rather than from the opening data.
            var fivedatafb5 = this.getDataToReportFlzlbFive(taxNo, GetBscj.getDjxh(taxNo), qcBack, maindata);

            // six_tax_two comes from the overridable setSixTaxTwoFeeXw, which returns null unless
            // a derived class supplies it.
            var declareData = new YbnsrDeclareDataBack()
            {
                attMateria_one = invoiceMainDto.attMateriaOnePostData,
                attMateria_two = this.GetDataToReportFlzlbTwo(inComes),
                attMateria_three = this.getDataToReportFlzlbThree(qcBack, invoiceMainDto),
                attMateria_four = this.getDataToReportFlzlbFour(qcBack, invoiceMainDto),
                attMateria_five = fivedatafb5,
                declareFrom = maindata,
                deduceOrFree = this.getDataToReportDeclareOrFree(qcBack, invoiceMainDto),
                six_tax_two = this.setSixTaxTwoFeeXw(taxNo)
            };

            #region 抵减
            {
                // Opening and closing deduction amounts come from the rows of the relief schedule,
                // which is serialized back to JSON for the calculator.
                var taxCalculated = YbnsrZzsDeclareInterface.CalculateTaxAmount(declareData.deduceOrFree.DeductionItems.ToJsonString());

                // Both amounts come from the deduction calculator's result and are stored next to
                // the sheets.
                declareData.qc_jmmxb = taxCalculated.qc_jmmxb;
                declareData.qmc_jmmxb = taxCalculated.qmc_jmmxb;
            }
            #endregion
            return declareData;
        }

        /// <summary>
        /// Requests the period's sale invoices from the "CW_XX_Sale Invoice" code with maxFp 0, and
        /// returns the jsonlb list.
        /// </summary>
        public static List<saleInvoiceXxgj> GetSaleInvoiceData(string taxNo, string skssqq, string skssqz)
        {
            var ret = HttpResponseUtility.GetApply(new GetHttpParam()
            {
                code = "CW_XX_SaleInvoice",
                paramjson = new
                {
                    nsrsbh = taxNo,
                    skssqq = skssqq,
                    skssqz = skssqz,
                    maxFp = 0
                }
            });

            // The reply carries Succ, ErrMsg and the invoice list jsonlb.
            var sales = ret.ToMyObject<baseHttpBack<saleInvoiceXxgj>>();
            // A failed request surfaces as an exception with the service's message and is not
            // wrapped in a Result.
            if (sales.Succ == false)
                throw new Exception(sales.ErrMsg);


            // A null or empty list is treated as an error, and the message names the period
            // bounds.
            if (sales.jsonlb == null || sales.jsonlb.Count == 0)
                throw new Exception($"{skssqq}至{skssqz}无销项发票信息");
            return sales.jsonlb;
        }

        /// <summary>
        /// Requests the period's income invoices from "CW_XX_Invoice". The whole reply is returned,
        /// because callers need both invoices and other_fee.
        /// </summary>
        public static GetInComeInvoiceBack GetInComeInvoiceData(string taxNo, string skssqq, string skssqz)
        {
            var ret = HttpResponseUtility.GetApply(new GetHttpParam()
            {
                code = "CW_XX_Invoice",
                paramjson = new
                {
                    nsrsbh = taxNo,
                    skssqq = skssqq,
                    skssqz = skssqz,
                    maxFp = 0
                }
            });


            // Only a failure flag aborts. Unlike the sale invoices, an empty invoice list is
            // accepted.
            var inComes = ret.ToMyObject<GetInComeInvoiceBack>();

            if (inComes.Succ == false)
                throw new Exception(inComes.ErrMsg);

            return inComes;


        }

        #endregion

        #region 虚拟方法
        /// <summary>
        /// qcData is JSON of a GetQcSevInterfaceParam, and declareData is the stored
        /// YbnsrDeclareDataBack JSON or empty. The result is the merged pages as JSON, after the
        /// merge alerts have been handed to schedule two.
        /// </summary>
        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType,
       string qcData, string declareData)
        {

            // Without saved declare data the return is built from the opening-data query (qcData)
            // through getDeclareSourceData.
            if (string.IsNullOrEmpty(declareData))
            {
                // Only the period bounds of the query are used to rebuild the return.
                var query = qcData.ToMyObject<GetQcSevInterfaceParam>();
                // getDeclareSourceData returns Result JSON, which is parsed back here to check
                // Status.
                var source = getDeclareSourceData(nsrsbh, query.skssqq, query.skssqz).ToMyObject<Result>();
                // Failures become a MsgException carrying the Result's message, which stops
                // processing.
                if (source.Status != DeclareFrom.Status_Succ.toint())
                    throw new MsgException(source.Msg);
                // Content, the serialized YbnsrDeclareDataBack, replaces the empty declareData so
                // the rest of the method follows the same path.
                declareData = source.Content.ToMyString();
            }
            var declareData_Back = declareData.ToMyObject<YbnsrDeclareDataBack>();


            // The period bounds are derived from declareMonth as the first and last day of that
            // month, not from the query's skssqq and skssqz.
            var skssqq = DateTimeExt.getMonthFirstDay(declareMonth.toint());
            var skssqz = DateTimeExt.getMonthLastDay(declareMonth.toint());

            var main = declareData_Back.declareFrom;
            var sheetOne = declareData_Back.attMateria_one;
            var sheetTwo = declareData_Back.attMateria_two;
            var sheetThree = declareData_Back.attMateria_three;
            var sheetFour = declareData_Back.attMateria_four;
            var sheetFive = declareData_Back.attMateria_five;
            var deductionorFree = declareData_Back.deduceOrFree;

            // Both calls use the same arguments, with sbly 0 and bbx 0. inputMainData returns a
            // fresh copy each time, so the two forms are separate objects.
            var declareFromEN = this.inputMainData(nsrsbh, djxh, skssqq, skssqz, declareMonth, cusType, qcData, main, 0, 0);
            var declareFromTwo = this.inputMainData(nsrsbh, djxh, skssqq, skssqz, declareMonth, cusType, qcData, main, 0, 0);

            // Hands the pre-merge tax-due, surcharge and carried-over figures of the stored main
            // form to an overridable hook. The default hook does nothing.
            updateYbtseWhenGetData(nsrsbh, declareMonth, main.ybtse.ToMyString(), main.fjs_ybtse.ToMyString(), main.fjs_jsyj.ToMyString(), main.sqldse.ToMyString());

            // incorporateBills runs while the arguments are being evaluated, before
            // ResultAdjustExc passes the alerts to the callback and serializes the pages.
            return this.ResultAdjustExc((e) =>
            {
                // The alert list holds only AlertModel items, so the Cast does not fail.
                var result = e.Cast<AlertModel>();

                HttpCorrelationFunRuleTYbnsrFb2.AlertToPostData(result, hostZzssyyybnsr_bqxscqkxffpmxb(), sheetTwo);

            }, incorporateBills(declareFromEN, declareFromTwo, sheetOne, sheetTwo, sheetThree, sheetFour, sheetFive, deductionorFree));
        }
        /// <summary>
        /// Extension point with an empty default. processDeclareData calls it with the tax-due
        /// figures as strings.
        /// </summary>
        protected virtual void updateYbtseWhenGetData(string nsrsbh,string declareMonth,string zzsybtse,string fjsybtse, string fjsjsyj, string sqldse)
        {
          
        }

        /// <summary>
        /// Caches the opening data in this instance's fields. The main-form builder reads
        /// mainQcData through getMainQcData, the converters read the lookup tables, and schedule
        /// five reads the rate in qcInfo. Calling it again replaces all of them.
        /// </summary>
        public void GetInitData(YbnsrQcData qcData)
        {
            // 三栏要用的
            this.mainQcData = qcData.mainQcData;
            // A missing OtherItemsGrid becomes an empty VatReturnInfo, so qcInfo.vatRate can be
            // read without a null check.
            this.qcInfo = qcData.OtherItemsGrid ?? new VatReturnInfo();
            // Kept as the raw value. The schedule-two conversion parses it itself.
            this.fb2QcC31_3 = qcData.typeOne.bqjxsemxbGridlbUntil;
            this.xhMcSheet1 = convertDic(qcData.typeOne.bqxsqkmxbGridlbUntil);
            this.xhMcSheet2 = convertDic(qcData.typeOne.bqjxsemxbGridlbUntil);

            this.xhMcSheetMain = convertDic(qcData.typeOne.sbybnsrztjmxxbGridlbUntil);

            this.xhMcSheetMs = convertDic(qcData.typeOne.jmsbmxb_grid_lb);
            this.xhMcSheetJs = convertDic(qcData.typeOne.fjsqcxxGridlbUntil);
        }

        /// <summary>
        /// 期初表格（JSON 文本或对象，行的数组）按序号 xh 转成行；同一序号取第一行
        /// </summary>
        private Dictionary<int, CorNode> convertDic(object grid)
        {
            // A string grid is parsed directly, and any other object is first serialized to JSON,
            // so a typed list and JSON text give the same rows. A null parse result becomes an
            // empty list.
            var rows = (grid as string ?? grid.ToJsonString()).ToMyObject<List<CorNode>>() ?? new List<CorNode>();
            // Rows are keyed by xh converted to int, and later rows with an already-used key are
            // dropped. For example, xh "3", "3", "4" gives two entries, where 3 maps to the first
            // "3" row.
            return rows.GroupBy(e => e.xh.toint()).ToDictionary(g => g.Key, g => g.First());
        }

        /// <summary>
        /// 默认一
        /// </summary>
        /// <param name="saleInvoices"></param>
        /// <returns></returns>
        private YbnsrMainTbPostData getDataToReportMainTb(List<saleInvoiceXxgj> saleInvoices, AttMateriaTwoPostData twoData, AttMateriaOnePostData oneData)
        {

            // Each builder receives this instance in a one-element list of
            // AbstractReportInterface, which is how it reaches the cached opening data.
            return new DeclareYbnsrMainTbInterface().getData(new List<AbstractReportInterface>() { this }, saleInvoices, twoData, oneData);
        }

        private AttMateriaOnePostData getDataToReportFlzlbOne(List<saleInvoiceXxgj> saleInvoices)
        {

            return new DeclareYbnsrFlzlbOne().getData(new List<AbstractReportInterface>() { this }, saleInvoices);
        }


        /// <summary>
        /// Public, and called twice while building a return. Each call creates a new
        /// DeclareYbnsrFlzlbTwo, so the two results are separate objects.
        /// </summary>
        public AttMateriaTwoPostData GetDataToReportFlzlbTwo(GetInComeInvoiceBack inComeInvoices)
        {
            return new DeclareYbnsrFlzlbTwo().getData(new List<AbstractReportInterface>() { this }, inComeInvoices);
        }

        /// <summary>
        /// Schedule three is built from the opening data and the invoice totals from
        /// RecordInvoiceDataRule.
        /// </summary>
        private AttMateriaThreePostData getDataToReportFlzlbThree(YbnsrQcData ybnsrQc, InvoiceMainDto invoiceMain)
        {
            return new DeclareYbnsrFlzlbThree().getData(new List<AbstractReportInterface>() { this }, ybnsrQc, invoiceMain);
        }

        private AttMateriaFourPostData getDataToReportFlzlbFour(YbnsrQcData ybnsrQc, InvoiceMainDto invoiceMain)
        {
            return new DeclareYbnsrFlzlbFour().getData(new List<AbstractReportInterface>() { this }, ybnsrQc, invoiceMain);
        }

        /// <summary>
        /// Schedule five depends on the finished main form, as well as the taxpayer identifiers and
        /// opening data.
        /// </summary>
        private AttMateriaFivePostData getDataToReportFlzlbFive(string nsrsbh, string djxh, YbnsrQcData qcData, YbnsrMainTbPostData mainData)
        {

            return new DeclareYbnsrFlzlbFive().getData(new List<AbstractReportInterface>() { this }, nsrsbh, djxh, qcData, mainData);
        }

        /// <summary>
        /// The relief schedule's DeductionItems later feed CalculateTaxAmount and the deduction
        /// loop in incorporateBills.
        /// </summary>
        private YbnsrDeduceOrFreePostData getDataToReportDeclareOrFree(YbnsrQcData ybnsrQc, InvoiceMainDto invoiceMain)
        {
            return new DeclareYbnsrJmss().getData(new List<AbstractReportInterface>() { this }, ybnsrQc, invoiceMain);
        }

        /// <summary>
        /// Returns null by default, so six_tax_two stays empty unless a derived class overrides
        /// this.
        /// </summary>
        protected virtual CheckSixTaxTwoFeeXw setSixTaxTwoFeeXw(string nsrsbh) { return null; }
        #endregion


        #region 抵减
        /// <summary>
        /// Takes the deduction rows as JSON text and returns the opening and closing deduction
        /// amounts that GetYbnsrDeclareData stores.
        /// </summary>
        public static YbnsrTaxAmountDto CalculateTaxAmount(string showData)
        {
            return new YbnsrZzsTaxAmountCalculateProcessorWithService().CalculateTaxAmount(showData);
        }
        #endregion

        #region 操作转换

        /// <summary>
        /// Turns stored return data into a filing request. It parses the sheets, converts the main
        /// form to a save model, checks that the tax collection and bank account records allow
        /// filing, and generates the XML. Any failed check throws instead of returning a result.
        /// </summary>
        internal override string toDeclareXmlBw(ProductType productId,DeclareToXmlParam param)
        {
            // The DTO constructor gets true only when the setting is DeclareType.px_cs.
            var zzsybsb = this.initZzssyyybnsr_zb();
            // Kept for fjsDataToSaveModel, which passes it to SurchargeDeclareSaveModel.
            this.productId = productId;
            // The local declare data is the whole return: the main form goes on as showData, the
            // schedules as attOne..attFive and deduceOrFree; period bounds become yyyyMMdd.
            var back = param.declareData.ToMyObject<YbnsrDeclareDataBack>();
            param.showData = back.declareFrom.ToJsonString();
            param.attOne = back.attMateria_one;
            param.attTwo = back.attMateria_two;
            param.attThree = back.attMateria_three;
            param.attFour = back.attMateria_four;
            param.attFive = back.attMateria_five;
            param.deduceOrFree = back.deduceOrFree;
            // Removing the dashes leaves the period bounds as digit strings, which the
            // bank-account check below parses with int.Parse.
            param.skssqq = param.skssqq.Replace("-", "");
            param.skssqz = param.skssqz.Replace("-", "");



            #region 获取信息 : DB
            // The main form makes a round trip: serialized into showData above, then parsed back
            // into the typed model here.
            var postData = param.showData.ToJsonString<YbnsrMainTbPostData>();

            // The taxpayer's registration record for the period supplies the names, addresses and
            // tax office codes in the save model.
            zzsybsb.zb = this.zbDataToSaveModel(postData, param.nsrsbh, this.service.GetNsrRecrod(param.nsrsbh, param.skssqq, param.skssqz),
                param.skssqq, param.skssqz);

            // zbDataToSaveModel sets this flag to null. Only in the dev setting is it overwritten
            // with "2", so this line must come after the conversion.
            if (ComSet.setting == DeclareType.dev)
                zzsybsb.zb.ZBZTHZZHXBBXTZJ = "2";

            zzsybsb.zbDeclareData = postData;



            if (zzsybsb.zb == null)
                throw new Exception("增值税申报转换失败");

            // The schedules are attached as their post models without conversion. The XML
            // generator receives them inside zzsybsb.
            zzsybsb.attMateriaOnePostData = param.attOne;
            zzsybsb.attMateriaTwoPostData = param.attTwo;
            zzsybsb.attMateriaThreePostData = param.attThree;
            zzsybsb.attMateriaFourPostData = param.attFour;
            zzsybsb.attMateriaFivePostData = param.attFive;
            zzsybsb.deduceOrFreePostData = param.deduceOrFree;

            // Tax collection records for the taxpayer and period.
            var things = service.Get_Taxi_WithSkssq(param.nsrsbh, param.skssqq , param.skssqz);

            // leg is the life id of the first record whose leg-table id is null or 0. When there
            // is no such record, or its life id is null, leg stays null and the conversion
            // continues.
            var leg = things.Where(e => e.yhzh_legTable_id == null || e.yhzh_legTable_id == 0).FirstOrDefault()?.yhzh_life_id;

            // A record with a life id but no leg-table id stops the conversion, and the message
            // names that life id.
            if (leg != null)
                throw new Exception($"银行账户{leg}在CS托收行业务生命周期表中异常，无托收行业务生命周期表id");

            // Picks the first account of the trimmed taxpayer number whose validity overlaps the
            // period, with the start on or before skssqz and the end on or after skssqq. For
            // example, an account valid over the whole period passes both tests.
            var yhzh = service.GetBankAccountApi().Where(e => e.nsrsbh == param.nsrsbh?.Trim() &&
             e.kssj.toDateLong() <= int.Parse(param.skssqz) && e.jssj.toDateLong() >= int.Parse(param.skssqq)
            ).FirstOrDefault();

            // Separates two failures: the taxpayer has no account at all, or has accounts but none
            // valid in this period. Both throw.
            if (yhzh == null)
            {


                var yhzhleg = service.GetBankAccountApi().Where(e => e.nsrsbh == param.nsrsbh?.Trim()).FirstOrDefault();

                if (yhzhleg == null)
                {
                    throw new Exception("获取银行账户失败");
                }
                else
                {
                    throw new Exception($"获取期间[{param.skssqq.skssDateConvertEn()}至{param.skssqz.skssDateConvertEn()}]银行账户为空");
                }

            }
            else if (yhzh.yhzh.isNullOrWhiteSpace())
            {
                throw new Exception("纳税银行账号为空");


            }
            #endregion

            var labels = service.GetLabels();


            // surplusString of the first label, or null when there are no labels. It is sent as
            // the request's declareData.
            var surplus = labels.FirstOrDefault()?.surplusString;


            // The request's productId is always ProductType.brinebex_union, whatever productId
            // argument was given. The dev flag selects the signing version, and the account's
            // number and id come from the account found above.
            var rep = new InitRequestParamGenerator(new ReqDataClass()
            {
                declareData = surplus,

                xml = this.changeToXml(zzsybsb),
                productId = ProductType.brinebex_union.toint(),
                signversion = ComSet.isdev ? SignVersionState.biggest.toint() : SignVersionState.Bigger.toint(),
                yhzh = yhzh == null ? "" : yhzh.yhzh,
                yhzh_life_id = yhzh?.id
            }).generate();
            return rep.toJsonString();
        }


        /// <summary>
        /// The constructor flag is true only in the px_cs setting.
        /// </summary>
        private VatReturnSheetDto initZzssyyybnsr_zb()
        {
            return new VatReturnSheetDto(ComSet.setting == DeclareType.px_cs);
        }


        /// <summary>
        /// Maps the main form, registration record, company info and bank info into the main save
        /// model. Each value(...) chain takes the record, the form and the phone text as
        /// candidates. The extra-data fields record whether opening data was cached in this
        /// instance.
        /// </summary>
        private VatMainSaveModel zbDataToSaveModel(YbnsrMainTbPostData data,
            string nsrsbh, NsrRecrodDto nsrRecrod,
            string skssqq, string skssqz)
        {

            // Company info for the period supplies the contact phone, the handler name and tjrq.
            var other = service.getComInfo(skssqq, skssqz);

            // Makes a remote call, and each call advances postCount.
            var declareYhInfo = this.getDeclareYhInfoAPI(nsrsbh);

            var eq = new EqClass();


            var result = new VatMainSaveModel();

            result.djxh = nsrRecrod.djxh;
            result.nsrsbh = nsrsbh;
            result.nsrmc = nsrRecrod.nsrmc;
            result.scjydz = nsrRecrod.scjydz;
            result.scjydh = nsrRecrod.scjydh;

            // The phone, after value("admin"), is passed as the last candidate to several chains
            // below. It is written back onto the record object.
            nsrRecrod.phone = nsrRecrod.phone.value("admin");
            result.frdbxm = nsrRecrod.frdbxm.value(data.fddbr).value(nsrRecrod.phone);
            result.scjydz = nsrRecrod.scjydz.value(data.scjydz, nsrRecrod.phone);
            result.cwfzr = nsrRecrod.cwfzr.value(data.cwfzr, nsrRecrod.phone);
            result.tbrdh = data.tbr_sj.value(other.bslxr_lxdh, nsrRecrod.phone);
            result.frsfzjhm = nsrRecrod.frsfzjhm.value();


            result.hy_dm = nsrRecrod.uni_industry_dm;
            result.hy_mc = nsrRecrod.uni_industry;
            result.data_scrq = other.tjrq;


            // The form's tbr_xm is checked through checkOut against the company's handler name,
            // with "经办人姓名" passed as the label.
            result.tbrmc = data.tbr_xm.checkOut(eq.eqCheckStr(other.jbrxx_xm), "经办人姓名");

            result.tbrsfzjlx_dm = "";
            result.tbrsfzjhm = data.tbr_sfzjhm;

            result.zgswj_dm = nsrRecrod.zgswj_dm;
            result.zgswjg_mc = nsrRecrod.zgswjg_mc;
            result.zgswsskfj_dm = nsrRecrod.skfjdm;
            result.zfdm = nsrRecrod.zfdm;
            result.sbrq1 = data.sbrq1Convert;
            result.sbrq2 = data.sbrq2Convert;

            result.skssqq = skssqq.toint();
            result.skssqz = skssqz.toint();
            result.ssjdrq1 = data.ssjdrq1Convert;
            result.ssjdrq2 = data.ssjdrq2Convert;
            result.yhzh = declareYhInfo.ThirdBankNo;
            result.yhmc = declareYhInfo.BankName;
            result.yhlx_dm = declareYhInfo.BankTypeCode;
            result.yhlx_mc = declareYhInfo.BankTypeName;

            // Both relief-period dates go through VaildNsrztDate with skssqz. inputMainData
            // guarantees ztmxbGridData_Main is not null.
            result.nsrztjmczqksrq = data.ztmxbGridData_Main.nsrztjmczqksrq.VaildNsrztDate(skssqz);
            result.nsrztjmczqjzrq = data.ztmxbGridData_Main.nsrztjmczqjzrq.VaildNsrztDate(skssqz);


            result.sbly = data.sbly;

            // "1" only when GetInitData has cached main-form opening data in this instance.
            // Otherwise the flag is "0" and qmwjhxejlkhje is "0.0".
            result.solritix_data_qcsj = this.mainQcData == null ? "0" : "1";
            result.solritix_data_sfsdznsbbx = data.isBbxOrDdxzsb ? "1" : "0";
            result.solritix_data_qmwjhxejlkhje = this.mainQcData == null ? "0.0" : this.mainQcData.qmwjhxejlkhje;
            result.solritix_data_jmlxdm = data.jmlxdm;
            result.solritix_data_jmlxmc = data.jmlxmc;

            // Takes the first zjxxmxgridlb row with zjype_dm "21". Without one, wjnsrje is "0.0".
            var qcinfo = data.zjxxmxgridlb.Where(S => S.zjype_dm == "21").FirstOrDefault();
            result.solritix_data_wjnsrje = qcinfo == null ? "0.0" : qcinfo.je;
            result.solritix_data_wjfsrks = data.wjfsrks;

            // Cleared here. toDeclareXmlBw sets it to "2" afterwards in the dev setting.
            result.ZBZTHZZHXBBXTZJ = null;

            return result;
        }




        /// <summary>
        /// 获取增值税申报转换财务信息时反馈银行账户信息
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        protected virtual Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Dto.ReceiveYhInfo getDeclareYhInfoAPI(string nsrsbh)
        {
            // The request count is one more than the stored counter and is sent with the request.
            // The counter is saved only after GetApply returns, so a call that throws does not
            // advance it.
            var count = this.postCount + 1;
            var getQc = new
            {
                nsrsbh = nsrsbh,
                postCount = count
            };

            var qcBack = HttpResponseUtility.GetApply(new GetHttpParam()
            {
                code = "GetBankInfoCorrespondingYbnsrSb",
                paramjson = getQc,
            });
            this.postCount = count;
            // The reply is parsed into ReceiveYhInfo, whose ThirdBankNo, BankName and bank type
            // fields fill the save model.
            return qcBack.ToMyObject<ReceiveYhInfo>();
        }


        /// <summary>
        /// 转换附表一数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrRecrod"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <returns></returns>
        private DeclarationSectionOne FbOneDataToSaveModel(AttMateriaOnePostData data,
            string nsrsbh, NsrRecrodDto nsrRecrod,
            string skssqq, string skssqz)
        {
            // Copies schedule one's columns field for field, with identifiers and integer period
            // bounds added. zti_xw_heji is the only field given a constant.
            var result = new DeclarationSectionOne();

            result.nsrsbh = nsrsbh;
            result.nsrmc = nsrRecrod.nsrmc;
            result.skssqq = skssqq.toint();
            result.skssqz = skssqz.toint();

            result.zti_sl17_bqyshwywfwjxse = data.zti_sl17_bqyshwywfwjxse;
            result.zti_slt7_bqyshwywfwxxse = data.zti_slt7_bqyshwywfwxxse;
            result.zti_sl17_bqdkdxykce = data.zti_sl17_bqdkdxykce;
            result.zti_slt7_bqdkdxykce = data.zti_slt7_bqdkdxykce;
            result.zti_sls_dzfpxse = data.zti_sls_dzfpxse;
            result.zti_sls_wkpcy = data.zti_sls_wkpcy;

            result.zti_sl13_bqyshwywfwjxse = data.zti_sl13_bqyshwywfwjxse;
            result.zti_sl10_bqyshwywfwjxse = data.zti_sl10_bqyshwywfwjxse;
            result.zti_sl09_bqyshwywfwjxse = data.zti_sl09_bqyshwywfwjxse;
            result.zti_sl06_bqyshwywfwjxse = data.zti_sl06_bqyshwywfwjxse;
            result.zti_sl05_bqyshwywfwjxse = data.zti_sl05_bqyshwywfwjxse;
            result.zti_sl03_bqyshwywfwjxse = data.zti_sl03_bqyshwywfwjxse;
            result.zti_sl_qt_bqyshwywfwjxse = data.zti_sl_qt_bqyshwywfwjxse;
            result.zti_sl135_bqyshwywfwjxse = data.zti_sl135_bqyshwywfwjxse;
            result.zti_sl136_bqyshwywfwjxse = data.zti_sl136_bqyshwywfwjxse;
            result.zti_sl16_bqyshwywfwjxse = data.zti_sl16_bqyshwywfwjxse;
            result.zti_sl_xg_bqyshwywfwjxse = data.zti_sl_xg_bqyshwywfwjxse;

            result.zti_slt3_bqyshwywfwxxse = data.zti_slt3_bqyshwywfwxxse;
            result.zti_slt6_bqyshwywfwxxse = data.zti_slt6_bqyshwywfwxxse;
            result.zti_slt5_bqyshwywfwxxse = data.zti_slt5_bqyshwywfwxxse;
            result.zti_slt1_bqyshwywfwxxse = data.zti_slt1_bqyshwywfwxxse;
            result.zti_slt_qt_bqyshwywfwxxse = data.zti_slt_qt_bqyshwywfwxxse;
            result.zti_slt135_bqyshwywfwxxse = data.zti_slt135_bqyshwywfwxxse;
            result.zti_slt136_bqyshwywfwxxse = data.zti_slt136_bqyshwywfwxxse;
            result.zti_slt16_bqyshwywfwxxse = data.zti_slt16_bqyshwywfwxxse;
            result.zti_slt_xg_bqyshwywfwxxse = data.zti_slt_xg_bqyshwywfwxxse;

            result.solritix_data_yshwywfw_bqjyqy_ylz = data.solritix_data_yshwywfw_bqjyqy_ylz;
            result.solritix_data_yshwywfw_bqjyqy_yddhys = data.solritix_data_yshwywfw_bqjyqy_yddhys;
            result.solritix_data_yshwywfw_bqjyqy_gpyjj = data.solritix_data_yshwywfw_bqjyqy_gpyjj;
            result.solritix_data_yshwywfw_bqjyqy_hjfybtwfwkphjsr = data.solritix_data_yshwywfw_bqjyqy_hjfybtwfwkphjsr;
            result.solritix_data_yshwywfw_bqjyqy_hjfybtwfwkpjxse = data.solritix_data_yshwywfw_bqjyqy_hjfybtwfwkpjxse;
            result.solritix_data_yshwywfw_bqjyqy_hjfybtwfwwkpsr = data.solritix_data_yshwywfw_bqjyqy_hjfybtwfwwkpsr;
            result.solritix_data_yshwywfw_bqjyqy_hjfybtwfwwkpjxse = data.solritix_data_yshwywfw_bqjyqy_hjfybtwfwwkpjxse;
            result.solritix_data_yshwywfw_jsxm_ylz = data.solritix_data_yshwywfw_jsxm_ylz;
            result.solritix_data_yshwywfw_jsxm_qt = data.solritix_data_yshwywfw_jsxm_qt;
            result.solritix_data_yshwywfw_jsxm_gpyjj = data.solritix_data_yshwywfw_jsxm_gpyjj;
            result.solritix_data_yshwywfw_jsxm_qtkp = data.solritix_data_yshwywfw_jsxm_qtkp;

            result.zti_sl13_dkxx = data.zti_sl13_dkxx;
            result.zti_sl11_dkxx = data.zti_sl11_dkxx;
            result.zti_sl09_dkxx = data.zti_sl09_dkxx;
            result.zti_sl10_dkxx = data.zti_sl10_dkxx;
            result.zti_sl06_dkxx = data.zti_sl06_dkxx;
            result.zti_sl05_dkxx = data.zti_sl05_dkxx;
            result.zti_sl03_dkxx = data.zti_sl03_dkxx;

            result.solritix_data_shfw = data.solritix_data_shfw;
            result.solritix_data_shfw_bqjzfslhj = data.solritix_data_shfw_bqjzfslhj;
            result.zti_slt13_dkxx = data.zti_slt13_dkxx;
            result.zti_slt11_dkxx = data.zti_slt11_dkxx;
            result.zti_slt9_dkxx = data.zti_slt9_dkxx;
            result.zti_slt10_dkxx = data.zti_slt10_dkxx;
            result.zti_slt6_dkxx = data.zti_slt6_dkxx;
            result.zti_slt5_dkxx = data.zti_slt5_dkxx;
            result.zti_slt3_dkxx = data.zti_slt3_dkxx;

            result.zti_slt07_xtdk = data.zti_slt07_xtdk;
            result.zti_sl07_xtdk = data.zti_sl07_xtdk;

            result.zti_xw_heji = "";
            return result;
        }

        /// <summary>
        /// 转换附表二数据
        /// </summary>
        /// <param name="qcdata"></param>
        /// <param name="data"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrRecrod"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <returns></returns>
        private DeclarationSectionTwo FbTwoDataToSaveModel(string qcdata,
            AttMateriaTwoPostData data,
            string nsrsbh, NsrRecrodDto nsrRecrod,
            string skssqq, string skssqz)
        {

            var result2 = new DeclarationSectionTwo();

            // The two opening amounts come from the raw schedule-two opening value cached by
            // GetInitData. The false argument is passed as given.
            var qcDataNew = new YbnsrMainTbQcData(this.fb2QcC31_3, false);


            result2.nsrsbh = nsrsbh;
            result2.nsrmc = nsrRecrod.nsrmc;
            result2.skssqq = skssqq.toint();
            result2.skssqz = skssqz.toint();

            result2.b_1_3 = qcDataNew.dkbdyykcdj;
            result2.b_2_4 = qcDataNew.ybtzzsybnsrdkdxykce;

            result2.b_3_11 = data.zzsbzfpbygjyhwj;
            result2.b_4_12 = data.zzsbzfpbq_slt3;
            result2.b_5_14 = data.zzsbzfpbq_slt2;
            result2.b_jxsezyfpbqdk = data.zzsbzfpbq_gsqry;

            result2.dk17_hjyesb = data.dk17_hjyesb;

            result2.slt17_dkxxkjjejjpefpyy = data.slt17_dkxxkjjejjpefpyy;
            result2.slt7_dkxxqtdkpz = data.slt7_dkxxqtdkpz;
            result2.slti_dkxxkzdkpz = data.slti_dkxxkzdkpz;
            result2.slta_dkxxkcshhytjdpz = data.slta_dkxxkcshhytjdpz;
            result2.sltb_dkxxccgfajccsbhaqdkpz = data.sltb_dkxxccgfajccsbhaqdkpz;
            result2.sltc_dkxxyktlpepbbxysldkpz = data.sltc_dkxxyktlpepbbxysldkpz;

            result2.sltxj_dkxxsjdk = data.sltxj_dkxxsjdk;

            result2.dk13_hjyesb = data.dk13_hjyesb;

            result2.dkxx13dkpzslhj = data.dkxx13dkpzslhj;

            result2.sltqjxx13xxkjjejjpepfpy = data.sltqjxx13xxkjjejjpepfpy;
            result2.sltqjxx13xxncpgmjpgfpy = data.sltqjxx13xxncpgmjpgfpy;
            result2.sltqjxx13xxkphxxkdpz = data.sltqjxx13xxkphxxkdpz;
            result2.sltqjxx13xxkzddkpz = data.sltqjxx13xxkzdkpz;
            result2.sltqjxx13xxcshhytjdpz = data.sltqjxx13xxcshhytjdpz;
            result2.sltqjxx13xxgfjcsbhzhsqdkpz = data.sltqjxx13xxgfjcsbhzhsqdkpz;
            result2.sltqjxx13xxhnklpepyylsdshedpz = data.sltqjxx13xxhnklpepyylsdshedpz;

            result2.dkxx11dkpzslhj = data.dkxx11dkpzslhj;

            result2.sltqjxx11sgbxehdk = data.sltqjxx11sgbxehdk;
            result2.sltqjxx11zydkpz = data.sltqjxx11zydkpz;
            result2.sltqjxx11cshhytjdpz = data.sltqjxx11cshhytjdpz;
            result2.sltqjxx11fjcsbhzhsqdkpz = data.sltqjxx11fjcsbhzhsqdkpz;
            result2.sltqjxx11hnklpepyylsdshedpz = data.sltqjxx11hnklpepyylsdshedpz;

            result2.dkxx10dkpzslhj = data.dkxx10dkpzslhj;

            result2.sltqjxx10kdpz = data.sltqjxx10kdpz;
            result2.sltqjxx10ncpgmdk = data.sltqjxx10ncpgmdk;
            result2.sltqjxx10zydkpz = data.sltqjxx10zydkpz;
            result2.sltqjxx10fjcsbhzhsqdkpz = data.sltqjxx10fjcsbhzhsqdkpz;
            result2.sltqjxx10hnklpepyylsdshedpz = data.sltqjxx10hnklpepyylsdshedpz;

            result2.dkxx9dkpzslhj = data.dkxx9dkpzslhj;

            result2.sltqjxx9ncpgmpgfpy = data.sltqjxx9ncpgmpgfpy;
            result2.sltqjxx9phxkdpz = data.sltqjxx9phxkdpz;
            result2.sltqjxx9syyhcpg = data.sltqjxx9syyhcpg;

            result2.sltqjxx6kdpz = data.sltqjxx6kdpz;
            result2.sltqjxx6zydkpz = data.sltqjxx6zydkpz;
            result2.sltqjxx6fjcsbhzhsqdkpz = data.sltqjxx6fjcsbhzhsqdkpz;
            result2.sltqjxx6hnklpepyylsdshedpz = data.sltqjxx6hnklpepyylsdshedpz;

            result2.dkxx5dkpzslhj = data.dkxx5dkpzslhj;

            result2.sltqjxx5kdpz = data.sltqjxx5kdpz;
            result2.sltqjxx5zydkpz = data.sltqjxx5zydkpz;
            result2.sltqjxx5fjcsbhzhsqdkpz = data.sltqjxx5fjcsbhzhsqdkpz;
            result2.sltqjxx5hnklpepyylsdshedpz = data.sltqjxx5hnklpepyylsdshedpz;

            result2.dkxx3dkpzslhj = data.dkxx3dkpzslhj;

            result2.sltqjxx3kdgjhqdkpz = data.sltqjxx3kdgjhqdkpz;
            result2.sltqjxx3fcc = data.sltqjxx3fcc;
            result2.sltqjxx3jjcs = data.sltqjxx3jjcs;
            result2.sltqjxx3zydkpz = data.sltqjxx3zydkpz;
            result2.sltqjxx3cshhytjdpz = data.sltqjxx3cshhytjdpz;
            result2.sltqjxx3fjcsbhzhsqdkpz = data.sltqjxx3fjcsbhzhsqdkpz;

            result2.dkxx7dkpzslhj = data.dkxx7dkpzslhj;

            // b_13_32 takes dk15_bqyykcdj, while both b_14_33 and b_16_34 below take dkxxyykcdj.
            result2.b_13_32 = data.dk15_bqyykcdj;
            result2.b_14_33 = data.dkxxyykcdj;

            result2.b_15_14_sbsj = data.b_15_14_sbsj;

            result2.dkxx1slhjbqd = data.dkxx1slhjbqd;
            result2.b_16_34 = data.dkxxyykcdj;

            result2.dkxx2slhjbqd = data.dkxx2slhjbqd;

            result2.dkxx18bqsjthdk = data.dkxx18bqsjthdk;

            result2.dkxx17dkpzhj = data.dkxx17dkpzhj;

            result2.bagzxxjxsed = data.bagzxxjxsed;
            result2.ekzkkxjbdk = data.ekzkkxjbdk;
            result2.dkxx16zkzddkjsqj_xyqwhthdk = data.dkxx16zkzddkjsqj_xyqwhthdk;
            result2.dkxx16zkzddkjsqj_lxzsthdk = data.dkxx16zkzddkjsqj_lxzsthdk;
            result2.dkxx16jzdddksj = data.dkxx16jzdddksj;
            result2.dkxx16jmyjcjygzcbdk = data.dkxx16jmyjcjygzcbdk;

            // These five sales-side columns are always written as null, whatever the post data
            // holds.
            result2.slt_1z1_bqzzsxse_ys_ewhwjwys = null;
            result2.slt_1z1_bqzzsxse_ys_ethwjwys = null;
            result2.slt_1z2_bqzzsxse_ys_sthwfws = null;
            result2.slt_1z2_bqzzsxse_xs_geshj = null;
            result2.slt_1z2_bqzzsxse_xs_wmee13hwjwys = null;
            result2.dkxx14slhjbqd = data.dkxx14slhjbqd;
            result2.dkxx17hjje = data.dkxx17hjje;

            result2.b_7_16 = data.b_7_16;
            return result2;
        }

        /// <summary>
        /// 转换附表三数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrRecrod"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <returns></returns>
        private DeclarationSectionThree FbThreeDataToSaveModel(AttMateriaThreePostData data,
             string nsrsbh, NsrRecrodDto nsrRecrod,
             string skssqq, string skssqz)
        {
            // Copies schedule three's deduction grids and running totals. b_xw_heji is always
            // null.
            var result = new DeclarationSectionThree();
            result.nsrsbh = nsrsbh;
            result.nsrmc = nsrRecrod.nsrmc;
            result.skssqq = skssqq.toint();
            result.skssqz = skssqz.toint();

            result.yshwywfw_kcxmGridData = data.yshwywfw_kcxmGridData;
            result.xtdk_dqzsklj = data.xtdk_dqzsklj;
            result.xtdk_byqzsk = data.xtdk_byqzsk;
            result.xtdk_dqsjzsklj = data.xtdk_dqsjzsklj;
            result.xtdk_sqssljzsk = data.xtdk_sqssljzsk;
            result.xtdk_sqlxssljzsk = data.xtdk_sqlxssljzsk;
            result.bdcxmkc_dqybdcxmkclj = data.bdcxmkc_dqybdcxmkclj;
            result.bdcxmkc_dqyzsklj = data.bdcxmkc_dqyzsklj;
            result.bdcxmkc_dqzsklj = data.bdcxmkc_dqzsklj;
            result.bdcxmkc_byqzsk = data.bdcxmkc_byqzsk;

            result.szhdcsy_xmGridData = data.szhdcsy_xmGridData;
            result.dqzsqjxjlj = data.dqzsqjxjlj;
            result.dqsjzsqjxjlj = data.dqsjzsqjxjlj;
            result.byqzskxjlj = data.byqzskxjlj;
            result.sqssqjxjlj = data.sqssqjxjlj;
            result.sqlxssljzsk = data.sqlxssljzsk;

            result.b_xw_heji = null;

            return result;
        }

        /// <summary>
        /// 转换附表四数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrRecrod"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <returns></returns>
        private VatSheet04SaveModel FbFourDataToSaveModel(AttMateriaFourPostData data,
             string nsrsbh, NsrRecrodDto nsrRecrod,
             string skssqq, string skssqz)
        {
            // Copies schedule four's grid and the listed amounts, with identifiers and integer
            // period bounds added.
            var result = new VatSheet04SaveModel();

            result.nsrsbh = nsrsbh;
            result.nsrmc = nsrRecrod.nsrmc;
            result.skssqq = skssqq.toint();
            result.skssqz = skssqz.toint();

            result.jxsemxb_grid_lb = data.jxsemxb_grid_lb;

            result.ybse13 = data.ybse13;
            result.xczsq_dkkjjxszejj = data.xczsq_dkkjjxszejj;
            result.xczsq_yybkjjxse = data.xczsq_yybkjjxse;
            result.xczsq_jyflxse = data.xczsq_jyflxse;

            result.xczsq_dkkjjejj = data.xczsq_dkkjjejj;
            result.xczsq_yybkjjse = data.xczsq_yybkjjse;

            return result;
        }

        /// <summary>
        /// 转换附表五数据
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="djxh"></param>
        /// <param name="skssqq"></param>
        /// <param name="skssqz"></param>
        /// <param name="data"></param>
        /// <param name="zzsData"></param>
        /// <returns></returns>
        private SurchargeDeclareSaveModel fjsDataToSaveModel(string nsrsbh, string djxh,
            string skssqq, string skssqz, AttMateriaFivePostData data, YbnsrMainTbPostData zzsData)
        {
            // Builds the surcharge save model from schedule five and the main form. Because the
            // three grids are set to null just below, each fill block that follows always runs. A
            // grid without source rows gets one all-"0" placeholder row, and one fixed row is
            // always appended to the relief grid.
            var result = new SurchargeDeclareSaveModel(productId);
            result.nsrsbh = nsrsbh;
            result.djxh = djxh;
            result.zzsfplx = zzsData.z_fhzfpbzzsjsfjsbbbx_zzsfplx;
            result.jsfs = zzsData.z_fhzfpbzzsjsfjsbbbx_jsfs;

            // The null check runs before toint, so a missing bound stays null.
            result.skssqq = skssqq == null ? null : skssqq.toint();
            result.skssqz = skssqz == null ? null : skssqz.toint();
            result.fjsjsyytjbcfjsqcxx1gridlb = null;
            result.fjsjsyytjbcfjsqcxx2gridlb = null;
            result.ybnsrztjmxxb2gridlb = null;

            result.blzt = 1;

            result.cjlc1 = data.cjlc1;
            result.tbbz = data.tbbz;
            result.tbr = data.tbr;


            // The whole main form is stored as JSON in oldData.
            result.oldData = JsonConvert.SerializeObject(zzsData);
            result.oldDataName = "";
            // qcInfo comes from GetInitData, or from the field's initial empty VatReturnInfo when
            // GetInitData has not run.
            result.flhslqd = qcInfo.vatRate.toMyString();
            vatRateVariable = qcInfo.vatRate.toMyString();

            if (result.fjsjsyytjbcfjsqcxx1gridlb == null || result.fjsjsyytjbcfjsqcxx1gridlb.Count() == 0)
            {
                var qcFjs1 = data.z_fjsjsyytjbcfjsqcxx1gridlb;

                if (qcFjs1.Count > 0)
                {
                    // Copies je, se, sl and xsewxmse from each source row. hsbz and yzffxsewxmse
                    // are set to empty strings, unlike the placeholder's "0".
                    result.fjsjsyytjbcfjsqcxx1gridlb =
                    qcFjs1.Select(s => new zzsfjssb_fjsqcbcbq()
                    {
                        je = s.je,
                        se = s.se,
                        sl = s.sl,
                        xsewxmse = s.xsewxmse,
                        hsbz = "",
                        yzffxsewxmse = ""
                    }).ToList();
                }
                else
                {

                    // With no source rows, the grid holds one row in which every field is "0".
                    result.fjsjsyytjbcfjsqcxx1gridlb = new List<zzsfjssb_fjsqcbcbq>() {
                    new zzsfjssb_fjsqcbcbq() { hsbz="0",je="0",se="0",sl="0",xsewxmse="0",yzffxsewxmse="0"}
                };
                }
            }


            if (result.fjsjsyytjbcfjsqcxx2gridlb == null || result.fjsjsyytjbcfjsqcxx2gridlb.Count() == 0)
            {
                var qcFjs2 = data.z_fjsjsyytjbcfjsqcxx2gridlb;

                if (qcFjs2.Count > 0)
                {
                    // Same rule as the first grid: copied rows get empty hsbz and yzffxsewxmse,
                    // and an empty source gives one zero row.
                    result.fjsjsyytjbcfjsqcxx2gridlb = qcFjs2.Select(s => new zzsfjssb_fjsqcbcbq()
                    {
                        je = s.je,
                        se = s.se,
                        sl = s.sl,
                        xsewxmse = s.xsewxmse,
                        hsbz = "",
                        yzffxsewxmse = ""
                    }).ToList();
                }
                else
                {
                    result.fjsjsyytjbcfjsqcxx2gridlb = new List<zzsfjssb_fjsqcbcbq>() {
                    new zzsfjssb_fjsqcbcbq() { hsbz="0",je="0",se="0",sl="0",xsewxmse="0",yzffxsewxmse="0"}
                };
                }
            }
            if (result.ybnsrztjmxxb2gridlb == null || result.ybnsrztjmxxb2gridlb.Count() == 0)
            {
                // A copy of the rows from data, so the Add below leaves data.z_ybnsrztjmxxb2gridlb as it is.
                result.ybnsrztjmxxb2gridlb = data.z_ybnsrztjmxxb2gridlb?.ToList() ?? new List<zzsfjssb_ybnsrztjmxxb2_grid>();
            }

            result.dsre = null;
            // This fixed row is added after any copied rows. Its fjsmc, fjs_mc_dm and jmmc are
            // constants, and its cjlc1, tbbz and tbr come from schedule five.
            var item = new zzsfjssb_ybnsrztjmxxb2_grid()
            {
                fjsmc = "7",
                fjs_mc_dm = "711",
                cjlc1 = data.cjlc1,
                tbbz = data.tbbz,
                tbr = data.tbr,
                yzpzlx = "",
                nsrztjmczqksrq = "",
                nsrztjmczqjzrq = "",
                jmmc = "远程提供建筑服务预缴增值税",

            };

            result.ybnsrztjmxxb2gridlb.Add(item);
            return result;
        }

        /// <summary>
        /// 转换减免税数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private ReliefDetailSaveModel JmmxbDataToSaveModel(YbnsrDeduceOrFreePostData data)
        {
            // A null relief schedule gives a null save model. The relief and exemption rows are
            // filled in place with codes from the code tables, and selected exemption rows get
            // opening amounts from schedule two.
            if (data == null)
                return null;

            // When the list has rows, the save model gets this same list object, so the code
            // filling below also changes the rows the result holds.
            var jmsbmxb_gridlb = (data.sbsjmssbmxb_grid_lb != null && data.sbsjmssbmxb_grid_lb.Count > 0)
              ? data.sbsjmssbmxb_grid_lb : new List<sbYbsrZzsjmssbmxbjmxxqcsxxGridlb>() { };

            var tzxxmsbmxb_gridlb = (data.sbsjmssbmxb_tzxxmxb_grid_lb != null && data.sbsjmssbmxb_tzxxmxb_grid_lb.Count > 0)
              ? data.sbsjmssbmxb_tzxxmxb_grid_lb : new List<FilingRow>() { };

            if (data.sbsjmssbmxb_grid_lb != null)
            {
                foreach (var jm in data.sbsjmssbmxb_grid_lb)
                {
                    // Matching uses xh alone, and the row's name does not take part. Without a
                    // match the row keeps its current codes.
                    var info = getJmInfo(jm.xh.toint(), jm.jmxzmc);

                    if (info != null)
                    {
                        jm.jmxzdm = info.dm;
                        jm.mxsxlx_dm = info.mxsxlx_dm;
                        jm.mxsxlx_mc = info.mxsxlx_mc;
                        jm.szsmdm = info.szsmdm;
                    }
                }
            }


            if (data.sbsjmssbmxb_tzxxmxb_grid_lb != null)
            {
                foreach (var ms in data.sbsjmssbmxb_tzxxmxb_grid_lb)
                {
                    var info = getMsInfo(ms.xh.toint(), ms.ms_mc);
                    if (info != null)
                    {
                        ms.ms_dm = info.dm;
                        ms.mxsxlx_dm = info.mxsxlx_dm;
                        ms.mxsxlx_mc = info.mxsxlx_mc;
                        ms.szsmdm = info.szsmdm;
                    }
                }
            }
            var result = new ReliefDetailSaveModel();

            // jmzb is copied as it is.
            result.jmzb = data.jmzb; //不区分进项和销项

            result.jmsbmxb_grid_lb = jmsbmxb_gridlb; //不区分进项和销项

            result.msfxmmxb_grid_lb = tzxxmsbmxb_gridlb;

            #region 后续调整

            if (result.msfxmmxb_grid_lb != null)
            {

                // Only rows with either listed mxsxlx_dm code are adjusted. All serves purely to
                // visit each row, and since the lambda always returns true, every matching row is
                // processed.
                result.msfxmmxb_grid_lb
                     .Where(e => e.mxsxlx_dm == "22203003" || e.mxsxlx_dm == "2220301030")
                     .All(f =>
                     {

                         // The row's xh selects an opening exemption row. That row's own xh then
                         // selects the schedule-two opening row, which may have a different
                         // number.
                         var e = this.xhMcSheetMs.getMyV(f.xh.toint());
                         if (e != null)
                         {
                             var pr = this.xhMcSheet2.getMyV(e.xh.toint());

                             if (pr != null)
                             {

                                 // The opening quantity, amount and tax come from schedule two's
                                 // hjys, jxsejebqd and jxsshuiebqyd. Rows without both lookups
                                 // keep their values.
                                 f.qcys = pr.hjys.ToMyString();
                                 f.qcmje = pr.jxsejebqd.ToMyString();
                                 f.qcfse = pr.jxsshuiebqyd.ToMyString();
                             }

                         }
                         return true;
                     });
            }

            #endregion

            return result;

        }

        #region 获取减免信息

        /// <summary>
        /// 获取减免信息
        /// </summary>
        /// <param name="xh"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private CodeNameCodeEntry getJmInfo(int xh, string name)
        {
            // The first entry with the same xh, or null. The name argument does not affect the
            // match.
            return this.jmList.Where(s => s.xh == xh).FirstOrDefault();
        }

        /// <summary>
        /// 获取免税信息
        /// </summary>
        /// <param name="xh"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private CodeNameCodeEntry getMsInfo(int xh, string name)
        {
            // Same rule as getJmInfo, applied to the exemption table.
            return this.msList.Where(s => s.xh == xh).FirstOrDefault();
        }
        #endregion

        /// <summary>
        /// 转换为xml
        /// </summary>
        /// <param name="zzsybsb"></param>
        /// <returns></returns>
        private string changeToXml(VatReturnSheetDto  zzsybsb)
        {
            // removeListCom is always false. Alignment is requested only in the dev and px_cs
            // settings.
            var setting = ComSet.setting;
            return SystemXmlGenerator.generateTwo(zzsybsb, removeListCom: false, need_algin: setting == DeclareType.dev || setting == DeclareType.px_cs);
        }

        #region 转换的附加数据

        protected override void getBtnCode(out string btnCode, out string btnName)
        {
            // The button code and title that identify this return's form.
            btnCode = "sbzzsywbbxxsbNextBtn";
            btnName = "增值税（一般纳税人适用）纳税申报表";
        }



        internal override string getDeclareListCode()
        {
            return "create_sbzzsywbbxxsb";
        }




        internal override string GetVoucherTypeCode()
        {
            // Voucher type code for this return, returned as the constant "109".
            return "109";
        }

        #endregion


        #endregion

        #region 转换为表
        /// <summary>
        /// 转换为表
        /// </summary>
        /// <param name="showData"></param>
        /// <returns></returns>
        internal override List<PageModel> convertToModel(string showData)
        {
            // Splits the shown JSON into page models, using the configured database code and this
            // instance.
            return YbnsrZzsPageModelHelper.convertDataUtilPageModel(ComSet.cs_db_code,inter: this, showData: showData);
        }

        internal override string convertPageModelToString(List<BaseModel> models)
        {
            // Models that are not BaseModel_YbnsrZzs become null through the as-cast. OfType skips
            // those nulls when picking each sheet.
            var modelss = models.Select(e => e as BaseModel_YbnsrZzs).ToList();
            var main = modelss.OfType<YbnsrMainTbPostData>().FirstOrDefault();
            var sheetOne = modelss.OfType<AttMateriaOnePostData>().FirstOrDefault();
            var sheetTwo = modelss.OfType<AttMateriaTwoPostData>().FirstOrDefault();
            // Without a main form nothing is recomputed, and the models are serialized as they
            // stand.
            if (main == null)
                return YbnsrZzsPageModelHelper.convertModelToJson(modelss);
            // 修改后的各表按获取数据时合并各表的算法重算：主表取自附表的各栏、减免税抵减、主表各栏和附表五
            DeclareYbnsrMainTbInterface.Derive(main, sheetOne, sheetTwo);
            // The same main form is passed as both main arguments. The alerts go to schedule two
            // just as in processDeclareData.
            return this.ResultAdjustExc((e) => HttpCorrelationFunRuleTYbnsrFb2.AlertToPostData(e.Cast<AlertModel>(), hostZzssyyybnsr_bqxscqkxffpmxb(), sheetTwo),
                incorporateBills(main, main, sheetOne, sheetTwo, modelss.OfType<AttMateriaThreePostData>().FirstOrDefault(),
                modelss.OfType<AttMateriaFourPostData>().FirstOrDefault(), modelss.OfType<AttMateriaFivePostData>().FirstOrDefault(), modelss.OfType<YbnsrDeduceOrFreePostData>().FirstOrDefault()));
        }

        internal override YbnsrMainTbQcData getMainQcData()
        {
            // Null until GetInitData stores the opening data's mainQcData.
            return this.mainQcData;
        }

        /// <summary>
        /// 主表的表头：所属期、申报日期、纳税人信息（登记的备案信息）、申报来源 sbly 和是否为补报（bbx 为 1）；
        /// 金额各栏取 main 的
        /// </summary>
        private YbnsrMainTbPostData inputMainData(string nsrsbh, string djxh, string skssqq, string skssqz, string declareMonth,
            CusType cusType, string qcData, YbnsrMainTbPostData main, int sbly, int bbx)
        {
            // The JSON round trip gives a separate copy, so changing this header does not touch
            // the form passed in.
            var data = main.ToJsonString().ToMyObject<YbnsrMainTbPostData>();
            // A missing registration record becomes an empty one, so the value chains below read
            // null fields instead of failing.
            var nsr = this.service.GetNsrRecrod(nsrsbh, skssqq, skssqz) ?? new NsrRecrodDto();
            // Both filing dates are set to today's date in yyyy-MM-dd.
            data.sbrq1Convert = DateTime.Today.ToString("yyyy-MM-dd");
            data.sbrq2Convert = data.sbrq1Convert;
            data.ssjdrq1Convert = skssqq.skssDateConvertEn();
            data.ssjdrq2Convert = skssqz.skssDateConvertEn();
            data.fddbr = data.fddbr.value(nsr.frdbxm);
            data.scjydz = data.scjydz.value(nsr.scjydz);
            data.cwfzr = data.cwfzr.value(nsr.cwfzr);
            data.tbr_sj = data.tbr_sj.value(nsr.phone);
            // sbly is stored as text, and bbx sets the supplementary-filing flag only when it
            // equals 1.
            data.sbly = sbly.ToString();
            data.isBbxOrDdxzsb = bbx == 1;
            // Both are made non-null so zbDataToSaveModel can read the relief dates and the
            // zjxxmxgridlb rows without checks.
            data.ztmxbGridData_Main = data.ztmxbGridData_Main ?? new YbnsrMainTbZtmxbData();
            data.zjxxmxgridlb = data.zjxxmxgridlb ?? new List<YbnsrMainTbZjxxRow>();
            return data;
        }

        /// <summary>
        /// 附表二的宿主名，合并时附表二的提示用它
        /// </summary>
        private string hostZzssyyybnsr_bqxscqkxffpmxb()
        {
            // The host name attached to schedule-two alerts, including the closing carried-forward
            // credit alert in incorporateBills.
            return "zzssyyybnsr_bqxscqkxffpmxb";
        }

        /// <summary>
        /// 合并各表：减免税表和附表四的本期实际抵减税额按应纳税额（主表第 19 + 21 栏）依次抵减，合计为主表第 23 栏；
        /// 重算主表和附表五。提示：有期末留抵税额时（附表二）、抵减后仍有余额时
        /// </summary>
        private YbnsrMergedBills incorporateBills(YbnsrMainTbPostData mainEN, YbnsrMainTbPostData mainTwo, AttMateriaOnePostData one,
            AttMateriaTwoPostData two, AttMateriaThreePostData three, AttMateriaFourPostData four, AttMateriaFivePostData five,
            YbnsrDeduceOrFreePostData jm)
        {
            // Alerts gathered during the merge. ResultAdjustExc passes them on before the pages
            // are serialized.
            var alerts = new List<AlertModel>();
            // Compute runs first so that ynse and jyjsynse reflect the current columns before they
            // set the deduction budget.
            DeclareYbnsrMainTbInterface.Compute(mainEN);
            // left is the payable available to absorb deductions. For example, ynse 1000 plus
            // jyjsynse 200 gives 1200.
            decimal left = mainEN.ynse.ToDecimal() + mainEN.jyjsynse.ToDecimal(), reduced = 0;
            foreach (var row in jm?.DeductionItems ?? new List<DeductionItemModel>())
            {
                // For each row, column four is column two plus column three, column five is the
                // part that is used, and column six is the remainder. Continuing the example, with
                // columns two and three at 800 and 600, column four is 1400, column five is
                // min(1400, 1200) = 1200, and column six is 200.
                row.ColumnFour = (row.ColumnTwo.ToDecimal() + row.ColumnThree.ToDecimal()).ToStr();
                decimal used = Math.Min(row.ColumnFour.ToDecimal(), left);
                row.ColumnFive = used.ToStr();
                row.ColumnSix = (row.ColumnFour.ToDecimal() - used).ToStr();
                // The row with schedule four's tax-control code also writes its used amount into
                // Section6Item5, when schedule four is present.
                if (row.DeductionNatureCode == DeclareYbnsrFlzlbFour.TaxControlCode && four != null)
                {
                    four.Section6Item5 = used.ToStr();
                }
                // Any remainder left in column six produces an alert naming the deduction code and
                // the amount carried to the next period.
                if (row.ColumnSix.ToDecimal() > 0)
                    alerts.Add(new AlertModel { host = "jmsbmxb", msg = $"减免性质{row.DeductionNatureCode}尚有{row.ColumnSix}元结转下期抵减" });
                // Rows are applied in list order, so earlier rows use up the budget first. After
                // the example row, left is 0 and later rows use 0.
                left -= used;
                reduced += used;
            }
            // The total used is stored as ynsejze, and the main form is recomputed so the later
            // columns reflect the deduction.
            mainEN.ynsejze = reduced.ToStr();
            DeclareYbnsrMainTbInterface.Compute(mainEN);
            // Schedule five is applied from the recomputed main form, so it sees the
            // post-deduction figures.
            DeclareYbnsrFlzlbFive.Apply(five, mainEN);
            // A positive closing carried-forward credit produces an alert on schedule two.
            if (mainEN.qmldse.ToDecimal() > 0)
                alerts.Add(new AlertModel { host = hostZzssyyybnsr_bqxscqkxffpmxb(), msg = $"进项税额大于销项税额，期末留抵税额{mainEN.qmldse}元结转下期" });
            // The pages are listed in a fixed order: main form, schedules one to five, then
            // relief. A sheet missing from the input is listed as null.
            return new YbnsrMergedBills
            {
                pages = new List<BaseModel_YbnsrZzs> { mainEN, one, two, three, four, five, jm },
                alerts = alerts
            };
        }

        /// <summary>
        /// 把合并时的提示交给 alert，再返回合并后的申报数据
        /// </summary>
        private string ResultAdjustExc(Action<System.Collections.IEnumerable> alert, YbnsrMergedBills merged)
        {
            // The callback runs before serialization, so alert handling that changes a page, such
            // as schedule two, is included in the returned JSON.
            alert(merged.alerts);
            return YbnsrZzsPageModelHelper.convertModelToJson(merged.pages);
        }

        /// <summary>
        /// Default reason hook that returns two empty strings. Derived classes may supply real
        /// values.
        /// </summary>
        protected virtual void getJsyjReason(string nsrsbh, out string reasonSelect, out string reasonText)
        {
            reasonSelect = "";
            reasonText = "";
        }
        #endregion
    }
}
