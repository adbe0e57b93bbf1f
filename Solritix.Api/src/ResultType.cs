/*
 * Two values, String zero and Byte one, with no explicit numbers assigned.
 */
namespace Solritix.Api
{
    public enum ResultType
    {
        String,
        Byte
    }
}
