/*
 * datacheck returns a new DataCheck whatever the product, and its check throws MsgException when
 * the message is null, empty or whitespace only.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 申报报文校验策略：按产品给出校验，无校验的产品返回 null
    /// </summary>
    public static class DataCheckStrategy
    {
        public static DataCheck datacheck(ProductType productId)
        {
            return new DataCheck();
        }
    }

    /// <summary>
    /// 申报报文校验：报文不能为空（报文格式由各产品的 toDeclareXmlBw 决定）
    /// </summary>
    public class DataCheck
    {
        /// <summary>
        /// Virtual, so a subclass can override it to add further rules.
        /// </summary>
        public virtual void check(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                throw new MsgException("申报报文为空");
            }
        }
    }
}
