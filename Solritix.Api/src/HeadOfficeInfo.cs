namespace Solritix.Api
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Plain data holder for the head-office part of a branch-allocated return. Every value,
    /// including dates and amounts, is kept as a string, so no parsing, range check or rounding
    /// happens here; callers convert and validate.
    /// </summary>
    public class HeadOfficeInfo
    {
        private string branchAllocHeadOfficeUuid;
        private string batchSerialNo;
        private string declarationUuid;
        /// <summary>
        /// Start and end of the filing period are stored as given; nothing here checks their format
        /// or that the start comes before the end.
        /// </summary>
        private string taxPeriodStart;
        private string taxPeriodEnd;
        private string headOfficeTaxpayerId;
        private string headOfficeRegistrationNo;
        /// <summary>
        /// Amount fields hold text, so a null, empty or non-numeric value is accepted and passed on
        /// unchanged to whatever reads it.
        /// </summary>
        private string taxPayable;
        private string headOfficeApportionedTax;
        private string headOfficeCentralFinanceTax;
        /// <summary>
        /// The head-office and branch shares sit beside the total payable, but nothing here makes
        /// them add up; any such check belongs to the caller.
        /// </summary>
        private string branchApportionedTax;
        /// <summary>
        /// The flag is free text with no set of allowed values enforced; the relief apportionment
        /// next to it is kept whatever the flag says.
        /// </summary>
        private string taxReliefFlag;
        private string reliefApportionment;
        private string reportCurrentFlag;

        /// <summary>
        /// The NoInlining attribute on this constructor and on every accessor keeps each one a real
        /// call; it changes no behaviour, so removing it leaves values the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HeadOfficeInfo()
        {
        }

        /// <summary>
        /// This identifier and the batch serial number are what the branch rows can carry too, so
        /// the two sides can be matched by equal strings.
        /// </summary>
        public string BranchAllocHeadOfficeUuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchAllocHeadOfficeUuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchAllocHeadOfficeUuid = value;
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

        public string DeclarationUuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.declarationUuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.declarationUuid = value;
        }

        public string TaxPeriodStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.taxPeriodStart;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.taxPeriodStart = value;
        }

        public string TaxPeriodEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.taxPeriodEnd;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.taxPeriodEnd = value;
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

        public string TaxPayable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.taxPayable;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.taxPayable = value;
        }

        public string HeadOfficeApportionedTax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.headOfficeApportionedTax;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.headOfficeApportionedTax = value;
        }

        public string HeadOfficeCentralFinanceTax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.headOfficeCentralFinanceTax;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.headOfficeCentralFinanceTax = value;
        }

        public string BranchApportionedTax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.branchApportionedTax;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.branchApportionedTax = value;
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

        public string ReportCurrentFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.reportCurrentFlag;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.reportCurrentFlag = value;
        }
    }
}
