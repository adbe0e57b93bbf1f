using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application.Enties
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

        /// <summary>Every customer, deleted ones (DELETEFLAG 1) included, in the order they were added.</summary>
        public List<PLATFORM_CUSTOM> GetCustomList()
        {
            return new DbHelperSQLite().QueryList<PLATFORM_CUSTOM>("SELECT * FROM PLATFORM_CUSTOM ORDER BY rowid");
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

        /// <summary>Stores the customers over those with the same ID (adding those not there yet); the others stay as they are.</summary>
        public void UpdateCustom(List<PLATFORM_CUSTOM> customs)
        {
            var db = new DbHelperSQLite();
            var props = typeof(PLATFORM_CUSTOM).GetProperties();
            string sql = "UPDATE PLATFORM_CUSTOM SET " + string.Join(", ", props.Select(p => p.Name + " = @" + p.Name)) + " WHERE ID = @ID";
            foreach (PLATFORM_CUSTOM custom in customs)
            {
                if (db.ExecuteSql(sql, props.Select(p => new SQLiteParameter("@" + p.Name, p.GetValue(custom, null))).ToArray()) == 0)
                    SaveCustom(new List<PLATFORM_CUSTOM> { custom });
            }
        }
    }
}
