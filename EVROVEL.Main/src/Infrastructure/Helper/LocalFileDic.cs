using System;
using System.Configuration;
using System.IO;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>
    /// Where the program keeps its local files: one data folder (setting "DataDir", else the user's
    /// application-data folder) holding the database, the JSON files, the log and the temp folder.
    /// </summary>
    public static class LocalFileDic
    {
        private static string dataDir;

        public static string DataDir
        {
            get
            {
                if (dataDir == null)
                {
                    string configured = ConfigurationManager.AppSettings["DataDir"];
                    dataDir = string.IsNullOrEmpty(configured)
                        ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EVROVEL")
                        : configured;
                }
                Directory.CreateDirectory(dataDir);
                return dataDir;
            }
            set { dataDir = value; }
        }

        public static string DbPath { get { return Path.Combine(DataDir, "evrovel.db"); } }

        public static string UserInfoPath { get { return Path.Combine(DataDir, "userinfo.json"); } }

        public static string machineIDPath { get { return Path.Combine(DataDir, "machineid.json"); } }

        public static string LogPath { get { return Path.Combine(DataDir, "evrovel.log"); } }

        /// <summary>The temp folder, with a trailing separator (callers append file names).</summary>
        public static string TempDicPath
        {
            get
            {
                string path = Path.Combine(DataDir, "temp") + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
