/*
 * Holds one tax-return section as plain data: a header object, a list of rows and a long run of
 * flat fields, with no constructor or logic. Every reference property stays null and both ints
 * stay 0 until a caller assigns them. Nothing is checked or derived from another value, so any
 * agreement between a flat field and a row cell is kept by the code that fills and reads the
 * object.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税表2
    /// </summary>
    public class DeclarationSectionOne
    {
        /// <summary>
        /// 报表首
        /// </summary>
        public TaxReturnHeader sbbhead { get; set; }

        /// <summary>
        /// Rows is null until assigned. Nothing here enforces row order or unique RowCode values.
        /// </summary>
        public List<DeclarationSectionOneRow> Rows { get; set; }

        /// <summary>
        /// 附表一的保存字段（平铺），与 AttMateriaOnePostData 的同名字段一一对应
        /// </summary>
        public string nsrsbh { get; set; }
        /// <summary>
        /// The flat fields sit beside sbbhead and the class copies nothing between them, so a
        /// caller that sets both must keep them equal itself.
        /// </summary>
        public string nsrmc { get; set; }
        /// <summary>
        /// The period bounds are ints, not strings, so an unset bound reads as 0 rather than null
        /// and looks the same as an explicit zero; nothing checks that skssqq is not after skssqz.
        /// </summary>
        public int skssqq { get; set; }
        public int skssqz { get; set; }
        /// <summary>
        /// Every field from here to the end is a string that is never parsed, so number format and
        /// rounding belong to whoever writes and reads it, and an unset field is null, not zero.
        /// </summary>
        public string zti_sl17_bqyshwywfwjxse { get; set; }
        public string zti_slt7_bqyshwywfwxxse { get; set; }
        public string zti_sl17_bqdkdxykce { get; set; }
        public string zti_slt7_bqdkdxykce { get; set; }
        public string zti_sls_dzfpxse { get; set; }
        public string zti_sls_wkpcy { get; set; }
        public string zti_sl13_bqyshwywfwjxse { get; set; }
        public string zti_sl10_bqyshwywfwjxse { get; set; }
        public string zti_sl09_bqyshwywfwjxse { get; set; }
        public string zti_sl06_bqyshwywfwjxse { get; set; }
        public string zti_sl05_bqyshwywfwjxse { get; set; }
        public string zti_sl03_bqyshwywfwjxse { get; set; }
        public string zti_sl_qt_bqyshwywfwjxse { get; set; }
        public string zti_sl135_bqyshwywfwjxse { get; set; }
        public string zti_sl136_bqyshwywfwjxse { get; set; }
        public string zti_sl16_bqyshwywfwjxse { get; set; }
        public string zti_sl_xg_bqyshwywfwjxse { get; set; }
        public string zti_slt3_bqyshwywfwxxse { get; set; }
        public string zti_slt6_bqyshwywfwxxse { get; set; }
        public string zti_slt5_bqyshwywfwxxse { get; set; }
        public string zti_slt1_bqyshwywfwxxse { get; set; }
        public string zti_slt_qt_bqyshwywfwxxse { get; set; }
        public string zti_slt135_bqyshwywfwxxse { get; set; }
        public string zti_slt136_bqyshwywfwxxse { get; set; }
        public string zti_slt16_bqyshwywfwxxse { get; set; }
        public string zti_slt_xg_bqyshwywfwxxse { get; set; }
        /// <summary>
        /// This group has a different name prefix from its neighbours but is stored the same way,
        /// and nothing links these values to the cells in Rows.
        /// </summary>
        public string solritix_data_yshwywfw_bqjyqy_ylz { get; set; }
        public string solritix_data_yshwywfw_bqjyqy_yddhys { get; set; }
        public string solritix_data_yshwywfw_bqjyqy_gpyjj { get; set; }
        public string solritix_data_yshwywfw_bqjyqy_hjfybtwfwkphjsr { get; set; }
        public string solritix_data_yshwywfw_bqjyqy_hjfybtwfwkpjxse { get; set; }
        public string solritix_data_yshwywfw_bqjyqy_hjfybtwfwwkpsr { get; set; }
        public string solritix_data_yshwywfw_bqjyqy_hjfybtwfwwkpjxse { get; set; }
        public string solritix_data_yshwywfw_jsxm_ylz { get; set; }
        public string solritix_data_yshwywfw_jsxm_qt { get; set; }
        public string solritix_data_yshwywfw_jsxm_gpyjj { get; set; }
        public string solritix_data_yshwywfw_jsxm_qtkp { get; set; }
        public string zti_sl13_dkxx { get; set; }
        public string zti_sl11_dkxx { get; set; }
        public string zti_sl09_dkxx { get; set; }
        public string zti_sl10_dkxx { get; set; }
        public string zti_sl06_dkxx { get; set; }
        public string zti_sl05_dkxx { get; set; }
        public string zti_sl03_dkxx { get; set; }
        public string solritix_data_shfw { get; set; }
        public string solritix_data_shfw_bqjzfslhj { get; set; }
        public string zti_slt13_dkxx { get; set; }
        public string zti_slt11_dkxx { get; set; }
        public string zti_slt9_dkxx { get; set; }
        public string zti_slt10_dkxx { get; set; }
        public string zti_slt6_dkxx { get; set; }
        public string zti_slt5_dkxx { get; set; }
        public string zti_slt3_dkxx { get; set; }
        public string zti_slt07_xtdk { get; set; }
        public string zti_sl07_xtdk { get; set; }
        /// <summary>
        /// Stored like the fields above it and not computed from them, so it keeps whatever value
        /// was set even if they change later.
        /// </summary>
        public string zti_xw_heji { get; set; }

    }

    /// <summary>
    /// One row of the sales breakdown. Amounts are strings, so the caller must parse and check any
    /// sum across columns, such as Sales against its parts.
    /// </summary>
    public class DeclarationSectionOneRow
    {
        /// <summary>
        /// RowCode and ItemName are plain strings with no format check; a caller finds a row by
        /// matching RowCode while scanning Rows.
        /// </summary>
        public string RowCode { get; set; }
        public string ItemName { get; set; }
        public string InvoicedSpecialVatSales { get; set; }
        public string InvoicedSpecialVatOutputTax { get; set; }
        public string InvoicedOtherSales { get; set; }
        public string InvoicedOtherOutputTax { get; set; }
        public string UninvoicedSales { get; set; }
        public string UninvoicedOutputTax { get; set; }
        public string TaxFreeSales { get; set; }
        /// <summary>
        /// Three columns keep short lower-case names while the rest use English names; a binder or
        /// serializer that maps by property name sees them exactly as spelled, so renaming one
        /// changes that mapping.
        /// </summary>
        public string nsjctzXxynse { get; set; }
        public string Sales { get; set; }
        public string hjXxynse { get; set; }
        public string TotalWithTax { get; set; }
        public string DeductibleAmount  { get; set; }
        public string DeductionSales { get; set; }
        public string kchXxynse { get; set; }
    }

}
