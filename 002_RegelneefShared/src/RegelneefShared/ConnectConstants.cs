/*
 * Exposes one static integer, MaxMessageLength, which starts at 1000 and which any code may
 * reassign.
 */
namespace RegelneefShared
{
    public static class ConnectConstants
    {
        public static int MaxMessageLength = 1000;
    }
}
