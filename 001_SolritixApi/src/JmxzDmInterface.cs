using Solritix.Api.Entity;
using Tax.Api.InterfaceDeclare.Interface_Invoice.Dto;
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.Dto;
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.request;
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solritix.Api
{
    public class JmxzDmInterface
    {

        /// <summary>
        /// yzpzzldm is typed as the TaxCategoryCode enum, while djzclx stays a raw string passed
        /// through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result GetJmxzDmList(string nsrsbh,TaxCategoryCode yzpzzldm, string djzclx)
        {
            return null;
        }
        
    }

}
