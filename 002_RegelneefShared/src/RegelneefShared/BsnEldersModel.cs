/*
 * Plain six-property record without notification, attributes or defaults: its strings start null
 * and zelfdeadmin starts false.
 */
namespace RegelneefShared
{
    public class BsnEldersModel
    {
        public bool zelfdeadmin { get; set; }
        public string uk_persnr { get; set; }
        public string uk_naam { get; set; }
        public string fi_naam { get; set; }
        public int af_id { get; set; }
        public string af_oms { get; set; }
    }
}
