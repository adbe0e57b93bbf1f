namespace KG.Infrastructure.Observer
{
    /// <summary>Ids of the replies to the account and sign-up requests (TEventEntity.Id).</summary>
    public enum TEvent
    {
        WITHDRAW_SIGN = 1031,
        QUERY_HISTORY = 1032,
        FIND_GAME_INFO = 1033,
        BIND_GAMES = 1034,
        UPDATE_PWD = 1041,
        UPDATE_PHONE = 1042,
        INVITED_CODE = 1043,
    }

    /// <summary>Ids of the replies that carry session data (TEventEntity.Id).</summary>
    public enum SessionKeys
    {
        CUSINFO_SESSION_KEY = 1001,
        CURRSIGNS_SESSION_KEY = 1002,
        UPDATE_THIRD_GAME_CONFIG = 1003,
    }

    /// <summary>Ids of the other replies and of the form message handlers.</summary>
    public enum ExtraKeys
    {
        LOGIN_SEND_VERIFY = 1061,
        INNER_FORM_MSG = 1062,
    }
}
