/*
 * Three values, implicitly String zero, Byte one and FilePath two.
 */
namespace Solritix.Api
{
    public enum PostDataType
    {
        String,
        Byte,
        FilePath
    }
}
