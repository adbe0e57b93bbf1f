using System.Collections.Generic;
using System.Windows.Forms;

using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;

namespace Solritix.Api
{
    /// <summary>
    /// 财务报表申报接口_申报表为0情形
    /// </summary>
    public abstract class CwbbZeroDeclareInterface : DeclareAbstract
    {
        /// <summary>
        /// Every override here returns null or does nothing, so a subclass must override each
        /// member it relies on; callers of the base get null, never an empty value.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            return null;
        }

        internal override string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            return null;
        }

        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType,
            string qcData, string declareData)
        {
            return null;
        }

        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            return null;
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
            return null;
        }

        internal override string GetVoucherTypeCode()
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null before iterating.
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
