/*
 * Holds a customer code, an application version and an on-premise flag as plain settable
 * properties.
 */
namespace RegelneefShared
{
    public class LicCheckRequestModel
    {
        // Licentie

        public string klantcode { get; set; }
        public string appversie { get; set; }
        public bool onpremise { get; set; }
    }
}
