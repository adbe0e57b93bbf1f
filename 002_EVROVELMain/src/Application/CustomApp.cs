using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application.Enties
{
    /// <summary>The customers' data kept on this machine (in Enties: the one application namespace both LoginFrm and ManageCustomFrm import).</summary>
    public class CustomApp
    {
        public static readonly CustomApp Instance = new CustomApp();

        /// <summary>The third-party account sets to register for the user at login.</summary>
        public List<PLATFORM_THIRDACCOUNT> GetThirdAccountsList()
        {
            return new DbHelperSQLite().QueryList<PLATFORM_THIRDACCOUNT>("SELECT * FROM PLATFORM_THIRDACCOUNT");
        }

        /// <summary>Every customer, deleted ones (DELETEFLAG 1) included, oldest first.</summary>
        public List<PLATFORM_CUSTOM> GetCustomList()
        {
            return new DbHelperSQLite().QueryList<PLATFORM_CUSTOM>("SELECT * FROM PLATFORM_CUSTOM ORDER BY CREATETIME, rowid");
        }

        /// <summary>Adds the customers, giving an ID to each that has none.</summary>
        public void SaveCustom(List<PLATFORM_CUSTOM> customs)
        {
            foreach (PLATFORM_CUSTOM custom in customs)
            {
                if (string.IsNullOrEmpty(custom.ID)) custom.ID = Guid.NewGuid().ToString("N");
                new DbHelperSQLite().InsertOrReplace("PLATFORM_CUSTOM", custom);
            }
        }

        /// <summary>Stores the customers over those with the same ID; the others stay as they are.</summary>
        public void UpdateCustom(List<PLATFORM_CUSTOM> customs)
        {
            SaveCustom(customs);
        }
    }
}
