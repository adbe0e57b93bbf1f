/*
 * Maps tax category enum values to voucher type code strings. ToYzppzlDm first parses a name
 * case-insensitively, so "zzsxgm" becomes ZzsXgm and then VatSmallScaleTaxpayerCode.
 */
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
namespace Solritix.Api.InterfaceDeclare.Interface_CommonConvert
{
    public class CommonConvertInterface
    {
        public static string ConvertToYzppzlDm(TaxCategoryCode yzpzzldm)
        {
            switch (yzpzzldm)
            {
                case TaxCategoryCode.ZzsXgm: return InvoiceVoucherTypeCodes.VatSmallScaleTaxpayerCode;
                case TaxCategoryCode.ZzsYbnsr: return InvoiceVoucherTypeCodes.VatGeneralTaxpayerCode;
                case TaxCategoryCode.YhsMonth: return InvoiceVoucherTypeCodes.YhsMonth;
                case TaxCategoryCode.YhsQuarter: return InvoiceVoucherTypeCodes.YhsQuarter;
                case TaxCategoryCode.Qysds: return InvoiceVoucherTypeCodes.EnterpriseIncomeTaxVoucherCode;
                // Categories without a listed code give null, so callers must check for it.
                default: return null;
            }
        }
        public static string ToYzppzlDm(string _yzpzzldm)
        {
            TaxCategoryCode code;
            // Null or unknown text returns null. A numeric string such as "99" parses even if no
            // member has that value, then falls to the default and returns null.
            return System.Enum.TryParse(_yzpzzldm, true, out code) ? ConvertToYzppzlDm(code) : null;
        }
        public CommonConvertInterface()
        {
        }
    }
}
