/*
 * Carries one row of branch data as eighteen string properties, each a plain get/set over its own
 * private field with no checks or conversion. Nothing is computed here: the totals, ratio and
 * amounts arrive as text and leave unchanged, so any arithmetic or validation happens wherever the
 * values are read. Rows are gathered into the list held by BranchInfoGrid.
 */
namespace Solritix.Api
{
    public class BranchInfoGridItem
    {
        /// <summary>
        /// Every field starts null and stays null until its setter is called, because the
        /// constructor assigns nothing.
        /// </summary>
        private string branchAllocBranchUuid;
        private string batchSerialNo;
        private string headOfficeTaxpayerId;
        private string headOfficeRegistrationNo;
        private string branchTaxpayerId;
        private string branchRegistrationNo;
        private string taxpayerId;
        private string registrationNo;
        private string branchName;
        private string branchTypeCategory;
        /// <summary>
        /// Revenue, payroll and asset totals are strings. A value such as "1,200.50" or an empty
        /// string is stored exactly as given, and no sum or ratio is derived from it here.
        /// </summary>
        private string branchRevenueTotal;
        private string branchPayrollTotal;
        private string branchAssetTotal;
        /// <summary>
        /// The ratio and the allocated tax are stored apart from the totals above. Changing a total
        /// does not update them, so any consistency between them is kept outside this class.
        /// </summary>
        private string allocationRatio;
        private string allocatedTax;
        /// <summary>
        /// The relief flag is a free string, not a bool, so any text, an empty value or null is
        /// accepted without interpretation.
        /// </summary>
        private string taxReliefFlag;
        private string reliefAmount;
        private string reliefApportionment;

        /// <summary>
        /// A parameterless constructor lets a row be created empty and filled property by property.
        /// </summary>
        public BranchInfoGridItem()
        {
        }

        public string AllocationRatio
        {
            get => 
                this.allocationRatio;
            set => 
                this.allocationRatio = value;
        }

        public string AllocatedTax
        {
            get => 
                this.allocatedTax;
            set => 
                this.allocatedTax = value;
        }

        public string BranchRegistrationNo
        {
            get => 
                this.branchRegistrationNo;
            set => 
                this.branchRegistrationNo = value;
        }

        public string BranchPayrollTotal
        {
            get => 
                this.branchPayrollTotal;
            set => 
                this.branchPayrollTotal = value;
        }

        public string BranchName
        {
            get => 
                this.branchName;
            set => 
                this.branchName = value;
        }

        public string BranchTypeCategory
        {
            get => 
                this.branchTypeCategory;
            set => 
                this.branchTypeCategory = value;
        }

        public string BranchTaxpayerId
        {
            get => 
                this.branchTaxpayerId;
            set => 
                this.branchTaxpayerId = value;
        }

        public string BranchRevenueTotal
        {
            get => 
                this.branchRevenueTotal;
            set => 
                this.branchRevenueTotal = value;
        }

        public string BranchAssetTotal
        {
            get => 
                this.branchAssetTotal;
            set => 
                this.branchAssetTotal = value;
        }

        public string BranchAllocBranchUuid
        {
            get => 
                this.branchAllocBranchUuid;
            set => 
                this.branchAllocBranchUuid = value;
        }

        /// <summary>
        /// TaxpayerId and RegistrationNo are stored separately from the branch and head office
        /// identifiers. No property copies or falls back to another.
        /// </summary>
        public string TaxpayerId
        {
            get => 
                this.taxpayerId;
            set => 
                this.taxpayerId = value;
        }

        public string RegistrationNo
        {
            get => 
                this.registrationNo;
            set => 
                this.registrationNo = value;
        }

        public string BatchSerialNo
        {
            get => 
                this.batchSerialNo;
            set => 
                this.batchSerialNo = value;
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

        public string ReliefAmount
        {
            get => 
                this.reliefAmount;
            set => 
                this.reliefAmount = value;
        }

        /// <summary>
        /// Each row keeps its own copy of the head office identifiers and holds no reference to a
        /// HeadOfficeInfo object.
        /// </summary>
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
    }
}
