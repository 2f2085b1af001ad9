/*
 * Plain pair of a uid string and an entered-key string.
 */
namespace RegelneefShared
{
    public class Check2FAModel
    {
        public string uid { get; set; }
        public string enteredKey { get; set; }
    }
}
