using System.Collections.Generic;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application
{
    /// <summary>The customers' data kept on this machine.</summary>
    public class CustomApp
    {
        public static readonly CustomApp Instance = new CustomApp();

        /// <summary>The third-party account sets to register for the user at login.</summary>
        public List<PLATFORM_THIRDACCOUNT> GetThirdAccountsList()
        {
            return new DbHelperSQLite().QueryList<PLATFORM_THIRDACCOUNT>("SELECT * FROM PLATFORM_THIRDACCOUNT");
        }
    }
}
