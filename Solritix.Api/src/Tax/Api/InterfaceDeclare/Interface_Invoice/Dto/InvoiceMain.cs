/*
 * Carries an invoice header and its line items as a plain data holder; every header field is a
 * string auto-property, and the line items sit in DETAILS as InvoiceDetail objects. No code here
 * relates the header to the lines, so each side's identifiers and amounts are set on their own.
 */
using System.Collections.Generic;

namespace Tax.Api.InterfaceDeclare.Interface_Invoice.Dto
{
    /// <summary>
    /// 发票信息
    /// </summary>
    public class InvoiceMain
    {
        public string ID
        {
            get;
            set;
        }

        public string InvoiceType
        {
            get;
            set;
        }

        public string InvoiceCode
        {
            get;
            set;
        }

        public string InvoiceNumber
        {
            get;
            set;
        }

        public string BuyerName
        {
            get;
            set;
        }

        public string BuyerTaxNumber
        {
            get;
            set;
        }

        public string BuyerAddressPhone
        {
            get;
            set;
        }

        public string BuyerBankAccount
        {
            get;
            set;
        }

        public string SellerName
        {
            get;
            set;
        }

        public string SellerTaxNumber
        {
            get;
            set;
        }

        public string SellerAddressPhone
        {
            get;
            set;
        }

        public string SellerBankAccount
        {
            get;
            set;
        }

        /// <summary>
        /// IssueDate, TaxPeriod and VoidDate are strings, so no date format or range is enforced
        /// and readers must parse them.
        /// </summary>
        public string IssueDate
        {
            get;
            set;
        }

        public string TaxPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// TotalAmount, TaxRate and HJSE are strings, so whatever number format callers store
        /// passes through unchanged and must be parsed before any arithmetic.
        /// </summary>
        public string TotalAmount
        {
            get;
            set;
        }

        public string TaxRate
        {
            get;
            set;
        }

        public string HJSE
        {
            get;
            set;
        }

        public string IssuerMachineNumber
        {
            get;
            set;
        }

        /// <summary>
        /// VoidFlag, ListFlag and IsCertified are strings rather than bool, so this type does not
        /// fix which values they accept.
        /// </summary>
        public string VoidFlag
        {
            get;
            set;
        }

        public string VoidDate
        {
            get;
            set;
        }

        public string RedLetterCode
        {
            get;
            set;
        }

        public string Remarks
        {
            get;
            set;
        }

        public string TaxDeviceNumber
        {
            get;
            set;
        }

        public string VerificationCode
        {
            get;
            set;
        }

        public string Drawer
        {
            get;
            set;
        }

        public string Payee
        {
            get;
            set;
        }

        public string Reviewer
        {
            get;
            set;
        }

        public string ListFlag
        {
            get;
            set;
        }

        public string IsCertified
        {
            get;
            set;
        }

        /// <summary>
        /// DETAILS has no initializer and stays null until assigned, so code that loops over it
        /// must handle null as well as an empty list.
        /// </summary>
        public List<InvoiceDetail> DETAILS
        {
            get;
            set;
        }
    }
}
