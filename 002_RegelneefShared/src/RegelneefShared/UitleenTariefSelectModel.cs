/*
 * Plain data record that pairs a tariff's id, description and amount with a separate name field.
 */
namespace RegelneefShared
{

    public class UitleenTariefSelectModel
    {
        public int ut_id { get; set;}
        public string ui_naam { get; set;}
        public string ut_tariefoms { get; set;}
        public decimal ut_tarief { get; set; }

        public UitleenTariefSelectModel()
        {
        }
    }

}
