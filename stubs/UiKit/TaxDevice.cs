// Stand-in for the tax device and its driver (GetTaxDevice). No authorised tax device can be had here, so it
// always answers as a machine with no authorised device: Result is false whatever file, date or setting is
// present, so the licence checks behind it (BGControlValidate.CheckAuthorMsg, EndDateFrm) always refuse.
// MachineID is this machine's name, the client id the program gives the data service. Not the device itself.
using System;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>The device's answer to an authorisation query.</summary>
    public class QeuryAuthorResult
    {
        /// <summary>True when the device answered and its authorisation has not expired.</summary>
        public bool Result { get; set; }
        public string MachineID { get; set; }
        public string TaxNo { get; set; }
        /// <summary>Date the device was first used.</summary>
        public string FlspDate { get; set; }
        /// <summary>Last day of the authorisation (yyyy-MM-dd).</summary>
        public string EnableDate { get; set; }
    }

    public static class GetTaxDevice
    {
        /// <summary>Queries the device: never authorised here.</summary>
        public static QeuryAuthorResult getDeviceInfo()
        {
            return new QeuryAuthorResult { Result = false, MachineID = Environment.MachineName };
        }
    }
}
