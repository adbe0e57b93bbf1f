/*
 * Holds ten taxpayer declaration values as plain strings, each behind a property that reads and
 * writes its own private field with no validation, trimming or conversion, so callers get back
 * exactly what was last assigned.
 */
using System.Data.SqlClient;

namespace Solritix.Api
{
    /// <summary>
    /// With no constructor, every property is null until a caller sets it, and fields can be set in
    /// any order.
    /// </summary>
    public class TaxpayerInfoForm2
    {
        private string identityNumber;
        public string IdentityNumber
        {
            get
            {
                return identityNumber;
            }
            set
            {
                // Null and empty strings are stored as given, so consumers must handle both.
                identityNumber = value;
            }
        }
        private string registrationSerial;
        public string RegistrationSerial
        {
            get
            {
                return registrationSerial;
            }
            set
            {
                registrationSerial = value;
            }
        }
        private string taxpayerId;
        public string TaxpayerId
        {
            get
            {
                return taxpayerId;
            }
            set
            {
                taxpayerId = value;
            }
        }
        private string taxpayerName;
        public string TaxpayerName
        {
            get
            {
                return taxpayerName;
            }
            set
            {
                taxpayerName = value;
            }
        }
        /// <summary>
        /// The declaration date stays as text with no parsing, so any format is accepted and kept
        /// unchanged.
        /// </summary>
        private string declarationDate;
        public string DeclarationDate
        {
            get
            {
                return declarationDate;
            }
            set
            {
                declarationDate = value;
            }
        }
        /// <summary>
        /// Nothing ties the period start to the period end, so a start later than the end is stored
        /// without complaint.
        /// </summary>
        private string taxPeriodStart;
        public string TaxPeriodStart
        {
            get
            {
                return taxPeriodStart;
            }
            set
            {
                taxPeriodStart = value;
            }
        }
        private string taxPeriodEnd;
        public string TaxPeriodEnd
        {
            get
            {
                return taxPeriodEnd;
            }
            set
            {
                taxPeriodEnd = value;
            }
        }
        /// <summary>
        /// Codes are kept as free text with no lookup against known values.
        /// </summary>
        private string declarationItemCode;
        public string DeclarationItemCode
        {
            get
            {
                return declarationItemCode;
            }
            set
            {
                declarationItemCode = value;
            }
        }
        private string reportingMethod;
        public string ReportingMethod
        {
            get
            {
                return reportingMethod;
            }
            set
            {
                reportingMethod = value;
            }
        }
        /// <summary>
        /// Like the other codes, this accepts any string, including null.
        /// </summary>
        private string declarationTypeCode;
        public string DeclarationTypeCode
        {
            get
            {
                return declarationTypeCode;
            }
            set
            {
                declarationTypeCode = value;
            }
        }
    }
}
