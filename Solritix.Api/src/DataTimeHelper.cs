using System;
using Solritix.Api.FrameWork.Http;

namespace Solritix.Api
{
    public class DataTimeHelper
    {
        /// <summary>
        /// The static fields below are shared by every caller in the process.
        /// </summary>
        private static HttpHelper http = new HttpHelper();
        private static object _lockObject = new object();
        private static ServerDateTime serverTime = null;
        /// <summary>
        /// 取得服务器Unix时戳，返回long值
        /// </summary>
        /// <param name="interval">时间间隔</param>
        /// <returns></returns>
        public static long GetTimeStamp(int interval = -20)
        {
            // With no server time recorded, this falls back to the local clock, so the result is
            // only as accurate as this machine's clock.
            if (serverTime == null)
            {
                return GetTimeStamp(DateTime.Now);
            }
            else
            {
                // The server's current time (GetDateTime) in seconds. For example, now 1000 s and a
                // server 10 s behind this machine give 990.
                return GetTimeStamp(GetDateTime());
            }

        }

        /// <summary>
        /// 取得服务器当前时间，返回DateTime
        /// </summary>
        /// <param name="interval">时间间隔</param>
        /// <returns></returns>
        public static DateTime GetDateTime(int interval = -20)
        {
            // Without recorded server time this returns the local clock. Otherwise it returns the
            // local clock less the local-minus-server offset.
            if (serverTime == null)
            {
                return DateTime.Now;
            }
            else
            {
                return DateTime.Now - serverTime.LocalTime.Subtract(serverTime.ServerTime);
            }
        }

        /// <summary>
        /// 将时间转换为Unix时戳，即从格林尼治时间1970年01月01日00:00:00到目前所过的秒数
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static long GetTimeStamp(DateTime datetime)
        {
            TimeSpan ts = datetime.ToUniversalTime() - new DateTime(1970, 1, 1);
            return (long)ts.TotalSeconds;
        }

        /// <summary>
        /// 服务器时间结果类
        /// </summary>
        class TSResult
        {
            public string code { get; set; }
            public string msg { get; set; }
            public DateTime obj { get; set; }
            public string status { get; set; }
            public string success { get; set; }
        }

        /// <summary>
        /// Pairs a local reading with the server time taken at the same moment. Their difference is
        /// the clock offset used in GetTimeStamp.
        /// </summary>
        public class ServerDateTime
        {
            public DateTime LocalTime { get; set; }
            public DateTime ServerTime { get; set; }
        }
    }
}
