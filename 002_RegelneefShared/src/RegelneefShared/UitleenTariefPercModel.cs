/*
 * Plain data record linking a decimal percentage to one percentage group and one tariff through
 * their ids.
 */
namespace RegelneefShared
{
    public class UitleenTariefPercModel
    {
        public int pe_id { get; set; }
        public decimal pe_perc { get; set; }
        public int pe_pg_id { get; set; }
        public int pe_ut_id { get; set; }

        public UitleenTariefPercModel()
        {
        }
    }
}
