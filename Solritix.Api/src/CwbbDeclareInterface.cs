/*
 * Handles filing of financial statements by passing each step to QyzdStatements. Records are found
 * by nsrsbh and djxh and then narrowed by the same Pick used by the list overload. Opening data
 * comes from getInitDataFromServ through getInitData to Fetch. processDeclareData turns it into
 * page data with ToPage(qcData, false), where the zero-filing handler passes true. Page data
 * converts to page models and back, and toDeclareXmlBw builds the report XML from the parameters,
 * local opening data and the taxpayer record.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;
using Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd;
using Solritix.Api.Client.Utils;
using Solritix.Api.Client.Utils.Const;
using Newtonsoft.Json;

namespace Solritix.Api
{
    public abstract class CwbbDeclareInterface : DeclareAbstract
    {
        /// <summary>
        /// Unlike the zero-filing handler, this one also overrides the lookup by nsrsbh and djxh
        /// and getInitData, which getInitDataFromServ calls.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            return QyzdStatements.Pick(ysxxes);
        }

        internal override DeclareRecord getSingleSzInfo(string nsrsbh, string djxh)
        {
            // Goes through the list overload, so both lookups use the same Pick rule.
            return getSingleSzInfo(QyzdStatements.Query(nsrsbh, djxh));
        }

        /// <summary>
        /// The period's statement rows (item names and amounts) from the data-exchange service.
        /// </summary>
        internal override string getInitData(string nsrsbh, string djxh, string skssqq, string skssqz, string nsqxdm)
        {
            // Only nsrsbh, djxh and the skssqq to skssqz period reach Fetch, and nsqxdm is
            // ignored.
            return QyzdStatements.Fetch(nsrsbh, djxh, skssqq, skssqz);
        }

        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            // Calling getInitData rather than Fetch means any override of getInitData also changes
            // this result.
            return getInitData(param.nsrsbh, param.djxh, param.skssqq, param.skssqz, param.nsqxdm);
        }

        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            // Non-empty declareData is returned as it is, and page data is built from qcData only
            // when declareData is null or empty.
            return string.IsNullOrEmpty(declareData) ? QyzdStatements.ToPage(qcData, false) : declareData;
        }

        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            return QyzdStatements.ToReport(param, getInitDataFromLocal, getNsrRecrod(param.nsrsbh)).ToXml();
        }

        protected override void getBtnCode(out string btnCode, out string btnName)
        {
            // Both out parameters must be assigned, and null leaves this product with no button
            // code or name.
            btnCode = null;
            btnName = null;
        }

        internal override string getDeclareListCode()
        {
            // The zero-filing handler returns the same list code and voucher type, so both
            // products share them.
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
            // The reverse of convertToModel: it turns edited page models back into the page-data
            // string.
            return QyzdStatements.FromModels(models);
        }
    }
}
