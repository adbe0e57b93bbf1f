namespace EVROVEL.Main.LoginForm
{
    /// <summary>An area of the customer area directory, reached by its invite (charge) code.</summary>
    public class QhDataRet
    {
        public string chargeCode { get; set; }

        public string iname { get; set; }

        public string country { get; set; }

        /// <summary>The area's manager and phone, where the directory names one.</summary>
        public string manager { get; set; }

        public string manager_phone { get; set; }
    }
}
