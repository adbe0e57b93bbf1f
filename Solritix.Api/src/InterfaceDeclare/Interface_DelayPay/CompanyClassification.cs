/*
 * A plain holder of two strings; nothing in the class derives, checks or restricts the enterprise
 * character value.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_DelayPay
{
    /// <summary>
    /// 企业类型：企业性质（1/2/3，由登记类别得出）与业务类型
    /// </summary>
    public class CompanyClassification
    {
        public string EnterpriseCharacter { get; set; }
        public string CompanyType { get; set; }
    }
}
