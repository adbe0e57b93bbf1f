using System;
using System.Threading;

namespace KG.Application
{
    /// <summary>
    /// Runs KG server calls on a worker thread with a time limit.
    /// </summary>
    public class Caller
    {
        public static readonly Caller Instance = new Caller();

        /// <summary>
        /// Starts the call and returns at once. Sign is set when the call ends or when the time limit
        /// passes; Success tells whether the call itself completed by then.
        /// </summary>
        public AsynResult<T> AsynCall<T>(Func<ReturnType<T>> call, int seconds)
        {
            var result = new AsynResult<T>();
            var sign = new ManualResetEvent(false);
            result.Sign = sign;
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    var ret = call();
                    lock (result)
                    {
                        if (sign.WaitOne(0)) return;
                        result.Value = ret.Value;
                        result.Exception = ret.Exception;
                        result.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    lock (result) result.Exception = ex;
                }
                lock (result) sign.Set();
            });
            ThreadPool.RegisterWaitForSingleObject(sign, (o, timedOut) =>
            {
                if (timedOut) lock (result) sign.Set();
            }, null, seconds * 1000, true);
            return result;
        }
    }

    public class AsynResult<T>
    {
        public bool Success { get; set; }

        public T Value { get; set; }

        public Exception Exception { get; set; }

        public WaitHandle Sign { get; set; }
    }
}
