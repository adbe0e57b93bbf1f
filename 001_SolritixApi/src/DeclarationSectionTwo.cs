using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税表3
    /// </summary>
    public class DeclarationSectionTwo
    {
        /// <summary>
        /// 报表首
        /// </summary>
        public sbbhead sbbhead { get; set; }

        /// <summary>
        /// Null until assigned. Nothing here enforces row count or order.
        /// </summary>
        public List<BqjxDetailRowVo> Rows { get; set; }

    }    
}
