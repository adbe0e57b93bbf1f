/*
 * Five values named after HTML tags and input types, numbered zero to four.
 */
namespace Solritix.Api
{
    public enum ElementTypeEnum
    {
        input,
        td,
        radio,
        checkbox,
        option
    }
}
