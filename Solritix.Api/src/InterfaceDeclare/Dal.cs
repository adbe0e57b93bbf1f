/*
 * Looks up a taxpayer by taxpayer number or registration sequence; it tries the local record store
 * first and falls back to GlobalParameters.NsrRecords only when that finds nothing.
 */
using System.Linq;
using Solritix.Api.Dal;

namespace Solritix.Api.InterfaceDeclare
{
    /// <summary>
    /// 申报产品对本地企业备案信息（NsrReocrdDal 登记的纳税人）的查询
    /// </summary>
    internal static class Dal
    {
        /// <summary>
        /// 按纳税人识别号或登记序号查企业备案信息
        /// </summary>
        public static DalResult<NsrRecrodDto> NsrQueryByNsrsbh(string nsrsbhOrDjxh)
        {
            NsrRecrodDto record = new NsrReocrdDal().getNsrxxMap(nsrsbhOrDjxh).Values.FirstOrDefault();
            if (record == null)
            {
                // A null key is looked up as ""; when both lookups miss, Data stays null.
                GlobalParameters.NsrRecords.TryGetValue(nsrsbhOrDjxh ?? "", out record);
            }
            return new DalResult<NsrRecrodDto> { Data = record };
        }
    }
}
