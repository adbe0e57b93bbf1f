using System;

namespace EVROVEL.Main
{
    /// <summary>
    /// A reply handed to a request's callback: which request it answers (Id), its result and the
    /// exception that explains a failure.
    /// </summary>
    public class TEventEntity
    {
        private readonly object result;

        public TEventEntity(int id, object result, Exception exceptionChain)
        {
            Id = id;
            this.result = result;
            ExceptionChain = exceptionChain;
        }

        public int Id { get; private set; }

        public Exception ExceptionChain { get; private set; }

        /// <summary>The object the request was about (an upload's PLATFORM_CUSTOM).</summary>
        public object e { get; set; }

        /// <summary>The server's message ("text^detail").</summary>
        public string subMsg { get; set; }

        public T ToResult<T>()
        {
            return result is T ? (T)result : default(T);
        }
    }
}
