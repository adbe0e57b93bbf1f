namespace Solritix.Api
{
    /// <summary>
	/// 税收征收项目代码
	/// </summary>
	public class TaxItemCodes
    {
        /// <summary>
        /// 增值税代码
        /// </summary>
        public static string VatCode = "10101|30106|30107|30108|30109|30110";
        /// <summary>
        /// 附加税代码
        /// </summary>
        public static string SurchargeCode = "10109";
        //共用项目
        /// <summary>
        /// 企业所得税代码
        /// </summary>
        public const string EnterpriseIncomeTaxCode = "10104";
        /// <summary>
        /// 城市建设维护税代码
        /// </summary>
        public static string CityConstructionTaxCode = "10109";

        /// <summary>
        /// 地方教育费附加代码
        /// </summary>
        public static string LocalEducationFeeCode = "30216";
        /// <summary>
        /// 教育费附加代码
        /// </summary>
        public static string EducationFeeCode = "30203";
        /// <summary>
        /// 印花税
        /// </summary>
        public static string StampTaxCode = "20301"; //印花税
        /// <summary>
        /// 财务报表
        /// </summary>
        public static string FinancialReportCode = "10052"; //财务报表
        /// <summary>
        /// 财务报表(年报)
        /// </summary>
        public static string AnnualFinancialReportCode = "10051";//财务报表(年报)
    }
}
