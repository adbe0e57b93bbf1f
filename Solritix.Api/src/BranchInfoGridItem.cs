namespace Solritix.Api
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// One branch row of the return. All figures are strings, so no arithmetic or rounding is done
    /// in this type, and nothing ties one row to its siblings or to the head-office record.
    /// </summary>
    public class BranchInfoGridItem
    {
        private string branchAllocBranchUuid;
        private string batchSerialNo;
        /// <summary>
        /// The head-office identifiers are repeated on each row; they are never copied from the
        /// head-office record automatically, so they can differ unless the caller sets both.
        /// </summary>
        private string headOfficeTaxpayerId;
        private string headOfficeRegistrationNo;
        private string branchTaxpayerId;
        private string branchRegistrationNo;
        /// <summary>
        /// These generic identifiers sit alongside the branch-specific ones and are stored
        /// independently; setting one pair leaves the other pair untouched.
        /// </summary>
        private string taxpayerId;
        private string registrationNo;
        private string branchName;
        /// <summary>
        /// The category is free text; no list of allowed values is enforced.
        /// </summary>
        private string branchTypeCategory;
        private string branchRevenueTotal;
        private string branchPayrollTotal;
        private string branchAssetTotal;
        private string allocationRatio;
        private string allocatedTax;
        /// <summary>
        /// The relief flag, amount and apportionment are stored independently; a row may hold an
        /// amount while the flag is empty, and nothing here rejects it.
        /// </summary>
        private string taxReliefFlag;
        private string reliefAmount;
        private string reliefApportionment;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BranchInfoGridItem()
        {
        }

        /// <summary>
        /// The ratio is not worked out from revenue, payroll or assets here; it is stored as set,
        /// and nothing makes the ratios across the rows sum to one.
        /// </summary>
        public string AllocationRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.allocationRatio;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.allocationRatio = value;
        }

        /// <summary>
        /// The allocated tax is kept apart from the ratio; changing either one never updates the
        /// other, so a caller that edits one must keep the pair consistent itself.
        /// </summary>
        public string AllocatedTax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.allocatedTax;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.allocatedTax = value;
        }

        public string BranchRegistrationNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchRegistrationNo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchRegistrationNo = value;
        }

        public string BranchPayrollTotal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchPayrollTotal;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchPayrollTotal = value;
        }

        public string BranchName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchName = value;
        }

        public string BranchTypeCategory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchTypeCategory;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchTypeCategory = value;
        }

        public string BranchTaxpayerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchTaxpayerId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchTaxpayerId = value;
        }

        public string BranchRevenueTotal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchRevenueTotal;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchRevenueTotal = value;
        }

        public string BranchAssetTotal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchAssetTotal;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchAssetTotal = value;
        }

        public string BranchAllocBranchUuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchAllocBranchUuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchAllocBranchUuid = value;
        }

        public string TaxpayerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.taxpayerId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.taxpayerId = value;
        }

        public string RegistrationNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.registrationNo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.registrationNo = value;
        }

        public string BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.batchSerialNo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.batchSerialNo = value;
        }

        public string TaxReliefFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.taxReliefFlag;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.taxReliefFlag = value;
        }

        public string ReliefApportionment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.reliefApportionment;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.reliefApportionment = value;
        }

        public string ReliefAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.reliefAmount;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.reliefAmount = value;
        }

        public string HeadOfficeTaxpayerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.headOfficeTaxpayerId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.headOfficeTaxpayerId = value;
        }

        public string HeadOfficeRegistrationNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.headOfficeRegistrationNo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.headOfficeRegistrationNo = value;
        }
    }
}
