/*
 * Holds the declaration service paths, plus helpers that copy properties between models and look
 * up declare rows written by DeclareLocalStore.
 */
using System.Linq;
using System.Reflection;

namespace Solritix.Api
{
    /// <summary>
    /// 申报服务的接口名（HttpManager 拼在 defaultServiceUrl 之后）和申报用的小工具
    /// </summary>
    public class SbHelper
    {
        public const string getDeclareState = "sb/getDeclareState";
        public const string getFirstDeclare = "sb/getFirstDeclare";
        public const string companyClassification = "sb/companyClassification";
        public const string getSzDeclareInfo = "sb/getSzDeclareInfo";
        public const string saveData = "sb/saveData";
        public const string declare = "sb/declare";
        public const string checkSixTaxTwoFeeXw = "sb/checkSixTaxTwoFeeXw";

        /// <summary>
        /// 把 src 的同名、可写且类型相容的属性值复制到 dst
        /// </summary>
        public static void setModelProp(object dst, object src)
        {
            foreach (PropertyInfo from in src.GetType().GetProperties())
            {
                PropertyInfo to = dst.GetType().GetProperty(from.Name);
                // A property is copied only if dst has a writable one of the same name whose type
                // accepts the source type, e.g. string to string or int to object, but not int to
                // long.
                if (from.CanRead && to != null && to.CanWrite && to.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    to.SetValue(dst, from.GetValue(src));
                }
            }
        }

        /// <summary>
        /// 本地是否有该纳税人税款所属期（skssqq 所在月）的申报数据
        /// </summary>
        public static bool checkDeclareData(string nsrsbh, string skssqq, ProductType productId)
        {
            // Dashes are stripped and the text is cut to 6 characters by CommonStrings.sliceFrom
            // to match the DeclareMonth key; a null skssqq is treated as "".
            string month = CommonStrings.sliceFrom(0, (skssqq ?? "").Replace("-", ""), 6);
            // Rows of any product count here.
            return LocalStore.Read<DeclareLocalStore.Row>(DeclareLocalStore.TABLE).Any(r => r.Kind == DeclareLocalStore.DECLARE && r.Nsrsbh == nsrsbh && r.DeclareMonth == month);
        }

        /// <summary>
        /// 该纳税人最近保存的本地申报数据
        /// </summary>
        public static string getDeclareData(string nsrsbh, ProductType productId)
        {
            // Returns the newest declare row by Time across all products and months.
            return LocalStore.Read<DeclareLocalStore.Row>(DeclareLocalStore.TABLE).Where(r => r.Kind == DeclareLocalStore.DECLARE && r.Nsrsbh == nsrsbh).OrderBy(r => r.Time).LastOrDefault()?.Data;
        }
    }
}
