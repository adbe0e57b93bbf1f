using System.Collections.Generic;
using EVROVEL.Main.LoginForm;
using KG.Application;

namespace KG.Common
{
    public static class AreaHelper
    {
        /// <summary>The customer area directory of the KG server.</summary>
        public static List<QhDataRet> GetCusAreaDir()
        {
            return DataProxy.GetIntance().QueryAreaDir();
        }
    }
}
