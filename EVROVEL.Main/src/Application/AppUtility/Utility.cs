using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application.AppUtility
{
    public class Utility
    {
        private static readonly Utility instance = new Utility();

        public static Utility GetInstance()
        {
            return instance;
        }

        /// <summary>This client's id at the data service: the tax device's machine ID.</summary>
        public string CustomerIPaddressId
        {
            get
            {
                QeuryAuthorResult device = GetTaxDevice.getDeviceInfo();
                return device == null ? "" : device.MachineID;
            }
        }
    }
}
