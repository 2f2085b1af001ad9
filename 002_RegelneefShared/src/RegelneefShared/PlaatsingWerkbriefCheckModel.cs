/*
 * Pairs a pl_id with an optional pw_id and an hour total.
 */
namespace RegelneefShared
{
    public class PlaatsingWerkbriefCheckModel
    {
        public int pl_id { get; set; }
        

        // aantal uren in eventuele aanwezige werkbrief
        public decimal totaalureninwerkbrief { get; set; }
        public int? pw_id { get; set; }

        /// <summary>
        /// True only when pw_id has a value; totaalureninwerkbrief is not read here, so it is set
        /// and checked independently.
        /// </summary>
        public bool werkbriefaanwezig
        {
            get { return pw_id.HasValue; }
        }

    }
}
