using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhs
{
    /// <summary>
    /// Base for zero stamp-duty declarations: every row is declared with zero amounts.
    /// </summary>
    public abstract class YhsZeroDeclareInterface : YhsDeclareInterface
    {
        /// <summary>
        /// 零申报：采集行的计税金额、应纳税额与减免税额都为零
        /// </summary>
        protected override string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareData)
        {
            List<InvoiceLineItem> rows = JsonConvert.DeserializeObject<List<InvoiceLineItem>>(base.processDeclareData(nsrsbh, djxh, declareMonth, cusType, qcData, declareData));
            rows.ForEach(s => { s.TaxableAmount = "0.00"; s.TaxPayable = "0.00"; s.ReductionAmount = "0.00"; });
            return JsonConvert.SerializeObject(rows);
        }

        /// <summary>
        /// Returns null: a zero declaration has no tax to relieve, so no relief check is made.
        /// </summary>
        protected override CheckSixTaxTwoFeeXw setSixTaxTwoFeeXw(string nsrsbh)
        {
            return null;
        }
    }
}
