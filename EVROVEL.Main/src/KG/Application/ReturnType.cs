using System;

namespace KG.Application
{
    /// <summary>
    /// The outcome of a KG server call: the reply value, and the exception that describes a failure.
    /// </summary>
    public class ReturnType<T>
    {
        public T Value { get; set; }

        public Exception Exception { get; set; }
    }
}
