using System;

namespace KG.Application.Enties
{
    /// <summary>An account's record in the local table PLATFORM_USER_USERMSG (a cancellation, once inserted).</summary>
    public class PLATFORM_USER_USERMSG
    {
        public string USERID { get; set; }
        public string MOBILE { get; set; }
        public string USERNAME { get; set; }
        public string STATUS { get; set; }
        public DateTime CREATETIME { get; set; }
    }
}
