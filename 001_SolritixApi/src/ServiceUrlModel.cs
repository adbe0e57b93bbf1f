using Solritix.Api.FrameWork.INI;
using Solritix.Api.FrameWork;

namespace Solritix.Api
{
    public class ServiceUrlModel
    {
        /// <summary>
        /// Always returns null.
        /// </summary>
        public static string ServDomain
        {
            get
            {
                return null;
            }
        }
    }
}
