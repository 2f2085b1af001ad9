/*
 * Holds a single integer count, UnhandledCount, in a plain settable property.
 */
namespace RegelneefShared
{
    public class ConnectInboxSummaryModel
    {
        public int UnhandledCount { get; set; }
    }
}
