/*
 * Lists five HTTP verbs; GET comes first, so it is the default value 0.
 */
namespace SoltaZa
{
    public enum SunHttpMethod
    {
        GET,
        POST,
        PATCH,
        DELETE,
        PUT
    }

}
