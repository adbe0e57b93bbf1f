namespace Tax.Api.InterfaceDeclare.Interface_Invoice.Dto
{
    /// <summary>
    /// 发票类型
    /// </summary>
    public enum InvoiceType
    {
        /// <summary>
        /// Jsfp has no description. It is value 0, so it is also default(InvoiceType). Adding a
        /// member above it renumbers every later one.
        /// </summary>
        Jsfp,

        /// <summary>
        /// 增值税电子普通发票
        /// </summary>
        Zzsdzptfp,

        /// <summary>
        /// 增值税电子专用发票
        /// </summary>
        Zzsdzzyfp,

        /// <summary>
        /// 增值税普通发票
        /// </summary>
        Zzsptfp,

        /// <summary>
        /// 增值税专用发票
        /// </summary>
        Zzszyfp,
    }
}
