using System;
using System.Collections.Generic;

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
        /// Returns null here, so callers must treat a missing record as a normal result.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            return null;
        }
        /// <summary>
        /// 查询税种认定单个结果
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="djxh"></param>
        /// <returns></returns>
        internal override DeclareRecord getSingleSzInfo(string nsrsbh, string djxh)
        {
            return null;
        }

        /// <summary>
        /// Returns null, so callers must check before parsing the initial data.
        /// </summary>
        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            return null;
        }

        public static Result GetCxsYhsCjdata(TaxpayerSubmission yhscj)
        {
            return null;
        }

        /// <summary>
        /// Returns null here; callers must check before using the processed declaration data.
        /// </summary>
        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            return null;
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
            return null;
        }

        /// <summary>
        /// 处理六税两费的相关反算政策
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        protected virtual CheckSixTaxTwoFeeXw setSixTaxTwoFeeXw(string nsrsbh)
        {
            // Returns null in this base, so callers must check before applying the
            // six-taxes-two-fees policy.
            return null;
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
            return null;
        }

        /// <summary>
        /// Returns null, so no declaration XML is produced unless a subclass overrides this.
        /// </summary>
        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            return null;
        }

        #region  报税静态函数
        /// <summary>
        /// 保存  六税两费 并且报税  
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Result SaveAndDeclareCxsYhs(DeclareToXmlParam param)
        {
            // Returns null rather than a Result, so callers must check before reading success or
            // messages.
            return null;
        }

        public Result SaveYhsCjxxData(DeclareToXmlParam param)
        {
            return null;
        }

        /// <param name="cjdataSend"></param>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public static Result ChkSelectCjData(SelectCxsyhsCjdataSend cjdataSend, string nsrsbh)
        {
            return null;
        }

        /// <param name="cjdataSend"></param>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public static Result SelectCjData(SelectCxsyhsCjdataSend cjdataSend, string nsrsbh)
        {
            return null;
        }

        public static Result DeleteCjData(csxyhsDeleteCjxxSend deleteCjxx, string nsrsbh)
        {
            return null;
        }


        /// <param name="cxsyhsSaves"></param>
        /// <param name="cxsyhscjxx"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static Result SaveCxsYhsCjdataPackage(List<InvoiceLineItem> cxsyhsSaves, CollectionInfoBack cxsyhscjxx, DeclareToXmlParam param)
        {
            return null;
        }

        /// <param name="cxsyhsSave"></param>
        /// <param name="cxsyhscjxx"></param>
        public static Result SaveCxsYhsCjdata(List<InvoiceLineItem> cxsyhsSave, CollectionInfoBack cxsyhscjxx, String nsrsbh, NsrRecrodDto nsrRecrod, String nsqxdm)
        {
            return null;
        }

        /// <summary>
        /// 六税两费 采集数据  维护
        /// </summary>
        /// <param name="cxsyhsSave"></param>
        public static Result SaveCxsYhsCjdata(cxsyhsSaveSend cxsyhsSave, string nsrsbh)
        {
            return null;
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
        /// Returns null, so callers must check before walking the page models.
        /// </summary>
        internal override List<PageModel> convertToModel(string showData)
        {
            return null;
        }

        internal override string convertPageModelToString(List<BaseModel> models)
        {
            return null;
        }
    }
}
