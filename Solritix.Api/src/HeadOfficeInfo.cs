/*
 * Carries the head-office side of a batch as fourteen string properties, each a plain get/set over
 * a private field. No values are parsed, checked or derived, so the period bounds, tax amounts and
 * flags keep whatever text they are given. Several names, such as batch serial, head office
 * identifiers, relief flag and apportionment, also appear on BranchInfoGridItem, but the two
 * classes hold no references to each other.
 */
namespace Solritix.Api
{
    public class HeadOfficeInfo
    {
        /// <summary>
        /// All fields begin null, so reading a property before setting it returns null.
        /// </summary>
        private string branchAllocHeadOfficeUuid;
        private string batchSerialNo;
        private string declarationUuid;
        /// <summary>
        /// Period start and end are plain strings. No date format is enforced, and nothing checks
        /// that start comes before end.
        /// </summary>
        private string taxPeriodStart;
        private string taxPeriodEnd;
        private string headOfficeTaxpayerId;
        private string headOfficeRegistrationNo;
        /// <summary>
        /// Tax payable and the apportioned and central finance amounts are independent strings. No
        /// property totals them or checks that they add up to TaxPayable.
        /// </summary>
        private string taxPayable;
        private string headOfficeApportionedTax;
        private string headOfficeCentralFinanceTax;
        private string branchApportionedTax;
        /// <summary>
        /// The relief and report-current flags are strings, not bools, so any text, an empty value
        /// or null is stored unchanged.
        /// </summary>
        private string taxReliefFlag;
        private string reliefApportionment;
        private string reportCurrentFlag;

        /// <summary>
        /// A parameterless constructor lets the object be built empty and populated through its
        /// setters.
        /// </summary>
        public HeadOfficeInfo()
        {
        }

        public string BranchAllocHeadOfficeUuid
        {
            get => 
                this.branchAllocHeadOfficeUuid;
            set => 
                this.branchAllocHeadOfficeUuid = value;
        }

        public string BatchSerialNo
        {
            get => 
                this.batchSerialNo;
            set => 
                this.batchSerialNo = value;
        }

        public string DeclarationUuid
        {
            get => 
                this.declarationUuid;
            set => 
                this.declarationUuid = value;
        }

        public string TaxPeriodStart
        {
            get => 
                this.taxPeriodStart;
            set => 
                this.taxPeriodStart = value;
        }

        public string TaxPeriodEnd
        {
            get => 
                this.taxPeriodEnd;
            set => 
                this.taxPeriodEnd = value;
        }

        public string HeadOfficeTaxpayerId
        {
            get => 
                this.headOfficeTaxpayerId;
            set => 
                this.headOfficeTaxpayerId = value;
        }

        public string HeadOfficeRegistrationNo
        {
            get => 
                this.headOfficeRegistrationNo;
            set => 
                this.headOfficeRegistrationNo = value;
        }

        public string TaxPayable
        {
            get => 
                this.taxPayable;
            set => 
                this.taxPayable = value;
        }

        public string HeadOfficeApportionedTax
        {
            get => 
                this.headOfficeApportionedTax;
            set => 
                this.headOfficeApportionedTax = value;
        }

        public string HeadOfficeCentralFinanceTax
        {
            get => 
                this.headOfficeCentralFinanceTax;
            set => 
                this.headOfficeCentralFinanceTax = value;
        }

        public string BranchApportionedTax
        {
            get => 
                this.branchApportionedTax;
            set => 
                this.branchApportionedTax = value;
        }

        public string TaxReliefFlag
        {
            get => 
                this.taxReliefFlag;
            set => 
                this.taxReliefFlag = value;
        }

        public string ReliefApportionment
        {
            get => 
                this.reliefApportionment;
            set => 
                this.reliefApportionment = value;
        }

        public string ReportCurrentFlag
        {
            get => 
                this.reportCurrentFlag;
            set => 
                this.reportCurrentFlag = value;
        }
    }
}
