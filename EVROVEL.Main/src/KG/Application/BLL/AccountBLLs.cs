/*
 * Implements three business-logic classes handed out by AppFactory. One sends SMS codes through
 * DataProxy and records cancellations locally, one finds a locally known account by phone, and one
 * checks SMS codes. Each Result names its column and action through ColumnNames and carries its
 * payload in Extend.
 */
using System;
using System.Linq;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;
using KG.Application.Enties;
using KG.Application.IBLL;

namespace KG.Application.BLL
{
    /// <summary>SMS codes through the KG server, cancellations in the local table PLATFORM_USER_USERMSG.</summary>
    public class PLATFORM_USER_DAILYCHECKBLL : IPLATFORM_USER_DAILYCHECKBLL
    {
        public Result SendMobileCode(string phone)
        {
            return DataProxy.GetIntance().SmsRequest("sms/send", ColumnNames.SendCode, new { phone });
        }

        public Result InsertUserMsg(PLATFORM_USER_USERMSG msg)
        {
            var result = new Result();
            result.Cols.Add(ColumnNames.STATUS);
            result.Actions.Add(ColumnNames.InsertOne);
            var db = new DbHelperSQLite();
            // This table is not in DbHelperSQLite's schema, so it is created here before each
            // insert; IF NOT EXISTS leaves an existing table untouched.
            db.ExecuteSql("CREATE TABLE IF NOT EXISTS PLATFORM_USER_USERMSG (USERID TEXT PRIMARY KEY, MOBILE TEXT, USERNAME TEXT, STATUS TEXT, CREATETIME DATETIME)");
            msg.STATUS = "CANCELLED";
            msg.CREATETIME = DateTime.Now;
            // USERID is the primary key, so cancelling the same user again replaces the earlier
            // row. Extend is true when ExecuteSql reports exactly one changed row.
            result.Extend = db.InsertOrReplace("PLATFORM_USER_USERMSG", msg) == 1;
            return result;
        }
    }

    /// <summary>The accounts that have logged in on this computer (LoginApp), found by phone.</summary>
    public class PLATFORM_USER_USERMSGBLL : IPLATFORM_USER_USERMSGBLL
    {
        public Result GetUserByMobile(string phone)
        {
            var result = new Result();
            result.Cols.Add(ColumnNames.STATUS);
            result.Actions.Add(ColumnNames.QueryOne);
            // When several stored users share the phone, the first one wins; when none matches,
            // Extend is left unset.
            PLATFORM_USER user = LoginApp.Instance.GetAllUsers().FirstOrDefault(u => u.TELEPHONE == phone);
            if (user != null)
            {
                result.Extend = new PLATFORM_USER_USERMSG { USERID = user.ID, MOBILE = user.TELEPHONE, USERNAME = user.USERNAME };
            }
            return result;
        }
    }

    /// <summary>Checks SMS codes with the KG server that issued them.</summary>
    public class DB_VERIFYCODEBLL : IDB_VERIFYCODEBLL
    {
        public Result CheckMobile(string phone, string code)
        {
            return DataProxy.GetIntance().SmsRequest("sms/check", ColumnNames.Check, new { phone, code });
        }
    }
}
