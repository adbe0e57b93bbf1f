namespace EVROVEL.Application
{
    /// <summary>Base of the data holders that the program collects and sends.</summary>
    public class DataContent
    {
    }
}
