/*
 * Holds the service host name and the same host with the https scheme.
 */
namespace RegelneefShared
{
    public static class RegelServiceDefines
    {
        public const string ServiceUrl = "services.example";
        /// <summary>
        /// A const built from another const is joined at compile time, and consts are copied into
        /// code that uses them, so callers must rebuild after a change.
        /// </summary>
        public const string ServiceUrlWithProtocol = "https://" + ServiceUrl;
    }

}
