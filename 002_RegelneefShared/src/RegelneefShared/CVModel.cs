/*
 * Plain data carriers with auto-properties and no change notification. CVModel gathers many flat
 * string and date fields together with lists of the three child record types defined below. Each
 * child type carries its own id and a *_uk_id, and the education and experience rows also carry an
 * int order field.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    public class CVModel
    {
        /// <summary>
        /// None of the four lists is created here, so each stays null until a caller assigns it;
        /// check for null before enumerating.
        /// </summary>
        public List<CVOpleidModel> OpleidList { get; set; }
        public List<CVErvaringModel> ErvaringList { get; set; }
        public List<CVCertiModel> CertiList { get; set; }
        /// <summary>
        /// Unlike its neighbours, this list is typed as object, so reading its items needs a cast
        /// or reflection.
        /// </summary>
        public List<object> CertiActualList { get; set; }
        /// <summary>
        /// uzk_uk_id is the only int on CVModel; every other scalar is either a string or a
        /// nullable DateTime.
        /// </summary>
        public int uzk_uk_id { get; set; } 
        public string uzk_roepnaam { get; set; } 
        public string uzk_plaats { get; set; } 
        public string uzk_sofinr { get; set; } 
        /// <summary>
        /// Nullable, so an unknown date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? uzk_geboortedatum { get; set; } 
        public string uzk_geboorteplaats { get; set; } 
        public string uzk_postcode { get; set; } 
        public string uzk_paspoortnr { get; set; } 
        public DateTime? uzk_paspoortgeldig { get; set; } 
        public string uzk_telefoon1 { get; set; } 
        public string uzk_telefoon2 { get; set; } 
        public string uzk_telefoon3 { get; set; } 
        public string uzk_email { get; set; } 
        public string uzk_selectiefuncties { get; set; } 
        public string uzk_eigenschappen { get; set; } 
        public string uzk_achternaam_voor_tussen { get; set; } 
        public string uzk_adres { get; set; } 
        public string uzk_rijbewijs { get; set; } 
        public string uzk_eigenvervoer { get; set; } 
        public string uzk_nationaliteit { get; set; } 
        public string uzk_land { get; set; } 
        public string uzk_talen { get; set; } 
        public string uzk_filiaal { get; set; } 
        /// <summary>
        /// The uzkfiliaal_* and gebruikerfiliaal_* groups hold parallel sets of address and contact
        /// strings as separate flat fields rather than as a nested type.
        /// </summary>
        public string uzkfiliaal_adres { get; set; } 
        public string uzkfiliaal_postcode { get; set; } 
        public string uzkfiliaal_plaats { get; set; } 
        public string uzkfiliaal_telefoon { get; set; } 
        public string uzkfiliaal_fax { get; set; } 
        public string uzkfiliaal_email { get; set; } 
        public string uzkfiliaal_kvk { get; set; } 
        public string gebruikerfiliaal_naam { get; set; } 
        public string gebruikerfiliaal_adres { get; set; } 
        public string gebruikerfiliaal_postcode { get; set; } 
        public string gebruikerfiliaal_plaats { get; set; } 
        public string gebruikerfiliaal_telefoon { get; set; } 
        public string gebruikerfiliaal_fax { get; set; } 
        public string gebruikerfiliaal_email { get; set; } 
        public string gebruikerfiliaal_kvk { get; set; } 
        public string gebruiker_naam { get; set; } 
        public string gebruiker_functie { get; set; } 
        public string cv_opmerking { get; set; } 
        public string cv_naamontvanger { get; set; } 
        public string cv_terattentievan { get; set; } 
        public string cv_faxnummer { get; set; } 
        public string cv_betreft { get; set; } 
        public string cv_tarief { get; set; } 
        public string cv_tariefinclreis { get; set; } 
        public string cv_werklocatie { get; set; } 
        public string cv_beschikbaarheid { get; set; } 
        public string cv_opdrachtduur { get; set; } 
        public string cv_functie { get; set; } 
    }
    /// <summary>
    /// One education row; opleid_voltooid is a string, not a bool, so its content is whatever the
    /// producer wrote.
    /// </summary>
    public class CVOpleidModel
    {
        public int opleid_id { get; set; } 
        public int opleid_uk_id { get; set; } 
        public string opleid_instituut { get; set; } 
        public string opleid_periode { get; set; } 
        /// <summary>
        /// opleid_order, like ervaring_order, is a plain int, and nothing here sorts by it;
        /// ordering is left to the consumer.
        /// </summary>
        public int opleid_order { get; set; } 
        public string opleid_naam { get; set; } 
        public string opleid_voltooid { get; set; } 
    }

    public class CVErvaringModel
    {
        public int ervaring_id { get; set; } 
        public int ervaring_uk_id { get; set; } 
        public string ervaring_bedrijf { get; set; } 
        public string ervaring_plaats { get; set; } 
        public string ervaring_periode { get; set; } 
        public int ervaring_order { get; set; } 
        public string ervaring_functie { get; set; }
        /// <summary>
        /// ervaring_plaatsing is an int, while the other descriptive fields of this row are
        /// strings.
        /// </summary>
        public int ervaring_plaatsing { get; set; }
        public string ervaring_werkzaamheden { get; set; }
        public string ervaring_redenvertrek { get; set; }
        public string ervaring_referentie { get; set; }
    }

    public class CVCertiModel
    {
        public int certi_id { get; set; }
        public int certi_uk_id { get; set; }
        public string certi_naam { get; set; }
        public string certi_nr { get; set; }
        /// <summary>
        /// Nullable date; null means no value was set.
        /// </summary>
        public DateTime? certi_geldigtot { get; set; }
    }
}
