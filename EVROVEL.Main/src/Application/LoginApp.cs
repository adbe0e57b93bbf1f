using System.Collections.Generic;
using System.Data.SQLite;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application
{
    /// <summary>The users who have logged in on this machine and their e-tax settings, in the local database.</summary>
    public class LoginApp
    {
        public static readonly LoginApp Instance = new LoginApp();

        public List<PLATFORM_USER> GetAllUsers()
        {
            return new DbHelperSQLite().QueryList<PLATFORM_USER>("SELECT * FROM PLATFORM_USER");
        }

        /// <summary>Saves the user, replacing the stored one with the same ID or telephone.</summary>
        public void UpdateUserInfo(PLATFORM_USER user)
        {
            var db = new DbHelperSQLite();
            db.ExecuteSql("DELETE FROM PLATFORM_USER WHERE TELEPHONE = @tel AND ID <> @id", new SQLiteParameter("@tel", user.TELEPHONE), new SQLiteParameter("@id", user.ID));
            db.InsertOrReplace("PLATFORM_USER", user);
        }

        /// <summary>Saves the e-tax settings of the logged-in user.</summary>
        public void UpdateEtaxSetInfo(EtaxSetInfo info)
        {
            new DbHelperSQLite().ExecuteSql("INSERT OR REPLACE INTO EtaxSetInfo (USERID, SaveShopCode, CATEGORYID, AGENTID) VALUES (@user, @shop, @category, @agent)",
                new SQLiteParameter("@user", UserInfoHelper.GetUserInfo().USERID), new SQLiteParameter("@shop", info.SaveShopCode),
                new SQLiteParameter("@category", info.CATEGORYID), new SQLiteParameter("@agent", info.AGENTID));
        }
    }
}
