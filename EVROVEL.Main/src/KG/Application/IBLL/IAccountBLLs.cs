using KG.Application.Enties;

namespace KG.Application.IBLL
{
    public interface IPLATFORM_USER_DAILYCHECKBLL
    {
        /// <summary>Has an SMS code sent to the phone (SendCode; Extend true when sent).</summary>
        Result SendMobileCode(string phone);

        /// <summary>Records the account as cancelled (InsertOne; Extend true when stored).</summary>
        Result InsertUserMsg(PLATFORM_USER_USERMSG msg);
    }

    public interface IPLATFORM_USER_USERMSGBLL
    {
        /// <summary>The account of this program bound to the phone (QueryOne; Extend null when none).</summary>
        Result GetUserByMobile(string phone);
    }

    public interface IDB_VERIFYCODEBLL
    {
        /// <summary>Checks the SMS code sent to the phone (Check; Extend true when right).</summary>
        Result CheckMobile(string phone, string code);
    }
}
