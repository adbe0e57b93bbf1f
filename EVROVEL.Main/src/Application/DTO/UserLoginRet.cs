/*
 * Holds the reply that VendorApiConsumer.UserLogin deserializes. data carries the user's identity
 * and session token.
 */
namespace EVROVEL.Application.DTO
{
    /// <summary>The vendor API's reply to a login; code "0000" is success.</summary>
    public class UserLoginRet
    {
        public string code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Filled from the JSON key "data". Newtonsoft matches names without regard to case.
        /// </summary>
        public UserLoginData data { get; set; }
    }

    public class UserLoginData
    {
        public string roleIds { get; set; }
        public string roleNames { get; set; }
        public string name { get; set; }
        public string chineseName { get; set; }
        public string userId { get; set; }
        public string token { get; set; }
        public string officeId { get; set; }
        public string areaId { get; set; }
        public string email { get; set; }
        public string taxNo { get; set; }
        public string businessCategoryDesc { get; set; }
        public string corpNo { get; set; }
        public string registrationTime { get; set; }
        public string shopCode { get; set; }
        public string threeRegNo { get; set; }
        public string shopId { get; set; }
    }
}
