namespace Solritix.Api
{
    /// <summary>
    /// 税收征收品目代码
    /// </summary>
    public class GoodsTaxItemCodes
    {
        /// <summary>
        /// 市区城建税
        /// </summary>
        public static string GoodsCityConstructionCode = "30108";  
        /// <summary>
        /// 县城镇城建税
        /// </summary>
        public static string GoodsTownConstructionCode = "30109";
        /// <summary>
        /// 其他城建税
        /// </summary>
        public static string GoodsOtherConstructionCode = "30110";
        /// <summary>
        /// 教育费附加科目
        /// </summary>
        public static string GoodsEducationFeeCode = "30106";
        /// <summary>
        /// 地方教育费附加科目
        /// </summary>
        public static string GoodsLocalEducationFeeCode = "30107";  
    }
}
