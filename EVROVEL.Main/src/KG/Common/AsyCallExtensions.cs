using System;
using System.Threading;

namespace KG.Common
{
    public static class AsyCallExtensions
    {
        /// <summary>
        /// Waits for the sign off the calling thread, then runs the action back on the calling
        /// (UI) thread.
        /// </summary>
        public static void AsyCall(this Action action, WaitHandle sign)
        {
            var context = SynchronizationContext.Current;
            ThreadPool.RegisterWaitForSingleObject(sign, (o, timedOut) =>
            {
                if (context != null) context.Post(s => action(), null);
                else action();
            }, null, Timeout.Infinite, true);
        }
    }
}
