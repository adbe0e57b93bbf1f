using System;

namespace Solritix.Api
{
    /// <summary>
    /// Amounts used as the stamp-tax basis. IsOutDeclare starts as true, so a new instance is
    /// flagged until a caller clears it.
    /// </summary>
    public class JsyjShowDto 
    {
        /// <summary>
        /// 销售额
        /// </summary>
        public Decimal SaleAmount { get; set; }
        /// <summary>
        /// 所得额
        /// </summary>
        public Decimal IncomeAmout { get; set; }

        /// <summary>
        /// 不对外开具
        /// </summary>
        public bool IsOutDeclare { get; set; } = true;
    }
}
