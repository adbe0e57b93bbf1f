using System.Collections.Generic;
using System.Windows.Forms;

using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;
using Newtonsoft.Json;

namespace Solritix.Api
{
    public abstract class CwbbDeclareInterface : DeclareAbstract
    {
        /// <summary>
        /// Unlike the zero-filing handler, this one also overrides the lookup by nsrsbh and djxh
        /// and getInitData instead of getInitDataFromServ.
        /// </summary>
        internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            return null;
        }

        internal override DeclareRecord getSingleSzInfo(string nsrsbh, string djxh)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every period and deadline code; subclasses supply the opening data.
        /// </summary>
        internal override string getInitData(string nsrsbh, string djxh, string skssqq, string skssqz, string nsqxdm)
        {
            return null;
        }

        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            return null;
        }

        internal override string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            return null;
        }

        /// <summary>
        /// Assigns nothing beyond the required null defaults, so the button code and name stay null
        /// unless a subclass sets them.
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
        /// Returns null rather than an empty list, so callers must check before iterating.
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
