/*
 * Models a response with a return code, a message and a grid whose NsrxxRecords list holds
 * TaxpayerInfoGrid items.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class taxML
    {
        public string rtnCode { get; set; }
        public string msg { get; set; }
        public nsrxxGrid nsrxxGrid { get; set; }
    }
    public class nsrxxGrid
    {
        public List<TaxpayerInfoGrid> NsrxxRecords { get; set; }
    }
}
