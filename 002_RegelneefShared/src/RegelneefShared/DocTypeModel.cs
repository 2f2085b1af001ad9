/*
 * Plain property bag for one document type row: code, id, dt_fc_id link, multidoc flag and two
 * name fields, with no logic.
 */
namespace RegelneefShared
{
    public class DocTypeModel
    {
        public string dt_code { get; set; }
        public int dt_fc_id { get; set; }
        public int dt_id { get; set; }
        public bool dt_multidoc { get; set; }
        public string dt_name { get; set; }
        public string dt_nameEn { get; set; }
    }
}
