/*
 * Wraps a list of TaxpayerInfo rows under the key sfglfwsxqd_nsrxxGridlb; the list is null until
 * assigned and is never created here.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class sfglfwsxqd_nsrxxGrid
    {
        private List<TaxpayerInfo> _rows;

        public List<TaxpayerInfo> sfglfwsxqd_nsrxxGridlb
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value;
            }
        }
    }
}
