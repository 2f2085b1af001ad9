/*
 * Holds one grouped row of placements as plain settable properties, including plaatsingcount and
 * werkbriefcount; nothing here computes those counts or checks them against any list.
 */
namespace RegelneefShared
{
    public class MandagenBemiddelGroupModel
    {
        public int groupId { get; set; }
        public int pl_kl_id { get; set; }
        public int pl_bm_id { get; set; }
        public string kl_naam { get; set; }
        public string kl_plaats { get; set; }
        public string fi_naam { get; set; }
        public string bm_naam { get; set; }
        public string pl_locatie { get; set; }
        public string pl_ordernr { get; set; }
        public int plaatsingcount { get; set; }
        public int werkbriefcount { get; set; }
    }
}
