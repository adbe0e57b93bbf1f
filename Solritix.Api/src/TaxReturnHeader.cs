/*
 * Carries taxpayer identity and the tax period as strings; the period start and end are not parsed
 * or compared here.
 */
namespace Solritix.Api
{
    public class TaxReturnHeader
    {
        public string TaxpayerIdNumber { get; set; }

        public string CertificateNumber { get; set; }

        public string RegistrationNo { get; set; }

        public string TaxpayerName { get; set; }

        public string TaxPeriodStart { get; set; }

        public string TaxPeriodEnd { get; set; }
    }
}
