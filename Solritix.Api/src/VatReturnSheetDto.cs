/*
 * Gathers one general-taxpayer VAT return as the set of sheet models that make up a declaration.
 * Only px_cs is fixed at construction, and every sheet is assigned afterwards.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 一般纳税人增值税申报表：主表保存数据、主表页面数据、附表一至五和减免税表，转成申报报文
    /// </summary>
    public class VatReturnSheetDto
    {
        public VatReturnSheetDto(bool px_cs)
        {
            // px_cs has no setter, so the training-environment flag cannot change once the object
            // exists.
            this.px_cs = px_cs;
        }

        /// <summary>
        /// 培训测试环境（DeclareType.px_cs）生成的申报表
        /// </summary>
        public bool px_cs { get; }
        public VatMainSaveModel zb { get; set; }
        public YbnsrMainTbPostData zbDeclareData { get; set; }
        public AttMateriaOnePostData attMateriaOnePostData { get; set; }
        public AttMateriaTwoPostData attMateriaTwoPostData { get; set; }
        public AttMateriaThreePostData attMateriaThreePostData { get; set; }
        public AttMateriaFourPostData attMateriaFourPostData { get; set; }
        public AttMateriaFivePostData attMateriaFivePostData { get; set; }
        public YbnsrDeduceOrFreePostData deduceOrFreePostData { get; set; }
    }
}
