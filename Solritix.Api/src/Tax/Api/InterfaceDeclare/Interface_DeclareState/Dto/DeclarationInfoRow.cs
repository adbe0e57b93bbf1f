using System.Runtime.CompilerServices;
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
            // All fields are strings, so dates and amounts are passed through as text and are not
            // parsed or validated here; an unset field stays null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 纳税申报日期
        /// </summary>
        [JsonProperty("nssbrq")]
        public string TaxFilingDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        [JsonProperty("skssqq")]
        public string TaxPeriodStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        [JsonProperty("skssqz")]
        public string TaxPeriodEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 纳税期限名称
        /// </summary>
        [JsonProperty("nsqxmc")]
        public string TaxTypeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        [JsonProperty("zsxmDm")]
        public string LevyItemCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 征收项目名称
        /// </summary>
        [JsonProperty("zsxmmc")]
        public string LevyItemName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        [JsonProperty("zspmDm")]
        public string LevyCategoryCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 征收品目名称
        /// </summary>
        [JsonProperty("zspmmc")]
        public string LevyCategoryName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        [JsonProperty("yzpzzlDm")]
        public string VoucherTypeCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 应补（退）税额
        /// </summary>
        [JsonProperty("ybtse")]
        public string TaxPayable
        {
            // Kept as a string, so a refund shown as a negative amount is not checked or converted
            // by this class; callers must parse it before doing arithmetic.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 缴款状态
        /// </summary>
        [JsonProperty("jkzt")]
        public string PaymentStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// A public parameterless constructor lets a JSON deserializer create the row and then fill
        /// each property through its setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DeclarationInfoRow()
        {
        }
    }
}
