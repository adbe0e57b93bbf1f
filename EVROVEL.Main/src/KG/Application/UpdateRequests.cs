namespace KG.Application
{
    /// <summary>Body of the invite code change ("update.invite.code.params").</summary>
    public class ReqUpdateInviteCode
    {
        /// <summary>Pattern the new code must match.</summary>
        public string CodeStrategy { get; set; }

        public string oldPwd { get; set; }

        public string target_code { get; set; }
    }

    /// <summary>Body of the password change ("update.local.password.params").</summary>
    public class ReqUpdateLocalPwd
    {
        public string oldPwd { get; set; }

        public string newPwd { get; set; }

        public string confirmPwd { get; set; }
    }

    /// <summary>Body of the phone number change ("update.phonenum.params").</summary>
    public class ReqUpdatePhoneNum
    {
        public string oldPhoneNum { get; set; }

        public string newPhoneNum { get; set; }

        public string hc_ywdm { get; set; }
    }
}
