/*
 * Holds one filled-in form as a flat set of string properties, one per field, on top of BaseModel,
 * with the class tagged DspIndex 1. Some properties carry an HtmlTagName attribute naming an
 * element type (input, checkbox or radio), and the rest carry none. The class has no methods or
 * constructor, so it only holds state that other code reads and writes. Three ApiResult lists
 * travel with the field values.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Newtonsoft.Json;

namespace Solritix.Api
{
    ///企业所得税年度纳税申报表（A类）
    [DspIndex(1)]
    public class CompanyTaxA200000:BaseModel
    {
        /// <summary>
        /// Every value, numeric cells included, is held as a string, and nothing here parses or
        /// checks it.
        /// </summary>
        public string FormCell1Part1 { get; set; }
        public string FormCell2Part1 { get; set; }
        public string FormCell3Part1 { get; set; }
        public string FormCell4Part1 { get; set; }
        public string FormCell5Part1 { get; set; }
        public string FormCell7Part1 { get; set; }
        public string FormCell6Part1 { get; set; }
        public string FormCell40Part1 { get; set; }
        public string FormCell8Part1 { get; set; }
        public string FormCell9Part1 { get; set; }
        public string FormCell10Part1 { get; set; }
        public string FormCell11Part1 { get; set; }
        public string FormCell12Part1 { get; set; }
        public string FormCell13Part1 { get; set; }
        public string FormCell14Part1 { get; set; }
        public string FormLine15Part1 { get; set; }
        public string FormCell15Part1 { get; set; }
        public string FormCell16Part1 { get; set; }
        public string FormCell17Part1 { get; set; }
        public string FormCell18Part1 { get; set; }
        public string FormCell19Part1 { get; set; }
        public string FormCell20Part1 { get; set; }
        public string FormCell21Part1 { get; set; }
		/// <summary>
		/// Cell 19 has three properties (Part1, Part2, Part3), and cells 17 and 18 have two each
		/// (Part1, Part2). Only the Part2 and Part3 ones are tagged as input elements.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
        public string FormCell17Part2 { get; set; }
		[HtmlTagName(ElementTypeEnum.input)]
        public string FormCell18Part2 { get; set; }
		[HtmlTagName(ElementTypeEnum.input)]
        public string FormCell19Part2 { get; set; }
		[HtmlTagName(ElementTypeEnum.input)]
        public string FormCell19Part3 { get; set; }
        public string FormCell22Part1 { get; set; }
        public string FormCell23Part1 { get; set; }
        public string FormCell24Part1 { get; set; }
        public string FormCell25Part1 { get; set; }
        public string FormCell26Part1 { get; set; }
        public string FormCell27Part1 { get; set; }
        public string FormCell28Part1 { get; set; }
        public string FormCell29Part1 { get; set; }
        public string FormCell30Part1 { get; set; }
        public string FormCell31Part1 { get; set; }
        public string FormCell32Part1 { get; set; }
        public string FormCell33Part1 { get; set; }
        public string FormCell34Part1 { get; set; }
        public string FormCell35Part1 { get; set; }
        public string FormCell36Part1 { get; set; }
        public string FormCell37Part1 { get; set; }
        public string FormCell38Part1 { get; set; }
        public string FormCell39Part1 { get; set; }
		/// <summary>
		/// The checkbox state is kept as a string rather than a bool, so its format depends on
		/// whoever writes it.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.checkbox)]
        public string CheckboxFieldA { get; set; }
        public string FormCell45Part1 { get; set; }
		[HtmlTagName(ElementTypeEnum.checkbox)]
        public string CheckboxFieldB { get; set; }
        public string FormCell46Part1 { get; set; }
		[HtmlTagName(ElementTypeEnum.checkbox)]
        public string CheckboxFieldC { get; set; }
        public string TextFieldJcdlqyzc { get; set; }
		/// <summary>
		/// Radio selections are also plain strings, and no set of allowed values is enforced in
		/// this class.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.radio)]
        public string RadioFieldYjfs { get; set; }
		[HtmlTagName(ElementTypeEnum.radio)]
        public string RadioFieldQylx { get; set; }
        public string ValueGjxzhjzhy { get; set; }
		[HtmlTagName(ElementTypeEnum.radio)]
        public string RadioFieldXxwlqy { get; set; }
		/// <summary>
		/// These four have private setters, so code outside this class can read them but cannot
		/// assign them through the property.
		/// </summary>
		public string FormCell41Part1 { get; private set; }
		public string FormCell42Part1 { get; private set; }
		public string FormCell43Part1 { get; private set; }
		public string FormCell44Part1 { get; private set; }
		[HtmlTagName(ElementTypeEnum.input)]
        public string TextFieldBhzsm { get; set; }
		[HtmlTagName(ElementTypeEnum.input)]
        public string PageCell8Part1 { get; set; }
        /// <summary>
        /// None of the three lists has an initializer, so each stays null until a caller assigns
        /// it.
        /// </summary>
        public List<ApiResult> list7 { get; set; }
        public List<ApiResult> list8 { get; set; }
        public List<ApiResult> list13 { get; set; }
    }
}
