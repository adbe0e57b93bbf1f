/*
 * Carries one invoice line item as a plain data holder with public get/set auto-properties and no
 * logic, defaults or validation, so keeping its fields consistent is up to the code that fills it.
 */
namespace Tax.Api.InterfaceDeclare.Interface_Invoice.Dto
{
    /// <summary>
    /// 发票明细信息
    /// </summary>
    public class InvoiceDetail
    {
        public string ID
        {
            get;
            set;
        }

        public string INVID
        {
            get;
            set;
        }

        /// <summary>
        /// LineNumber is the only int member; when never set it stays 0, which looks the same as an
        /// explicit 0.
        /// </summary>
        public int LineNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Amount, TaxRate, TaxAmount, Quantity and UnitPrice are strings, so no number format is
        /// enforced and readers must parse them.
        /// </summary>
        public string Amount
        {
            get;
            set;
        }

        public string TaxRate
        {
            get;
            set;
        }

        public string TaxAmount
        {
            get;
            set;
        }

        public string ItemName
        {
            get;
            set;
        }

        public string TaxCategoryName
        {
            get;
            set;
        }

        public string TaxCategoryCode
        {
            get;
            set;
        }

        public string Specification
        {
            get;
            set;
        }

        public string Unit
        {
            get;
            set;
        }

        public string Quantity
        {
            get;
            set;
        }

        public string UnitPrice
        {
            get;
            set;
        }

        public string TaxInclusiveFlag
        {
            get;
            set;
        }

        public string ItemCode
        {
            get;
            set;
        }

        public string InvoiceLineNature
        {
            get;
            set;
        }

        public string ZeroRateType
        {
            get;
            set;
        }
    }
}
