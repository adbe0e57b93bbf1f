using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Solritix.Api.InterfaceDeclare.Interface_CommonConvert
{
    /// <summary>
    /// Has only static conversions plus a parameterless constructor, so instances hold no state.
    /// </summary>
    public class CommonConvertInterface
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertToYzppzlDm(TaxCategoryCode yzpzzldm)
        {
            switch (yzpzzldm)
            {
                case TaxCategoryCode.ZzsXgm: return InvoiceVoucherTypeCodes.VatSmallScaleTaxpayerCode;
                case TaxCategoryCode.ZzsYbnsr: return InvoiceVoucherTypeCodes.VatGeneralTaxpayerCode;
                case TaxCategoryCode.YhsMonth: return InvoiceVoucherTypeCodes.YhsMonth;
                case TaxCategoryCode.YhsQuarter: return InvoiceVoucherTypeCodes.YhsQuarter;
                case TaxCategoryCode.Qysds: return InvoiceVoucherTypeCodes.EnterpriseIncomeTaxVoucherCode;
                default: return null;
            }
        }
        /// <summary>
        /// Counterpart that takes the category code as a string instead of a TaxCategoryCode value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToYzppzlDm(string _yzpzzldm)
        {
            TaxCategoryCode code;
            return System.Enum.TryParse(_yzpzzldm, true, out code) ? ConvertToYzppzlDm(code) : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommonConvertInterface()
        {
        }
    }
}
