/*
 * Plain carrier for four int fields, ad_id through ad_nodig, without logic or validation.
 */
namespace RegelneefShared
{
    public class AanvraagDatModel
    {
        public int ad_id { get; set; }
        public int ad_av_id { get; set; }
        public int ad_dt_id { get; set; }
        public int ad_nodig { get; set; }
    }
}
