/*
 * Carries the posted cell values of the sales-detail appendix page as flat string properties, with
 * no logic of its own beyond what BaseModel_YbnsrZzs supplies. Every value is text, so nothing
 * here checks number format, rounding or sign, and a cell the page did not send stays null. The
 * properties fall into runs that share a suffix and differ only in the token after zti_sl or
 * zti_slt.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 附表一（本期销售情况明细）页面数据：按税率/征收率分列的销售额、税额及扣除项目
    /// </summary>
    [DspIndex(0)]
    public class AttMateriaOnePostData : BaseModel_YbnsrZzs
    {
        public string zti_sl17_bqyshwywfwjxse { get; set; }
        public string zti_slt7_bqyshwywfwxxse { get; set; }
        public string zti_sl17_bqdkdxykce { get; set; }
        public string zti_slt7_bqdkdxykce { get; set; }
        public string zti_sls_dzfpxse { get; set; }
        public string zti_sls_wkpcy { get; set; }
        /// <summary>
        /// This run shares the suffix bqyshwywfwjxse and varies only the token after zti_sl,
        /// including the non-numeric qt and xg tokens.
        /// </summary>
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
        /// <summary>
        /// The zti_slt run uses the suffix bqyshwywfwxxse instead, and its tokens are not the same
        /// set as the zti_sl run above (slt3 against sl03), so a value cannot be moved across just
        /// by swapping the prefix.
        /// </summary>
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
        /// The solritix_data_ properties follow a different naming scheme from the zti_ ones; the
        /// bqjyqy group and the jsxm group below share the trailing tokens ylz and gpyjj.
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
        /// <summary>
        /// This dkxx run includes an 11 token that the bqyshwywfwjxse run lacks, and writes
        /// single-digit rates with two digits, such as 09 and 06.
        /// </summary>
        public string zti_sl13_dkxx { get; set; }
        public string zti_sl11_dkxx { get; set; }
        public string zti_sl09_dkxx { get; set; }
        public string zti_sl10_dkxx { get; set; }
        public string zti_sl06_dkxx { get; set; }
        public string zti_sl05_dkxx { get; set; }
        public string zti_sl03_dkxx { get; set; }
        public string solritix_data_shfw { get; set; }
        public string solritix_data_shfw_bqjzfslhj { get; set; }
        /// <summary>
        /// Mirrors the zti_sl dkxx run token for token, but writes single-digit tokens without the
        /// leading zero, as in slt9 against sl09.
        /// </summary>
        public string zti_slt13_dkxx { get; set; }
        public string zti_slt11_dkxx { get; set; }
        public string zti_slt9_dkxx { get; set; }
        public string zti_slt10_dkxx { get; set; }
        public string zti_slt6_dkxx { get; set; }
        public string zti_slt5_dkxx { get; set; }
        public string zti_slt3_dkxx { get; set; }
        /// <summary>
        /// xtdk exists only with the 07 token, once in the slt form and once in the sl form.
        /// </summary>
        public string zti_slt07_xtdk { get; set; }
        public string zti_sl07_xtdk { get; set; }
    }
}
