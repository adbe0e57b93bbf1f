namespace KG.Application.DTO
{
    /// <summary>Body of the SMS verification code request ("login.send.verify.params").</summary>
    public class ReqLoginSendVerifyBody
    {
        public string phone_num { get; set; }

        /// <summary>The business the code is for (e.g. "register").</summary>
        public string hc_ywdm { get; set; }
    }

    /// <summary>Body of the registration request ("register.params").</summary>
    public class ReqSubmitRegisterBody
    {
        public string cus_login { get; set; }

        public string hc_ywdm { get; set; }
    }

    /// <summary>The signed-in KG customer.</summary>
    public class CusInfoEntity
    {
        public string PhoneNum { get; set; }

        public string ChargeCode { get; set; }

        public string LoginName { get; set; }
    }
}
