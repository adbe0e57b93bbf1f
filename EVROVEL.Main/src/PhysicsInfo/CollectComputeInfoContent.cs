/*
 * Holds a machine's hardware, screen, location and registration details as plain string properties
 * on a DataContent subclass. The class has no logic of its own, so other code fills and reads
 * every value.
 */
using EVROVEL.Application;
using Newtonsoft.Json;
using EVROVEL.Application.AppUtility;
using System.Management;

namespace EVROVEL.Main.PhysicsInfo
{
    public class CollectComputeInfoContent :DataContent
    {
        public string HardwareId
        {
            get;
            set;
        }
        public string Province
        {
            get;
            set;
        }

        public string City
        {
            get;
            set;
        }
        public string District
        {
            get;
            set;
        }
        /// <summary>
        /// ishaveregistuser is a string, not a bool, so the code that fills it decides which text
        /// stands for yes or no.
        /// </summary>
        public string ishaveregistuser
        {
            get;
            set;
        }
        public string phone
        {
            get;
            set;
        }
        public string enterprisenumber
        {
            get;
            set;
        }
        public string systemversion
        {
            get;
            set;
        }
        public string cpuinfo
        {
            get;
            set;
        }

        public string raminfo
        {
            get;
            set;
        }

        public string systemtype
        {
            get;
            set;
        }

        public string computername
        {
            get;
            set;
        }

        /// <summary>
        /// screenresolution and screensize are separate strings, and nothing here checks or parses
        /// their format.
        /// </summary>
        public string screenresolution
        {
            get;
            set;
        }

        public string screensize
        {
            get;
            set;
        }

    }
}
