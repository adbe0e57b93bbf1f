/*
 * Two values: String is zero and CookieCollection is one, by declared order.
 */
namespace Solritix.Api
{
    public enum ResultCookieType
    {
        String,
        CookieCollection
    }
}
