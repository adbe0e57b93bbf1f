namespace EVROVEL.Main.LoginForm
{
    /// <summary>An area of the customer area directory, reached by its invite (charge) code.</summary>
    public class QhDataRet
    {
        public string chargeCode { get; set; }

        public string iname { get; set; }

        public string country { get; set; }
    }
}
