/*
 * Models for an hours letter per client. UrenBriefDataModel holds one master row per client, keyed
 * by klant_kl_id, and detail rows per person, linked through uzk_kl_id. RecalcTotals fills each
 * master's day and total hour fields by summing the matching details' Decimal hours. The callers
 * must fill both lists before calling it, because the totals are not kept in sync as details
 * change. UrenBriefKlantModel stands apart and is not used in that calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RegelneefShared
{
    /// <summary>
    /// Container for one letter's data; the lists are plain settable properties and may be null.
    /// </summary>
    public class UrenBriefDataModel
    {
        public List<UrenBriefMasterModel> MasterList { get; set; }
        public List<UrenBriefDetailModel> DetailList { get; set; }

        /// <summary>
        /// Must be called after the lists are filled or after any detail's hours change. Until then
        /// the master hour fields keep whatever values they held before.
        /// </summary>
        public void RecalcTotals()
        {
            // If either list is null the method does nothing, and the existing master totals are
            // left as they were, not reset to zero.
            if (MasterList != null && DetailList != null)
            {
                // Each master scans the whole detail list once per hour field, eight passes in
                // all, so the work grows as masters × details × 8. Details whose uzk_kl_id matches
                // no master are simply left out. Masters that share a klant_kl_id each get the
                // same totals.
                foreach (var master in MasterList)
                {
                    // Example: for a master with klant_kl_id 7 and two details with uzk_kl_id 7
                    // and Monday hours 4.5 and 3, klant_ma_uren becomes 7.5. A master with no
                    // matching details gets 0, because Sum over an empty sequence is zero.
                    master.klant_ma_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_ma_uren);

                    master.klant_di_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_di_uren);

                    master.klant_wo_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_wo_uren);

                    master.klant_do_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_do_uren);

                    master.klant_vr_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_vr_uren);

                    master.klant_za_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_za_uren);

                    master.klant_zo_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_zo_uren);

                    // The total adds up the details' own uzk_totaal_uren rather than the seven day
                    // totals computed above, so it equals their sum only if each detail's total
                    // already does.
                    master.klant_totaal_uren = DetailList
                        .Where(d => d.uzk_kl_id == master.klant_kl_id)
                        .Sum(m => m.uzk_totaal_uren);
                }
            }
        }
    }

    /// <summary>
    /// One row per person, linked to a client through uzk_kl_id. Only the Decimal *_uren fields
    /// feed RecalcTotals; the Int32 *_planned fields and the personal text fields are carried as
    /// they are.
    /// </summary>
    public class UrenBriefDetailModel
    {
        public Int32 uzk_kl_id { get; set; }
        public String uzk_personeelsnr { get; set; }
        public String uzk_sofinr { get; set; }
        public String uzk_roepnaam { get; set; }
        public String uzk_voorletters { get; set; }
        public String uzk_tussenvoegsel { get; set; }
        public String uzk_achternaam { get; set; }
        public String uzk_achternaam_voor_tussen { get; set; }
        public String uzk_plaats { get; set; }
        public String uzk_paspoortnr { get; set; }
        public String uzk_verblijfsverg { get; set; }
        public DateTime uzk_geboortedatum { get; set; }
        public Int32 uzk_ma_planned { get; set; }
        public Int32 uzk_di_planned { get; set; }
        public Int32 uzk_wo_planned { get; set; }
        public Int32 uzk_do_planned { get; set; }
        public Int32 uzk_vr_planned { get; set; }
        public Int32 uzk_za_planned { get; set; }
        public Int32 uzk_zo_planned { get; set; }
        public Decimal uzk_ma_uren { get; set; }
        public Decimal uzk_di_uren { get; set; }
        public Decimal uzk_wo_uren { get; set; }
        public Decimal uzk_do_uren { get; set; }
        public Decimal uzk_vr_uren { get; set; }
        public Decimal uzk_za_uren { get; set; }
        public Decimal uzk_zo_uren { get; set; }
        public Decimal uzk_totaal_uren { get; set; }
    }

    /// <summary>
    /// Small client summary with id, name, place and filiaal name; UrenBriefDataModel does not
    /// reference it.
    /// </summary>
    public class UrenBriefKlantModel
    {
        public Int32 kl_id { get; set; }
        public String kl_naam { get; set; }
        public String kl_plaats { get; set; }
        public String fi_naam { get; set; }
    }

    /// <summary>
    /// Header data for one client's letter. Every field except the klant_*_uren totals is filled by
    /// the caller, and RecalcTotals overwrites those totals when both lists are present.
    /// </summary>
    public class UrenBriefMasterModel
    {
        public Int32 klant_kl_id { get; set; }
        public String lijst_periode { get; set; }
        public String lijst_weeknr { get; set; }
        public DateTime lijst_datum { get; set; }
        public String plaatsing_locaties { get; set; }
        public String plaatsing_ordernrs { get; set; }
        public String plaatsing_contactpersonen { get; set; }

        public String filiaal_naam { get; set; }
        public String filiaal_adres { get; set; }
        public String filiaal_postcode { get; set; }
        public String filiaal_plaats { get; set; }
        public String filiaal_telefoon { get; set; }
        public String filiaal_fax { get; set; }

        public String klant_naam { get; set; }
        public String klant_straat { get; set; }
        public String klant_huisnr { get; set; }
        public String klant_toevoegsel { get; set; }
        public String klant_adres { get; set; }
        public String klant_postcode { get; set; }
        public String klant_plaats { get; set; }
        public String klant_telefoon { get; set; }
        public String klant_fax { get; set; }
        public String klant_email { get; set; }
        public String klant_website { get; set; }
        public String klant_btwnr { get; set; }
        public String klant_kvknr { get; set; }
        public String klant_debiteurnr { get; set; }
        /// <summary>
        /// klant_krediet is a Decimal carried as it is; it plays no part in the totals.
        /// </summary>
        public Decimal klant_krediet { get; set; }
        public String klant_type { get; set; }
        public String klant_slapend { get; set; }
        public String klant_filiaal { get; set; }
        public String klant_niveau { get; set; }
        public String klant_relatiebeheerder { get; set; }
        public String klant_branche { get; set; }
        public String klant_klantengroepfin { get; set; }

        public String contactpersooncorr_naam { get; set; }
        public String contactpersooncorr_functie { get; set; }
        public String contactpersooncorr_telefoon { get; set; }
        public String contactpersooncorr_fax { get; set; }
        public String contactpersooncorr_telmobiel { get; set; }
        public String contactpersooncorr_email { get; set; }

        public String klant_opmerkingen { get; set; }

        /// <summary>
        /// Outputs of RecalcTotals, each the sum of the matching detail field for this klant_kl_id;
        /// they default to 0 until it runs.
        /// </summary>
        public Decimal klant_ma_uren { get; set; }
        public Decimal klant_di_uren { get; set; }
        public Decimal klant_wo_uren { get; set; }
        public Decimal klant_do_uren { get; set; }
        public Decimal klant_vr_uren { get; set; }
        public Decimal klant_za_uren { get; set; }
        public Decimal klant_zo_uren { get; set; }
        public Decimal klant_totaal_uren { get; set; }
    }
}
