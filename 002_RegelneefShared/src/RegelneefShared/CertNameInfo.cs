/*
 * Plain pair of two name strings with no change notification.
 */
namespace RegelneefShared
{
    public class CertNameInfo
    {
        public string RegelneefName { get; set; }
        public string DisplayName { get; set; }
    }
}
