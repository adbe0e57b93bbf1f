using System.Data.SQLite;
using EVROVEL.Application.Enties;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>The user of the last login on this machine.</summary>
    public class UserInfo
    {
        public string TELEPHONE { get; set; }
        public string PASSWORD { get; set; }
        public string USERNAME { get; set; }
        public string USERID { get; set; }
        public string TOKEN { get; set; }
        public string ROLEIDS { get; set; }
        public string ROLENAMES { get; set; }
        public string OFFICEID { get; set; }
        public string AREAID { get; set; }
        public string TAXNO { get; set; }
    }

    public static class UserInfoHelper
    {
        private static UserInfo cached;

        /// <summary>The last login stored by DbHelperSQLite.UpdateDbUserInfo, with the user's tax number; null when there is none.</summary>
        public static UserInfo GetUserInfo()
        {
            if (cached != null) return cached;
            var db = new DbHelperSQLite();
            string line = db.GetSingle("SELECT val FROM m_UserInfo WHERE id = 'current'") as string;
            if (line == null) return null;
            string[] f = line.Split(',');
            var info = new UserInfo
            {
                TELEPHONE = f[0], PASSWORD = f[1], USERNAME = f[2], USERID = f[3], TOKEN = f[4],
                ROLEIDS = f[5], ROLENAMES = f[6], OFFICEID = f[7], AREAID = f[8]
            };
            info.TAXNO = db.GetSingle("SELECT TAXNO FROM PLATFORM_USER WHERE ID = @id", new SQLiteParameter("@id", info.USERID)) as string;
            return cached = info;
        }

        /// <summary>Forgets the cached login so the next GetUserInfo reads it again; the stored login stays.</summary>
        public static void ClearLoginInfo()
        {
            cached = null;
        }

        /// <summary>The e-tax settings of the logged-in user (empty when none are stored).</summary>
        public static EtaxSetInfo GetEtaxSetInfoByUserId()
        {
            var list = new DbHelperSQLite().QueryList<EtaxSetInfo>("SELECT * FROM EtaxSetInfo WHERE USERID = @id", new SQLiteParameter("@id", GetUserInfo().USERID));
            return list.Count > 0 ? list[0] : new EtaxSetInfo();
        }
    }
}
