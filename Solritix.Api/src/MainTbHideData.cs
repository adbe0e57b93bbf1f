/*
 * Holds one record's hidden-field values as plain strings on top of BaseModel: named properties
 * for taxpayer, declaration and deduction details, forty numbered extra slots, and a dictionary
 * keyed by name.
 */
namespace Solritix.Api
{
    /// <summary>
    /// Has no methods or checks of its own, so every property, the dictionary included, stays null
    /// until a caller sets it.
    /// </summary>
    public class MainTbHideData : BaseModel
    {
        /// <summary>
        /// Like every field here this flag is text, and no conversion to bool happens in this
        /// class.
        /// </summary>
        public string ismodify { get; set; }
        public string ver_hidd { get; set; }
        public string CryptoMessage { get; set; }
        public string clientpubkey { get; set; }
        public string UnitResponsiblePerson { get; set; }
        public string RemarkFlag { get; set; }
        public string TaxpayerType { get; set; }
        public string CumulativeDataStatus { get; set; }
        public string TaxCategoryCode { get; set; }
        public string FinanceResponsiblePerson { get; set; }
        public string BSRY { get; set; }
        public string LegalRepresentative { get; set; }
        public string LegalRepresentativePhone { get; set; }
        /// <summary>
        /// The extra slots run from ExtraValue1 to ExtraValue40 with no gaps. Nothing indexes them
        /// by number, so a forty-first slot would need a new property.
        /// </summary>
        public string ExtraValue1 { get; set; }
        public string ExtraValue2 { get; set; }
        public string ExtraValue3 { get; set; }
        public string ExtraValue4 { get; set; }
        public string ExtraValue5 { get; set; }
        public string ExtraValue6 { get; set; }
        public string ExtraValue7 { get; set; }
        public string ExtraValue8 { get; set; }
        public string ExtraValue9 { get; set; }
        public string ExtraValue10 { get; set; }
        public string ExtraValue11 { get; set; }
        public string ExtraValue12 { get; set; }
        public string ExtraValue13 { get; set; }
        public string ExtraValue14 { get; set; }
        public string ExtraValue15 { get; set; }
        public string ExtraValue16 { get; set; }
        public string ExtraValue17 { get; set; }
        public string ExtraValue18 { get; set; }
        public string ExtraValue19 { get; set; }
        public string ExtraValue20 { get; set; }
        public string ExtraValue21 { get; set; }
        public string ExtraValue22 { get; set; }
        public string ExtraValue23 { get; set; }
        public string ExtraValue24 { get; set; }
        public string ExtraValue25 { get; set; }
        public string ExtraValue26 { get; set; }
        public string ExtraValue27 { get; set; }
        public string ExtraValue28 { get; set; }
        public string ExtraValue29 { get; set; }
        public string ExtraValue30 { get; set; }
        public string ExtraValue31 { get; set; }
        public string ExtraValue32 { get; set; }
        public string ExtraValue33 { get; set; }
        public string ExtraValue34 { get; set; }
        public string ExtraValue35 { get; set; }
        public string ExtraValue36 { get; set; }
        public string ExtraValue37 { get; set; }
        public string ExtraValue38 { get; set; }
        public string ExtraValue39 { get; set; }
        public string ExtraValue40 { get; set; }
        /// <summary>
        /// Amounts and deduction bases are strings, so callers must parse them; a null or empty
        /// value is not turned into zero here.
        /// </summary>
        public string TaxableService { get; set; }
        public string TaxableGoods { get; set; }
        public string DeductibleAmount { get; set; }
        public string DeductibleAmountThirdLevel { get; set; }
        public string TaxableServiceDeductionBase { get; set; }
        public string TaxableGoodsDeductionBase { get; set; }
        public string TaxableServiceDeductionFive { get; set; }
        public string RegistrationType { get; set; }
        public string SalesAmount { get; set; }
        public string SmallMicroFlag { get; set; }
        public string DeclarationUuid { get; set; }
        public string ProvisionalCode { get; set; }
        public string TaxpayerName { get; set; }
        /// <summary>
        /// The fill date is stored as given, with no date parsing or format check.
        /// </summary>
        public string FillDate { get; set; }

        /// <summary>
        /// 隐藏域按名称存放的其余值
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> dicada { get; set; }
    }
}
