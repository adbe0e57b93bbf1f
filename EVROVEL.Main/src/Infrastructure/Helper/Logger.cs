/*
 * Every overload goes through Write, which builds one line from the local time, the level, an
 * optional source and the message, then appends it to LocalFileDic.LogPath.
 */
using System;
using System.IO;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>Appends timestamped lines to the log file under LocalFileDic.</summary>
    public static class Logger
    {
        private static readonly object gate = new object();

        public static void Error(Type type, Exception ex) { Write("ERROR", type.FullName, ex.ToString()); }

        public static void Error(Type type, string msg) { Write("ERROR", type.FullName, msg); }

        public static void Error(string msg) { Write("ERROR", null, msg); }

        public static void Error(string source, Exception ex) { Write("ERROR", source, ex.ToString()); }

        public static void Info(string msg) { Write("INFO", null, msg); }

        public static void Info(Type type, string msg) { Write("INFO", type.FullName, msg); }

        private static void Write(string level, string source, string msg)
        {
            // A null source leaves out the 'source: ' part, so Info("x") writes only the time, the
            // level INFO and x.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + (source == null ? "" : source + ": ") + msg + Environment.NewLine;
            try
            {
                // The lock keeps lines written from several threads from overlapping in the file.
                // An IOException, such as the file being held open elsewhere, drops the line
                // instead of reaching the caller.
                lock (gate) File.AppendAllText(LocalFileDic.LogPath, line);
            }
            catch (IOException)
            {
            }
        }
    }
}
