namespace EVROVEL.Application
{
    /// <summary>A call's outcome: Successful is false when the server could not be reached or read.</summary>
    public class ReturnType<T>
    {
        public bool Successful { get; set; }
        public T Result { get; set; }
    }

    /// <summary>A call's outcome: Result is false when the server could not be reached or read.</summary>
    public class CallResult<T>
    {
        public bool Result { get; set; }
        public T Value { get; set; }
    }
}
