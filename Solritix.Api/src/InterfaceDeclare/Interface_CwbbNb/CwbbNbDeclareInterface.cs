/*
 * Turns a taxpayer's three annual financial statements (balance sheet, income statement and cash
 * flow statement) into declaration data and submission XML. Opening data comes from the HTTP
 * service through getInitDataFromServ and GetOpeningReportData. processDeclareData keeps one
 * statement set as the page data, and convertToModel hands its three sheets to the page while
 * keeping them in shown. convertPageModelToString writes edited cells back into that same set, so
 * it relies on convertToModel having run first. toDeclareXmlBw analyses the posted cells sheet by
 * sheet, stops at the first failing sheet, reports the outcome through DataBox and serializes
 * according to the product type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solritix.Api.Client.HttpUtils;
using Solritix.Api.Client.HttpUtils.HttpService;
using Solritix.Api.Client.Utils;
using Solritix.Api.Client.Utils.Const;
using Solritix.Api.Client.Utils.NCommon.Shiguan;
using Solritix.Api.Dal;
using Solritix.Api.Dal.Model.Dto;
using Solritix.Api.InterfaceDeclare.Interface_CwbbPost.Model;
using Newtonsoft.Json;
using JsonUtils = Newtonsoft.Json.JsonConvert;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    using ResultType = Solritix.Api.Client.HttpUtils.HttpService.ResultType;

    public abstract partial class CwbbNbDeclareInterface : DeclareAbstract
    {
        /// <summary>
        /// 所有的映射规则
        /// </summary>
        private Dictionary<int, CorNode> xhZcfzb;
        private Dictionary<int, CorNode> xhLrb;
        private Dictionary<int, CorNode> xhXjllb;

        /// <summary>
        /// convertToModel 最近给出的三张表，查看修改时 PageView 把修改写进它们的单元格
        /// </summary>
        private CwbbNbPostData shown;

        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            // List.Find with an always-true predicate returns the first record, or the type's
            // default value when the list is empty.
            return ysxxes.Find(s => true);
        }

        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            // Requests the opening data under the fixed "ListQcData" name for the taxpayer and the
            // two tax period bounds, and returns the response string as is.
            return HttpSevice.DataTransferHttplWebService("ListQcData", param.Nsrsbh, param.Skssqq, param.Skssqz);
        }

        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            var nsrRecord = Dal.NsrQueryByNsrsbh(nsrsbh).Data;
            // A missing taxpayer record stops processing with an exception that names the taxpayer
            // number, before any JSON is parsed.
            if (nsrRecord == null)
                throw new Exception($"企业基础信息为空，请先做好客户信息维护：{nsrsbh}");
            var skssqq = declareMonth.GetFirstDayMonth();
            var skssqz = declareMonth.GetLastDayMonth();
            // Only the first element is used, so an empty list throws here; the data is expected
            // to hold exactly one set of three statements. Without declare data it is built from
            // the opening data, and it is kept as the page data that convertToModel reads.
            var convertModels = JsonUtils.DeserializeObject<List<CwbbNbPostData>>(string.IsNullOrEmpty(declareData) ? qcData : declareData);
            return JsonUtils.SerializeObject(new List<CwbbNbPostData> { convertModels[0] });
        }

        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            var xmlStr = "";
            // The record is looked up by Djxh when that is set, and by the taxpayer number
            // otherwise. Without a record, DataBox is marked failed with a message and an empty
            // string is returned.
            var nsrRecord = Dal.NsrQueryByNsrsbh(param.Djxh.NotNullOrEmpty() ? param.Djxh : param.Nsrsbh).Data;
            if (nsrRecord == null)
            {
                DataBox.ListData = null;
                DataBox.IsSuccess = false;
                DataBox.ErrorMsg = "企业基础信息为空，请先做好客户信息维护：" + param.Nsrsbh;
                return "";
            }
            // One cell dictionary, built from the posted page data, is shared by all three sheet
            // analyses, and each analysis is told by its ParamType which sheet to read.
            var cells = param.HttpData.ObjToDic();
            //操作资产负债表
            BalanceSheetReport zcfzbForm;
            var assetsParam = new CwbbNbParam(ParamType.Assets, cells,
                param.Nsrsbh, nsrRecord, param.Uid, param.SkssqQ, param.SkssqZ);
            // Sheets are analysed in a fixed order: assets, then profit, then cash flow. A failure
            // clears ListData and returns an empty string at once, so the later sheets are not
            // analysed.
            DataBox.IsSuccess = AssetsAnalysis(assetsParam, out zcfzbForm);
            if (!DataBox.IsSuccess)
            {
                DataBox.ListData = null;
                DataBox.IsSuccess = false;
                return "";
            }
            //操作利润表
            IncomeStatementReport lrbForm;
            var profitParam = new CwbbNbParam(ParamType.Profit, cells,
                param.Nsrsbh, nsrRecord, param.Uid, param.SkssqQ, param.SkssqZ);
            DataBox.IsSuccess = ProfitAnalysis(profitParam, out lrbForm);
            if (!DataBox.IsSuccess)
            {
                DataBox.ListData = null;
                DataBox.IsSuccess = false;
                return "";
            }
            //操作现金流量表
            CashFlowStatementReport xjllbForm;
            var cashParam = new CwbbNbParam(ParamType.CashFlow, cells,
                param.Nsrsbh, nsrRecord, param.Uid, param.SkssqQ, param.SkssqZ);
            DataBox.IsSuccess = CashFlowAnalysis(cashParam, out xjllbForm);
            if (!DataBox.IsSuccess)
            {
                DataBox.ListData = null;
                DataBox.IsSuccess = false;
                return "";
            }

            // Taxpayer status "03" is shown as 已注销, and any other value, null included, as 未注销.
            var model = new CwbbNbSaveData
            {
                nsrsbh = param.Nsrsbh,
                nsrmc = param.Nsrmc,
                nsrzt = nsrRecord.nsrzt,
                nsrztText = nsrRecord.nsrzt == "03" ? "已注销" : "未注销",
                zcfzb = zcfzbForm,
                lrb = lrbForm,
                xjllb = xjllbForm,
            };
            // DES returns the model's own XML and leaves ListData empty. FEIYIN stores the
            // NCommonSave result in ListData and returns that result's XML. Any other product
            // marks failure and returns the empty string set at the start.
            switch (productId)
            {
                case ProductType.DES:
                    DataBox.ListData = null;
                    xmlStr = model.ToXml();
                    break;
                case ProductType.FEIYIN:
                    DataBox.ListData = model.NCommonSave(param.Nsrsbh, nsrRecord);
                    xmlStr = DataBox.ListData.ToXml();
                    break;
                default:
                    DataBox.ListData = null;
                    DataBox.IsSuccess = false;
                    DataBox.ErrorMsg = "不支持的申报模式，作业中断";
                    break;
            }
            return xmlStr;
        }

        /// <summary>
        /// 采用xml更新策略
        /// </summary>
        /// <param name="nsrRecrod">企业基本信息档案</param>
        /// <param name="cwbbdata">数据实体</param>
        /// <param name="skssqq">申报开始日期</param>
        /// <param name="skssqz">申报结束日期</param>
        private string saveDeclareDataByXml(string nsrsbh,
            NsrRecrodDto nsrRecrod, CwbbNbPostData cwbbdata, string skssqq, string skssqz)
        {
            // Each builder stamps its header with today's date as yyyy-MM-dd and copies the period
            // bounds as given. The three reports are filled through the long-named properties and
            // serialized together.
            var xmlModel = new CwbbNbSaveData()
            {
                BalanceSheet = getZcfzb(cwbbdata, nsrsbh, nsrRecrod, skssqq, skssqz),
                IncomeStatement = getLrb(cwbbdata, nsrsbh, nsrRecrod, skssqq, skssqz),
                CashFlowStatement = getXjllb(cwbbdata, nsrsbh, nsrRecrod, skssqq, skssqz),
            };
            return xmlModel.ToXml();
        }

        /// <summary>
        /// Builds the balance sheet header from the taxpayer record, plus one grid row for each
        /// entry of the posted zcfzb grid. Each row pairs an asset item with an equity item.
        /// </summary>
        private BalanceSheetReport getZcfzb(CwbbNbPostData cwbbdata, string nsrsbh, NsrRecrodDto nsrRecrod,
            string skssqq, string skssqz)
        {
            var nsrxxForm1 = new nsrxxForm1()
            {
                TaxpayerId = nsrsbh,
                TaxpayerName = nsrRecrod.nsrmc,
                DeclarationDate = DateTime.Now.ToString("yyyy-MM-dd"),
                TaxPeriodStart = skssqq,
                TaxPeriodEnd = skssqz,
                IdentityNumber = nsrRecrod.zjhm,
                RegistrationNumber = nsrRecrod.djxh
            };
            var syxqyzcfzbGrid = new List<BalanceSheetGridRow>();
            // RowSequence is the index in the posted grid plus one, counted before skipping, so
            // non-entry rows leave gaps. For example, if only index 1 is skipped, the rows are
            // numbered 1, 3, 4.
            for (var i = 0; i < cwbbdata.zcfzb.gridData.Count; i++)
            {
                var entry = cwbbdata.zcfzb.gridData[i];
                if (!entry.IsEntry()) continue;
                // Blank balances become "0".
                var qmye = string.IsNullOrEmpty(entry.qmye) ? "0" : entry.qmye;
                var ncye = string.IsNullOrEmpty(entry.ncye) ? "0" : entry.ncye;
                // fourItem names this row's equity item, and a blank value gives 0, which yields
                // GlobalConst.ANnullItem as the name. When IsEntryQyxm accepts the number, the
                // equity balances come from s4qmye and s4ncye as posted, without the "0" default.
                // Otherwise they repeat the row's asset balances.
                var qyxmch = string.IsNullOrEmpty(entry.fourItem) ? 0 : entry.fourItem.ConvertToQyxm("zcfzb");
                var qmyeqy = IsEntryQyxm(qyxmch) ? entry.s4qmye : qmye;
                var ncyeqy = IsEntryQyxm(qyxmch) ? entry.s4ncye : ncye;
                syxqyzcfzbGrid.Add(new BalanceSheetGridRow
                {
                    RowSequence = (i + 1).ToString(),
                    AssetItemName = entry.nodeName,
                    AssetClosingBalance = qmye,
                    AssetOpeningBalance = ncye,
                    EquityItemName = qyxmch == 0 ? GlobalConst.ANnullItem : qyxmch.GetCwbbType().GetDescription(),
                    EquityClosingBalance = qmyeqy,
                    ncyeQy = ncyeqy
                });
            }
            return new BalanceSheetReport
            {
                nsrxxForm1 = nsrxxForm1,
                GridRows = syxqyzcfzbGrid
            };
        }

        /// <summary>
        /// Builds the income statement the same way: a header with today's date, one row per entry
        /// numbered from its posted index, and current-year and prior-year amounts set to "0" when
        /// blank.
        /// </summary>
        private IncomeStatementReport getLrb(CwbbNbPostData cwbbdata, string nsrsbh, NsrRecrodDto nsrRecrod,
            string skssqq, string skssqz)
        {
            var nsrxxForm4 = new nsrxxForm4
            {
                TaxpayerId = nsrsbh,
                TaxpayerName = nsrRecrod.nsrmc,
                DeclarationDate = DateTime.Now.ToString("yyyy-MM-dd"),
                TaxPeriodStart = skssqq,
                TaxPeriodEnd = skssqz
            };
            var xqylrbnbGridlb = new List<IncomeStatementGridRow>();
            for (var i = 0; i < cwbbdata.lrb.gridData.Count; i++)
            {
                var entry = cwbbdata.lrb.gridData[i];
                if (!entry.IsEntry()) continue;
                var bnljje = string.IsNullOrEmpty(entry.bnljje) ? "0" : entry.bnljje;
                var snje = string.IsNullOrEmpty(entry.snje) ? "0" : entry.snje;
                xqylrbnbGridlb.Add(new IncomeStatementGridRow
                {
                    RowSequence = (i + 1).ToString(),
                    ItemName = entry.nodeName,
                    CurrentYearAccumulated = bnljje,
                    PriorYearAmount = snje
                });
            }
            return new IncomeStatementReport
            {
                nsrxxForm4 = nsrxxForm4,
                GridRows = xqylrbnbGridlb
            };
        }

        /// <summary>
        /// Cash flow rows follow the income statement pattern, but the sequence goes into ItemCode
        /// and the header date into SubmissionDate.
        /// </summary>
        private CashFlowStatementReport getXjllb(CwbbNbPostData cwbbdata, string nsrsbh, NsrRecrodDto nsrRecrod,
            string skssqq, string skssqz)
        {
            var nsrxxForm5 = new nsrxxForm5
            {
                TaxpayerId = nsrsbh,
                TaxpayerName = nsrRecrod.nsrmc,
                SubmissionDate = DateTime.Now.ToString("yyyy-MM-dd"),
                TaxPeriodStart = skssqq,
                TaxPeriodEnd = skssqz
            };
            var syxqyxjllbnGrid = new List<ReportItemGrid>();
            for (var i = 0; i < cwbbdata.xjllb.gridData.Count; i++)
            {
                var entry = cwbbdata.xjllb.gridData[i];
                if (!entry.IsEntry()) continue;
                var bnljje = string.IsNullOrEmpty(entry.bnljje) ? "0" : entry.bnljje;
                var snje = string.IsNullOrEmpty(entry.snje) ? "0" : entry.snje;
                syxqyxjllbnGrid.Add(new ReportItemGrid
                {
                    ItemCode = (i + 1).ToString(),
                    ItemName = entry.nodeName,
                    CurrentYearTotal = bnljje,
                    PriorYearAmount = snje
                });
            }
            return new CashFlowStatementReport
            {
                nsrxxForm5 = nsrxxForm5,
                GridRows = syxqyxjllbnGrid
            };
        }



        #region 获取按钮code

        /// <summary>
        /// Fixed button code and display name for the annual financial statement declaration.
        /// </summary>
        protected override void getBtnCode(out string btnCode, out string btnName)
        {
            btnCode = "DE_BUTTON_BSFW_CWBB_NB";
            btnName = "财务报表(日常-年度)";
        }

        internal override string getDeclareListCode()
        {
            return DeclareTypeCode.ZTXZCWBB_NB;
        }

        internal override string GetVoucherTypeCode()
        {
            return YzpzzlDm.财务报表_年报;
        }

        #endregion

        #region convertToModel 数据匹配

        internal override List<PageModel> convertToModel(string showData)
        {
            // An empty list throws at index 0. Pages come back in the order balance sheet, income
            // statement, cash flow statement, which is the same order convertPageModelToString
            // refills them.
            var entrys = JsonConvert.DeserializeObject<List<CwbbNbPostData>>(showData);
            var entry = shown = entrys[0];
            return new List<PageModel> { entry.zcfzb, entry.lrb, entry.xjllb };
        }

        /// <summary>
        /// The loop only looks for a non-null model. Once one is found, the cell dictionary is
        /// built from the whole list at once, so the result does not depend on which model was
        /// non-null. shown must already have been set by convertToModel.
        /// </summary>
        internal override string convertPageModelToString(List<BaseModel> models)
        {
            foreach (var model in models)
            {
                // As soon as the list contains at least one model, the edited cells are read back into
                // the viewed statements as shown and edited, totals included, and saved in the form convertToModel and
                // DoDeclare read; if it contains none, the result is an empty string.
                if (model != null)
                {
                    var cells = models.ObjToDic();
                    foreach (CwbbSheet sheet in new CwbbSheet[] { shown.zcfzb, shown.lrb, shown.xjllb }) sheet.fromCells(cells);
                    return JsonUtils.SerializeObject(new List<CwbbNbPostData> { shown });
                }
            }
            return "";
        }

        #endregion

        #region 获取企业期初报表信息

        /// <summary>
        /// 获取三张表单数据
        /// </summary>
        public static Result GetOpeningReportData(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            // Status starts at 0 and becomes 1 only after all three sheets are parsed. On a failed
            // request, Msg carries the text of the response data and Data stays unset.
            var result = new Result { Status = 0 };
            var httpData = HttpSevice.DataTransferHttpWebService(LxClient.CWBB_NB_YEAR_QC, nsrsbh, djxh, skssqq, skssqz);
            if (ResultType.SUCCESS != httpData.ResultType)
            {
                result.Msg = httpData.ResultData.ToString();
                return result;
            }
            // All three sheets are parsed from the same response.
            var zcfzb = GetCwbbZcfz(httpData);
            var lrb = GetCwbbLrb(httpData);
            var xjllb = GetCwbbXjllb(httpData);
            result.Data = new CwbbNbPostData { zcfzb = zcfzb, lrb = lrb, xjllb = xjllb };
            result.Status = 1;
            return result;
        }
        #endregion
    }
}
