/*
 * Bundles tariff, percentage group and tariff-percentage lists and converts the set into a
 * KlantTarievenModel, copying each item field by field and keeping its ids.
 */
using System.Collections.Generic;
using System.Linq;

namespace RegelneefShared
{
    public class UitleenTarievenModel
    {
        public List<UitleenTariefModel> UitleenTariefList { get; set; }
        public List<UitleenPercGroepModel> UitleenPercGroepList { get; set; }
        public List<UitleenTariefPercModel> UitleenTariefPercList { get; set; }

        /// <summary>
        /// A null list becomes an empty result list, so the conversion does not throw. Null group
        /// references become 0, and a null tariff description becomes an empty string, but a null
        /// group description passes through unchanged. For example, a group with pg_ui_id null and
        /// pg_ut_id 7 yields pg_kl_id 0 and pg_ut_id 7.
        /// </summary>
        public KlantTarievenModel ToKlantTarieven()
        {
            return new KlantTarievenModel
            {
                KlantTarList = (UitleenTariefList ?? new List<UitleenTariefModel>()).Select(u => new KlantTarModel { kt_id = u.ut_id, kt_oms = u.ut_tariefoms ?? string.Empty, kt_tarief = u.ut_tarief, kt_kl_id = u.ut_ui_id, kt_slapend = u.ut_slapend }).ToList(),
                KlantPercGroepList = (UitleenPercGroepList ?? new List<UitleenPercGroepModel>()).Select(p => new KlantPercGroepModel { pg_id = p.pg_id, pg_kl_id = p.pg_ui_id ?? 0, pg_oms = p.pg_oms, pg_ut_id = p.pg_ut_id ?? 0, pg_order = p.pg_order }).ToList(),
                KlantTarPercList = (UitleenTariefPercList ?? new List<UitleenTariefPercModel>()).Select(t => new KlantTarPercModel { pe_id = t.pe_id, pe_kt_id = t.pe_ut_id, pe_pg_id = t.pe_pg_id, pe_perc = t.pe_perc }).ToList()
            };
        }
    }
}
