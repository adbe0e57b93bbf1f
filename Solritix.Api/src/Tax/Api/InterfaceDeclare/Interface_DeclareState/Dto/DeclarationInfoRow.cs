/*
 * Represents one detail row of an online filing record, mapping short JSON keys to English-named
 * properties through Newtonsoft.Json JsonProperty attributes. Every property is a string, so
 * dates, codes and amounts pass through in whatever text form the source sends. Renaming a
 * property leaves its JSON key unchanged, but editing an attribute string changes the key that is
 * read and written.
 */
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
    /// <summary>
    /// 网报申报记录：明细
    /// </summary>
    public class DeclarationInfoRow
    {
        /// <summary>
        /// 电子表证单书种类名称
        /// </summary>
        [JsonProperty("dzbzdszlmc")]
        public string ElectronicFormName
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税申报日期
        /// </summary>
        [JsonProperty("nssbrq")]
        public string TaxFilingDate
        {
            // Stored as raw text, so no date format is parsed or enforced.
            get;
            set;
        }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        [JsonProperty("skssqq")]
        public string TaxPeriodStart
        {
            get;
            set;
        }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        [JsonProperty("skssqz")]
        public string TaxPeriodEnd
        {
            // Nothing ties this value to TaxPeriodStart, so an end that comes before the start is
            // not rejected.
            get;
            set;
        }

        /// <summary>
        /// 纳税期限名称
        /// </summary>
        [JsonProperty("nsqxmc")]
        public string TaxPeriodName
        {
            get;
            set;
        }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        [JsonProperty("zsxmDm")]
        public string LevyItemCode
        {
            // Serialization writes the key exactly as the attribute gives it, including the
            // capital D in zsxmDm.
            get;
            set;
        }

        /// <summary>
        /// 征收项目名称
        /// </summary>
        [JsonProperty("zsxmmc")]
        public string LevyItemName
        {
            get;
            set;
        }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        [JsonProperty("zspmDm")]
        public string LevyCategoryCode
        {
            get;
            set;
        }

        /// <summary>
        /// 征收品目名称
        /// </summary>
        [JsonProperty("zspmmc")]
        public string LevyCategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        [JsonProperty("yzpzzlDm")]
        public string VoucherTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 应补（退）税额
        /// </summary>
        [JsonProperty("ybtse")]
        public string TaxPayable
        {
            // Kept as a string, so any arithmetic on the amount needs the caller to parse it
            // first.
            get;
            set;
        }

        /// <summary>
        /// 缴款状态
        /// </summary>
        [JsonProperty("jkzt")]
        public string PaymentStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Does the same as the implicit default constructor, and Json.NET uses it to create a row
        /// before filling in its properties.
        /// </summary>
        public DeclarationInfoRow()
        {
        }
    }
}
