/*
 * Shared constants for tax filing: relief amount limits, filing and transaction type values,
 * surcharge item codes and taxpayer category codes. As `const` fields, their values are copied
 * into calling code when it is compiled.
 */
using System.Security.Cryptography;

namespace Solritix.Api
{
    public class PublicConstant
    {
        /// <summary>
        /// 免征额度
        /// </summary>  
        public const decimal ReliefAmountLimit = 450000;

        public const decimal SurchargeReliefMonthlyLimit = 100000;   //附加税按月免征额度

        /// <summary>
        /// The quarterly surcharge limit is three times the monthly one: 3 × 100000 = 300000.
        /// </summary>
        public const decimal SurchargeReliefQuarterlyLimit = 300000;   //附加税按季免征额度
        /// <summary>
        /// 申报类型
        /// </summary>			
        public const int FilingTypeRegular = 0;
        public const int FilingTypeSimple = 1;
        public const int FilingTypeAnnual = 2;

        /// <summary>
        /// Transaction types are strings "0" to "2", unlike the integer filing types above, so
        /// compare them as strings.
        /// </summary>
        public const string TransactionTypeGeneral = "0";
        public const string TransactionTypeGoods = "1";
        public const string TransactionTypeService = "2";

        //城市维护建设税
        public const string SurchargeCityConstructionCode="10109";
        /// <summary>
        /// 教育费附加代码
        /// </summary>
        public const string SurchargeEducationFeeCode = "30203";
        /// <summary>
        /// 地方教育费附加代码
        /// </summary>
        public const string SurchargeLocalEducationFeeCode="30216";

        /// <summary>
        /// 纳税人类型
        /// </summary>
        public const string ManufactureMiddleCompany = "000000000051"; //生产企业 - 中型
        public const string ManufactureSmallCompany = "000000000052";  //生产企业 - 小型
        /// <summary>
        /// The all-zero code is the "other" category.
        /// </summary>
        public const string ManufactureOtherCompany = "000000000000";  //生产企业 - 其他
    }


}
