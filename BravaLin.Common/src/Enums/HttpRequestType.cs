/*
 * HTTP verbs. The upper-case names are aliases with equal values, so either spelling compares
 * equal.
 */
namespace BravaLin.Common.Enums
{
    public enum HttpRequestType
    {
        Delete,
        Get,
        Post,
        Put,
        Patch,
        DELETE = Delete,
        POST = Post,
        PUT = Put,
        PATCH = Patch
    }
}
