using System.Collections.Generic;
using System.Windows.Forms;

using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;
using Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd;
using Solritix.Api.Client.Utils;
using Solritix.Api.Client.Utils.Const;

namespace Solritix.Api
{
    /// <summary>
    /// 财务报表申报接口_申报表为0情形
    /// </summary>
    public abstract class CwbbZeroDeclareInterface : DeclareAbstract
    {
        /// <summary>
        /// The same statements as the financial statements product, with every amount zero: the
        /// service gives the period's rows (item names), and each amount of the page data is 0.00.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            return QyzdStatements.Pick(ysxxes);
        }

        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            return QyzdStatements.Fetch(param.nsrsbh, param.djxh, param.skssqq, param.skssqz);
        }

        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType,
            string qcData, string declareData)
        {
            return string.IsNullOrEmpty(declareData) ? QyzdStatements.ToPage(qcData, true) : declareData;
        }

        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            return QyzdStatements.ToReport(param, getInitDataFromLocal, getNsrRecrod(param.nsrsbh)).ToXml();
        }

        /// <summary>
        /// Leaves both out parameters at null, so a caller reading btnCode or btnName must handle
        /// null.
        /// </summary>
        protected override void getBtnCode(out string btnCode, out string btnName)
        {
            btnCode = null;
            btnName = null;
        }

        internal override string getDeclareListCode()
        {
            return DeclareTypeCode.ZTXZCWBB;
        }

        internal override string GetVoucherTypeCode()
        {
            return YzpzzlDm.财务报表;
        }

        /// <summary>
        /// One page per statement: balance sheet, income statement, cash flow.
        /// </summary>
        internal override List<PageModel> convertToModel(string showData)
        {
            return QyzdStatements.ToModels(showData);
        }

        internal override string convertPageModelToString(List<BaseModel> models)
        {
            return QyzdStatements.FromModels(models);
        }
    }
}
