/*
 * Maps rows of [dbo].[UzkExportProfile], keyed by auto-increment up_id, to an object made almost
 * entirely of bool columns plus the up_oms string. Each flag is an independent property, and
 * nothing in this class links one flag to another. A profile built in code starts with every flag
 * false, so any flag left unset is written as false on Insert or Update.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkExportProfile]")]
    [PrimaryKey("up_id")]
    [ExplicitColumns]
    public class UzkExportProfile
    {
        [Column("up_adres")] public bool up_adres { get; set; }
        [Column("up_bsn")] public bool up_bsn { get; set; }
        [Column("up_certificaten")] public bool up_certificaten { get; set; }
        [Column("up_eigenvervoer")] public bool up_eigenvervoer { get; set; }
        [Column("up_email")] public bool up_email { get; set; }
        /// <summary>
        /// up_full is stored like every other flag, and this class gives it no precedence over the
        /// others.
        /// </summary>
        [Column("up_full")] public bool up_full { get; set; }
        [Column("up_functies")] public bool up_functies { get; set; }
        [Column("up_geboortedatum")] public bool up_geboortedatum { get; set; }
        [Column("up_geboorteland")] public bool up_geboorteland { get; set; }
        [Column("up_geboorteplaats")] public bool up_geboorteplaats { get; set; }
        [Column("up_geslacht")] public bool up_geslacht { get; set; }
        [Column("up_id")] public int up_id { get; set; }
        [Column("up_idgeldig")] public bool up_idgeldig { get; set; }
        [Column("up_idnr")] public bool up_idnr { get; set; }
        [Column("up_idtype")] public bool up_idtype { get; set; }
        [Column("up_inschrijfdatum")] public bool up_inschrijfdatum { get; set; }
        [Column("up_land")] public bool up_land { get; set; }
        [Column("up_naam")] public bool up_naam { get; set; }
        [Column("up_nationaliteit")] public bool up_nationaliteit { get; set; }
        /// <summary>
        /// The only column that is neither a bool nor the key, and it may be null.
        /// </summary>
        [Column("up_oms")] public string up_oms { get; set; }
        [Column("up_personeelsnummer")] public bool up_personeelsnummer { get; set; }
        [Column("up_plaats")] public bool up_plaats { get; set; }
        [Column("up_postcode")] public bool up_postcode { get; set; }
        [Column("up_rijbewijs")] public bool up_rijbewijs { get; set; }
        [Column("up_roepnaam")] public bool up_roepnaam { get; set; }
        [Column("up_telefoon")] public bool up_telefoon { get; set; }
        [Column("up_telefoon2")] public bool up_telefoon2 { get; set; }
        [Column("up_telefoon3")] public bool up_telefoon3 { get; set; }
        [Column("up_uitlener")] public bool up_uitlener { get; set; }
        [Column("up_verblijfgeldig")] public bool up_verblijfgeldig { get; set; }
        [Column("up_verblijfnr")] public bool up_verblijfnr { get; set; }
    }
}
