namespace Solritix.Api
{
  /// <summary>
  /// Registration details of the taxpayer; every field, including period bounds, is held as text.
  /// </summary>
  public class TaxpayerInfoForm3
  {
    public string RegistrationNo { get; set; }

    public string TaxpayerName { get; set; }

    public string PeriodStart { get; set; }

    public string PeriodEnd { get; set; }

    public string TaxpayerId { get; set; }

    public string DeclarationTypeCode { get; set; }

    public string QualificationCode { get; set; }

    public string IndustryCode { get; set; }

    public string RegionCode { get; set; }

    public string EconomicTypeCode { get; set; }

    public string TaxBureauCode { get; set; }
  }
}
