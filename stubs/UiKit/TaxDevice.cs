// Stand-in for the tax device and its driver (GetTaxDevice): instead of a USB device it reads the
// device file "taxdevice.ini" shipped beside the program (key=value lines: MachineID, TaxNo,
// FlspDate, EnableDate). The authorisation holds only until EnableDate. Not the device itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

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
        public const string DeviceFile = "taxdevice.ini";

        /// <summary>Queries the device; null when no device is present.</summary>
        public static QeuryAuthorResult getDeviceInfo()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DeviceFile);
            if (!File.Exists(path))
                return null;
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            var result = new QeuryAuthorResult();
            string v;
            result.MachineID = values.TryGetValue("MachineID", out v) ? v : null;
            result.TaxNo = values.TryGetValue("TaxNo", out v) ? v : null;
            result.FlspDate = values.TryGetValue("FlspDate", out v) ? v : null;
            result.EnableDate = values.TryGetValue("EnableDate", out v) ? v : null;
            DateTime until;
            result.Result = DateTime.TryParseExact(result.EnableDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out until)
                && until >= DateTime.Today;
            return result;
        }
    }
}
