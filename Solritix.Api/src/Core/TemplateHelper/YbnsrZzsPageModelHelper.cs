/*
 * Converts a general-taxpayer VAT declaration between its stored JSON form and a list of page
 * models, one per table. convertDataUtilPageModel parses the JSON and emits pages in a fixed
 * order: main table, schedules one to five, then the reduction table. convertModelToJson goes the
 * other way. It picks each table out of the model list by its type and recomputes the two
 * deduction totals. BaseModel_YbnsrZzs builds the dictionary each page is drawn from, using every
 * non-null string property.
 */
using System.Collections.Generic;
using System.Linq;
using Solritix.Api;
using SolritixUnion.Dbo_DeclareBase.Dto;

namespace Solritix.Core.TemplateHelper
{
    /// <summary>
    /// 一般纳税人增值税的页面：申报数据（YbnsrDeclareDataBack 的 JSON）与各表的 PageModel 互转。
    /// 页面依次为主表、附表一至五和减免税表；各库代码（dbCode）的表样相同
    /// </summary>
    public static class YbnsrZzsPageModelHelper
    {
        public static List<PageModel> convertDataUtilPageModel(string dbCode, YbnsrZzsDeclareInterface inter, string showData)
        {
            // A null parse result becomes an empty data object, so the method returns an empty
            // list instead of failing.
            var back = showData.ToMyObject<YbnsrDeclareDataBack>() ?? new YbnsrDeclareDataBack();
            var pages = new BaseModel_YbnsrZzs[] { back.declareFrom, back.attMateria_one, back.attMateria_two, back.attMateria_three, back.attMateria_four, back.attMateria_five, back.deduceOrFree };
            // Absent tables are skipped, so later pages move up in the list; ShowInfo and HideInfo
            // point at the same object.
            return pages.Where(e => e != null).Select(e => new PageModel { ShowInfo = e, HideInfo = e }).ToList();
        }

        /// <summary>
        /// 各页回到申报数据；抵减的期初、期末金额取减免税表的合计
        /// </summary>
        public static string convertModelToJson(List<BaseModel_YbnsrZzs> models)
        {
            // Each slot takes the first model of that type, or a subclass of it; further ones are
            // ignored and a missing one stays null.
            var back = new YbnsrDeclareDataBack
            {
                declareFrom = models.OfType<YbnsrMainTbPostData>().FirstOrDefault(),
                attMateria_one = models.OfType<AttMateriaOnePostData>().FirstOrDefault(),
                attMateria_two = models.OfType<AttMateriaTwoPostData>().FirstOrDefault(),
                attMateria_three = models.OfType<AttMateriaThreePostData>().FirstOrDefault(),
                attMateria_four = models.OfType<AttMateriaFourPostData>().FirstOrDefault(),
                attMateria_five = models.OfType<AttMateriaFivePostData>().FirstOrDefault(),
                deduceOrFree = models.OfType<YbnsrDeduceOrFreePostData>().FirstOrDefault()
            };
            // Without a reduction table both totals are sums over an empty list, so they come out
            // as zero; ColumnTwo values of 100 and 50 give 150 for the opening total.
            var rows = back.deduceOrFree?.DeductionItems ?? new List<DeductionItemModel>();
            back.qc_jmmxb = rows.Sum(e => e.ColumnTwo.ToDecimal()).ToStr();
            back.qmc_jmmxb = rows.Sum(e => e.ColumnSix.ToDecimal()).ToStr();
            return back.ToJsonString();
        }
    }
}

namespace Solritix.Api
{
    /// <summary>
    /// 一般纳税人增值税的页面模型：页面显示每个有值的文本属性（按声明顺序），标为 td 的（主表取自附表的各栏）只读，其余可修改
    /// </summary>
    public class BaseModel_YbnsrZzs : BaseModel
    {
        public override Dictionary<string, object> ToDictionary()
        {
            var dic = new Dictionary<string, object>();
            // row only advances when a value is added, so rowIndex runs 0, 1, 2 over the non-null
            // values without gaps.
            int row = 0;
            // Only string, non-indexed properties are read, since GetValue with no index arguments
            // cannot read an indexer.
            foreach (var property in GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetIndexParameters().Length == 0))
            {
                var value = property.GetValue(this, null);
                if (value != null)
                    dic.Add(property.Name, new { value = value, colIndex = 0, rowIndex = row++, dspIndex = 0 });
            }
            return dic;
        }
    }
}
