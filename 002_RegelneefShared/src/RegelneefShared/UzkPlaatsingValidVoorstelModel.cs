/*
 * A plain item type of the kind held in UzkPlaatsingValidModel.Voorstellen. Its strings start as
 * null.
 */
namespace RegelneefShared
{
    public class UzkPlaatsingValidVoorstelModel
    {
        public int uk_id { get; set; }
        public int kl_id { get; set; }
        public string Klantnaam { get; set; }
        public string Status { get; set; }
    }
}
