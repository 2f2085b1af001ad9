/*
 * Maps tables of the dbo schema to plain classes for the PetaPoco micro-ORM, one class per table.
 * PetaPoco reads each class's TableName and PrimaryKey attributes when it builds SQL.
 * ExplicitColumns limits reads and writes to properties marked [Column]. A PetaPoco Database fills
 * these objects from query rows by matching column names to property names, and writes them back
 * through Insert, Update and Delete keyed on the declared primary key. The classes hold no logic
 * and share no state, and nullable property types carry NULL column values through as null.
 */
using PetaPoco;
using System;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;

namespace DbEntitiesRegelneef
{
    public class Record<T> where T : new()
    {
    }

    /// <summary>
    /// PrimaryKey leaves AutoIncrement at PetaPoco's default of true. Insert therefore leaves av_id
    /// out of the INSERT and sets the property afterwards from the identity value the database
    /// returns.
    /// </summary>
    [TableName("[dbo].[Aanvraag]")]
    [PrimaryKey("av_id")]
    [ExplicitColumns]
    public class Aanvraag
    {
        /// <summary>
        /// Declared as a non-nullable bool, unlike the int? and DateTime? fields below, so this
        /// property has no way to hold a NULL from the row.
        /// </summary>
        [Column]
        public bool av_aantalperdag { get; set; }
        [Column]
        public int av_acties { get; set; }
        /// <summary>
        /// Nullable ints like this one match the key of another class here by name (as_id on
        /// AanvraagStatus). No attribute declares that link, so PetaPoco does no joining or
        /// checking and loads only the raw id.
        /// </summary>
        [Column]
        public int? av_as_id { get; set; }
        [Column]
        public int? av_br_id { get; set; }
        [Column]
        public string av_certibuffer { get; set; }
        /// <summary>
        /// A DateTime? lets a NULL date arrive as null rather than as a default date, so readers
        /// must check HasValue before using it.
        /// </summary>
        [Column]
        public DateTime? av_changed { get; set; }
        [Column]
        public string av_contactpersoon { get; set; }
        [Column]
        public DateTime? av_dat { get; set; }
        [Column]
        public DateTime? av_dataanvang { get; set; }
        [Column]
        public DateTime? av_dateind { get; set; }
        [Column]
        public int? av_gs_id { get; set; }
        /// <summary>
        /// Key property whose name must match the "av_id" text in PrimaryKey exactly, since
        /// PetaPoco finds the key column by that string when it builds UPDATE and DELETE
        /// statements.
        /// </summary>
        [Column]
        public int av_id { get; set; }
        [Column]
        public bool av_ingevuld { get; set; }
        [Column]
        public string av_kenmerkbuffer { get; set; }
        [Column]
        public int? av_kl_id { get; set; }
        [Column]
        public string av_locatie { get; set; }
        [Column]
        public string av_niveaubuffer { get; set; }
        [Column]
        public string av_oms { get; set; }
        [Column]
        public string av_opleidbuffer { get; set; }
        [Column]
        public string av_opm { get; set; }
        [Column]
        public string av_ordernr { get; set; }
        /// <summary>
        /// Non-nullable, unlike most _id fields in this class. A new Aanvraag inserted without
        /// setting it sends 0.
        /// </summary>
        [Column]
        public int av_pb_id { get; set; }
        [Column]
        public bool av_publish { get; set; }
        [Column]
        public string av_taalbuffer { get; set; }
        [Column]
        public int av_urenperweek { get; set; }
        [Column]
        public int? av_us_id { get; set; }
        [Column]
        public string av_vaceisen { get; set; }
        [Column]
        public string av_vacoms { get; set; }
        [Column]
        public string av_vactitel { get; set; }
        [Column]
        public string av_werktijden { get; set; }
    }

    /// <summary>
    /// Row with two ids beside its own key. Both are plain ints, so an unset one is written as 0 on
    /// insert rather than as NULL.
    /// </summary>
    [TableName("[dbo].[AanvraagCerti]")]
    [PrimaryKey("ac_id")]
    [ExplicitColumns]
    public class AanvraagCerti
    {
        [Column]
        public int ac_av_id { get; set; }
        [Column]
        public int ac_cr_id { get; set; }
        [Column]
        public int ac_id { get; set; }
    }

    [TableName("[dbo].[AanvraagDat]")]
    [PrimaryKey("ad_id")]
    [ExplicitColumns]
    public class AanvraagDat
    {
        [Column]
        public int ad_av_id { get; set; }
        [Column]
        public int ad_dt_id { get; set; }
        [Column]
        public int ad_id { get; set; }
        [Column]
        public int ad_nodig { get; set; }
    }

    [TableName("[dbo].[AanvraagFunctie]")]
    [PrimaryKey("af_id")]
    [ExplicitColumns]
    public class AanvraagFunctie
    {
        [Column]
        public int af_aantal { get; set; }
        [Column]
        public int af_av_id { get; set; }
        [Column]
        public int af_fu_id { get; set; }
        [Column]
        public int af_id { get; set; }
    }

    /// <summary>
    /// With AutoIncrement = false, Insert puts gs_id into the INSERT as given and reads no identity
    /// back, so the caller supplies the key. Two inserts that both leave it at 0 send the same key
    /// value.
    /// </summary>
    [TableName("[dbo].[AanvraagGeslacht]")]
    [PrimaryKey("gs_id", AutoIncrement = false)]
    [ExplicitColumns]
    public class AanvraagGeslacht
    {
        [Column]
        public int gs_id { get; set; }
        [Column]
        public string gs_oms { get; set; }
    }

    [TableName("[dbo].[AanvraagKenmerk]")]
    [PrimaryKey("ak_id")]
    [ExplicitColumns]
    public class AanvraagKenmerk
    {
        [Column]
        public int ak_av_id { get; set; }
        [Column]
        public int ak_id { get; set; }
        [Column]
        public int ak_km_id { get; set; }
    }

    [TableName("[dbo].[AanvraagNiveau]")]
    [PrimaryKey("an_id")]
    [ExplicitColumns]
    public class AanvraagNiveau
    {
        /// <summary>
        /// Nullable here, whereas the matching ak_av_id in AanvraagKenmerk is a plain int, so a row
        /// of this class may carry no av id at all.
        /// </summary>
        [Column]
        public int? an_av_id { get; set; }
        [Column]
        public int an_id { get; set; }
        [Column]
        public int? an_un_id { get; set; }
    }

    /// <summary>
    /// AanvraagOpleid, AanvraagOpmerk and AccomOpmerk use the same key name ao_id. Each class names
    /// its own table, so PetaPoco sees no clash, but hand-written SQL that joins two of these
    /// tables must alias the columns.
    /// </summary>
    [TableName("[dbo].[AanvraagOms]")]
    [PrimaryKey("ao_id")]
    [ExplicitColumns]
    public class AanvraagOms
    {
        [Column]
        public int ao_id { get; set; }
        [Column]
        public string ao_oms { get; set; }
    }

    [TableName("[dbo].[AanvraagOpleid]")]
    [PrimaryKey("ao_id")]
    [ExplicitColumns]
    public class AanvraagOpleid
    {
        [Column]
        public int? ao_av_id { get; set; }
        [Column]
        public int ao_id { get; set; }
        [Column]
        public int? ao_op_id { get; set; }
    }

    [TableName("[dbo].[AanvraagOpmerk]")]
    [PrimaryKey("ao_id")]
    [ExplicitColumns]
    public class AanvraagOpmerk
    {
        [Column]
        public int ao_av_id { get; set; }
        [Column]
        public DateTime? ao_datum { get; set; }
        [Column]
        public int ao_id { get; set; }
        [Column]
        public string ao_opm { get; set; }
        [Column]
        public int? ao_os_id { get; set; }
        [Column]
        public int? ao_us_id { get; set; }
    }

    [TableName("[dbo].[AanvraagOpmerkSoort]")]
    [PrimaryKey("os_id")]
    [ExplicitColumns]
    public class AanvraagOpmerkSoort
    {
        [Column]
        public int os_id { get; set; }
        [Column]
        public string os_oms { get; set; }
    }

    /// <summary>
    /// Like AanvraagGeslacht, the key is caller-supplied because AutoIncrement is false. Insert
    /// writes pb_id exactly as set on the object.
    /// </summary>
    [TableName("[dbo].[AanvraagPlanbord]")]
    [PrimaryKey("pb_id", AutoIncrement = false)]
    [ExplicitColumns]
    public class AanvraagPlanbord
    {
        [Column]
        public int pb_id { get; set; }
        [Column]
        public string pb_oms { get; set; }
    }

    [TableName("[dbo].[AanvraagStatus]")]
    [PrimaryKey("as_id")]
    [ExplicitColumns]
    public class AanvraagStatus
    {
        [Column]
        public bool as_actief { get; set; }
        /// <summary>
        /// Held as a plain int, and the class does no conversion of it.
        /// </summary>
        [Column]
        public int as_forecolor { get; set; }
        [Column]
        public int as_id { get; set; }
        [Column]
        public string as_oms { get; set; }
    }

    [TableName("[dbo].[AanvraagTaal]")]
    [PrimaryKey("at_id")]
    [ExplicitColumns]
    public class AanvraagTaal
    {
        [Column]
        public int? at_av_id { get; set; }
        /// <summary>
        /// at_geschrift and at_woord are separate bools. Nothing here ties them together, so any
        /// combination of the two can be stored.
        /// </summary>
        [Column]
        public bool at_geschrift { get; set; }
        [Column]
        public int at_id { get; set; }
        [Column]
        public int? at_ta_id { get; set; }
        [Column]
        public bool at_woord { get; set; }
    }

    [TableName("[dbo].[AanvraagUzk]")]
    [PrimaryKey("au_id")]
    [ExplicitColumns]
    public class AanvraagUzk
    {
        [Column]
        public int au_av_id { get; set; }
        [Column]
        public int au_id { get; set; }
        [Column]
        public int? au_uk_id { get; set; }
        [Column]
        public int? au_us_id { get; set; }
    }

    [TableName("[dbo].[AanvraagUzkStap]")]
    [PrimaryKey("us_id")]
    [ExplicitColumns]
    public class AanvraagUzkStap
    {
        [Column]
        public int? us_au_id { get; set; }
        [Column]
        public DateTime us_datum { get; set; }
        [Column]
        public int us_id { get; set; }
        [Column]
        public string us_opm { get; set; }
        [Column]
        public int? us_us_id { get; set; }
        [Column]
        public int? us_vs_id { get; set; }
    }

    /// <summary>
    /// AanvraagTaal, AccomTariefTermijn and ActieType also use the key name at_id. Here it is an
    /// identity key, while AccomTariefTermijn and ActieType set AutoIncrement to false and expect
    /// the caller to supply it.
    /// </summary>
    [TableName("[dbo].[AbsentType]")]
    [PrimaryKey("at_id")]
    [ExplicitColumns]
    public class AbsentType
    {
        [Column]
        public bool at_geenfilter { get; set; }
        [Column]
        public bool at_geenplaatsing { get; set; }
        [Column]
        public int at_id { get; set; }
        [Column]
        public string at_oms { get; set; }
        [Column]
        public bool at_signal { get; set; }
        [Column]
        public bool at_slapend { get; set; }
    }

    /// <summary>
    /// Property names mix cases (ac_Adres beside ac_acties). PetaPoco takes each column name from
    /// the property name, so renaming a property also changes the column it maps to.
    /// </summary>
    [TableName("[dbo].[Accom]")]
    [PrimaryKey("ac_id")]
    [ExplicitColumns]
    public class Accom
    {
        [Column]
        public int ac_acties { get; set; }
        [Column]
        public string ac_Adres { get; set; }
        [Column]
        public int? ac_ah_id { get; set; }
        [Column]
        public int? ac_an_id { get; set; }
        [Column]
        public int? ac_at_id { get; set; }
        [Column]
        public int? ac_av_id { get; set; }
        [Column]
        public int ac_Capaciteit { get; set; }
        [Column]
        public int ac_CapaciteitMax { get; set; }
        [Column]
        public string ac_Code { get; set; }
        [Column]
        public string ac_Contact { get; set; }
        [Column]
        public int? ac_el_id { get; set; }
        [Column]
        public string ac_Email { get; set; }
        [Column]
        public string ac_Fax { get; set; }
        [Column]
        public int? ac_fi_id { get; set; }
        [Column]
        public int ac_fo_id { get; set; }
        [Column]
        public string ac_Gemeente { get; set; }
        [Column]
        public int ac_id { get; set; }
        [Column]
        public int? ac_la_id { get; set; }
        [Column]
        public string ac_Map { get; set; }
        [Column]
        public string ac_Mobiel { get; set; }
        [Column]
        public string ac_Naam { get; set; }
        [Column]
        public string ac_Opm { get; set; }
        [Column]
        public string ac_Plaats { get; set; }
        [Column]
        public string ac_Postcode { get; set; }
        [Column]
        public string ac_Reknr { get; set; }
        [Column]
        public bool ac_Slapend { get; set; }
        [Column]
        public string ac_sleutelLocatie { get; set; }
        [Column]
        public decimal ac_Tarief { get; set; }
        [Column]
        public string ac_Tel { get; set; }
        [Column]
        public string ac_Verhuurder { get; set; }
        [Column]
        public string ac_Website { get; set; }
        [Column]
        public int? ac_wl_id { get; set; }
    }

    [TableName("[dbo].[AccomHuur]")]
    [PrimaryKey("ah_id")]
    [ExplicitColumns]
    public class AccomHuur
    {
        [Column]
        public int ah_aantalOpzeg { get; set; }
        [Column]
        public int ah_ac_id { get; set; }
        [Column]
        public decimal ah_borg { get; set; }
        [Column]
        public bool ah_borgterug { get; set; }
        [Column]
        public DateTime? ah_eind { get; set; }
        [Column]
        public int ah_id { get; set; }
        [Column]
        public DateTime? ah_opzegdatum { get; set; }
        [Column]
        public decimal ah_prijs { get; set; }
        [Column]
        public DateTime? ah_start { get; set; }
        [Column]
        public int? ah_tm_idOpzeg { get; set; }
    }

    [TableName("[dbo].[AccomNiveau]")]
    [PrimaryKey("an_id")]
    [ExplicitColumns]
    public class AccomNiveau
    {
        [Column]
        public string an_code { get; set; }
        [Column]
        public int an_id { get; set; }
    }

    [TableName("[dbo].[AccomOpmerk]")]
    [PrimaryKey("ao_id")]
    [ExplicitColumns]
    public class AccomOpmerk
    {
        [Column]
        public int ao_ac_id { get; set; }
        [Column]
        public DateTime? ao_datum { get; set; }
        [Column]
        public int ao_id { get; set; }
        [Column]
        public string ao_opm { get; set; }
        [Column]
        public int? ao_us_id { get; set; }
    }

    /// <summary>
    /// The key is caller-supplied because AutoIncrement is false.
    /// </summary>
    [TableName("[dbo].[AccomTariefTermijn]")]
    [PrimaryKey("at_id", AutoIncrement = false)]
    [ExplicitColumns]
    public class AccomTariefTermijn
    {
        [Column]
        public short at_dagen { get; set; }
        [Column]
        public int at_id { get; set; }
        [Column]
        public string at_oms { get; set; }
    }

    /// <summary>
    /// Uses the key name av_id, as Aanvraag does. Each class maps to its own table, so the two keys
    /// are unrelated columns that share a name.
    /// </summary>
    [TableName("[dbo].[AccomVerhuur]")]
    [PrimaryKey("av_id")]
    [ExplicitColumns]
    public class AccomVerhuur
    {
        [Column]
        public string av_contactpersoon { get; set; }
        [Column]
        public string av_email { get; set; }
        [Column]
        public string av_fax { get; set; }
        [Column]
        public int av_id { get; set; }
        [Column]
        public string av_mobiel { get; set; }
        [Column]
        public string av_naam { get; set; }
        [Column]
        public string av_reknr { get; set; }
        [Column]
        public string av_tel { get; set; }
        [Column]
        public string av_website { get; set; }
    }

    /// <summary>
    /// Has many optional ac_rf_id fields, each an independent int?. No code here limits how many
    /// may be set on one row, so readers cannot assume exactly one is non-null.
    /// </summary>
    [TableName("[dbo].[Actie]")]
    [PrimaryKey("ac_id")]
    [ExplicitColumns]
    public class Actie
    {
        [Column]
        public int? ac_ct_id { get; set; }
        [Column]
        public DateTime? ac_datum { get; set; }
        [Column]
        public bool ac_gereed { get; set; }
        [Column]
        public string ac_group { get; set; }
        [Column]
        public int ac_id { get; set; }
        [Column]
        public string ac_memo { get; set; }
        [Column]
        public int ac_remindmins { get; set; }
        [Column]
        public int? ac_rf_idAanvraag { get; set; }
        [Column]
        public int? ac_rf_idAanvraagOpmerk { get; set; }
        [Column]
        public int? ac_rf_idAccom { get; set; }
        [Column]
        public int? ac_rf_idAccomOpmerk { get; set; }
        [Column]
        public int? ac_rf_idAlg { get; set; }
        [Column]
        public int? ac_rf_idAuto { get; set; }
        [Column]
        public int? ac_rf_idAutoOpmerk { get; set; }
        [Column]
        public int? ac_rf_idBemiddel { get; set; }
        [Column]
        public int? ac_rf_idBemiddelOpmerk { get; set; }
        [Column]
        public int? ac_rf_idKlant { get; set; }
        [Column]
        public int? ac_rf_idKlantContact { get; set; }
        [Column]
        public int? ac_rf_idUzk { get; set; }
        [Column]
        public int? ac_rf_idUzkOpmerk { get; set; }
        [Column]
        public int? ac_us_id { get; set; }
        [Column]
        public int? ac_us_idActie { get; set; }
    }

    [TableName("[dbo].[ActieCat]")]
    [PrimaryKey("ct_id")]
    [ExplicitColumns]
    public class ActieCat
    {
        [Column]
        public int ct_at_id { get; set; }
        [Column]
        public int ct_forecolor { get; set; }
        [Column]
        public int ct_id { get; set; }
        [Column]
        public string ct_oms { get; set; }
        [Column]
        public string ct_omsEn { get; set; }
        [Column]
        public bool ct_system { get; set; }
    }

    /// <summary>
    /// ar_ac_id may be null, while ar_us_id is a plain int that always holds a value, 0 if unset on
    /// insert.
    /// </summary>
    [TableName("[dbo].[ActieRemind]")]
    [PrimaryKey("ar_id")]
    [ExplicitColumns]
    public class ActieRemind
    {
        [Column]
        public int? ar_ac_id { get; set; }
        [Column]
        public int ar_id { get; set; }
        [Column]
        public int ar_us_id { get; set; }
    }

    /// <summary>
    /// The key is supplied by the caller (AutoIncrement is false), so an at_id must be chosen
    /// before Insert.
    /// </summary>
    [TableName("[dbo].[ActieType]")]
    [PrimaryKey("at_id", AutoIncrement = false)]
    [ExplicitColumns]
    public class ActieType
    {
        [Column]
        public string at_code { get; set; }
        [Column]
        public int at_id { get; set; }
        [Column]
        public bool at_multicat { get; set; }
        [Column]
        public string at_oms { get; set; }
        [Column]
        public string at_omsEn { get; set; }
    }

    /// <summary>
    /// The id, code and guid property names also appear on AdmListItemModel. af_guid is typed as
    /// string, not Guid, so no format is checked when it is read or written.
    /// </summary>
    [TableName("[dbo].[AdmFreepack]")]
    [PrimaryKey("af_id")]
    [ExplicitColumns]
    public class AdmFreepack
    {
        [Column]
        public string af_code { get; set; }
        [Column]
        public string af_easyflexkey { get; set; }
        [Column]
        public string af_guid { get; set; }
        [Column]
        public int af_id { get; set; }
        [Column]
        public string af_loonheffingnr { get; set; }
        [Column]
        public string af_oms { get; set; }
    }

    /// <summary>
    /// af_view, af_insert, af_edit, af_delete and af_enabled are five independent bools. Nothing in
    /// this class makes one depend on another.
    /// </summary>
    [TableName("[dbo].[AppFunc]")]
    [PrimaryKey("af_id")]
    [ExplicitColumns]
    public class AppFunc
    {
        [Column]
        public string af_code { get; set; }
        [Column]
        public bool af_delete { get; set; }
        [Column]
        public bool af_edit { get; set; }
        [Column]
        public bool af_enabled { get; set; }
        [Column]
        public int af_id { get; set; }
        [Column]
        public bool af_insert { get; set; }
        [Column]
        public string af_oms { get; set; }
        [Column]
        public string af_omsEn { get; set; }
        [Column]
        public string af_type { get; set; }
        [Column]
        public bool af_view { get; set; }
    }
}
