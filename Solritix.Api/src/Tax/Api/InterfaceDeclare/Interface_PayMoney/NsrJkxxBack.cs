/*
 * Models the reply to a taxpayer payment-information query: a return code, a message, and the
 * payment grid.
 */
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_PayMoney
{
    /// <summary>
    /// 纳税人缴款信息的返回
    /// </summary>
    public class NsrJkxxBack
    {
        public string rtnCode
        {
            get; set;
        }

        public string msg
        {
            get; set;
        }


        /// <summary>
        /// Newtonsoft reads the JSON key nsrwqjxxGrid into this property, so renaming the property
        /// leaves the wire name unchanged.
        /// </summary>
        [JsonProperty("nsrwqjxxGrid")]
        public PaymentGrid TaxpayerInfos
        {
            get; set;
        }
    }
}
