/*
 * Models the JSON reply of the invoice flow sync call; the grid's rows are bound to Rows from the
 * fplytzGridlb key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
    namespace InterfaceDeclare.Interface_Yhyc
    {
        /// <summary>
        /// 发票流转同步接口的返回
        /// </summary>
        public class InvoiceReceiveBack
        {
            public fplytzGrid fplytzGrid { get; set; }
        }

        public class fplytzGrid
        {
            [JsonProperty("fplytzGridlb")]
            public List<InvoiceGridRow> Rows { get; set; }
        }
    }
}
