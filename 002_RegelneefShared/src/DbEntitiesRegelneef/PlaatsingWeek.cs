using PetaPoco;
using System;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingWeek]")]
    [PrimaryKey("pw_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class PlaatsingWeek
    {
        /// <summary>
        /// Per-week totals are stored as separate decimal columns rather than computed from other
        /// columns. Any derived total, such as the difference columns, has to be written by the
        /// code that saves the row.
        /// </summary>
        [Column] public decimal   pw_compfact           { get; set; }   // pw_compfact (decimal)
        [Column] public decimal   pw_comploon           { get; set; }   // pw_comploon (decimal)
        /// <summary>
        /// The seven day columns pw_ma through pw_zo hold decimal values per weekday. Their sum is
        /// not enforced against pw_totaaluren.
        /// </summary>
        [Column] public decimal   pw_di                 { get; set; }   // pw_di (decimal)
        [Column] public decimal   pw_do                 { get; set; }   // pw_do (decimal)
        [Column] public decimal   pw_doorbetaald        { get; set; }   // pw_doorbetaald (decimal)
        [Column] public DateTime? pw_eind               { get; set; }   // pw_eind (datetime)
        [Column] public string    pw_factnrinkoop       { get; set; }   // pw_factnrinkoop (varchar)
        [Column] public string    pw_factnrverkoop      { get; set; }   // pw_factnrverkoop (varchar)
        [Column] public decimal   pw_feest              { get; set; }   // pw_feest (decimal)
        [Column] public int       pw_id                 { get; set; }   // pw_id (int)
        [Column] public decimal   pw_kortverzuim        { get; set; }   // pw_kortverzuim (decimal)
        [Column] public decimal   pw_loontotaal         { get; set; }   // pw_loontotaal (decimal)
        [Column] public decimal   pw_ma                 { get; set; }   // pw_ma (decimal)
        [Column] public decimal   pw_omzetcalc          { get; set; }   // pw_omzetcalc (decimal)
        [Column] public decimal   pw_omzetfact          { get; set; }   // pw_omzetfact (decimal)
        [Column] public decimal   pw_omzetverschil      { get; set; }   // pw_omzetverschil (decimal)
        [Column] public string    pw_opm                { get; set; }   // pw_opm (varchar)
        /// <summary>
        /// Refers to Plaatsing.pl_id.
        /// </summary>
        [Column] public int       pw_pl_id              { get; set; }   // pw_pl_id (int)
        [Column] public DateTime? pw_start              { get; set; }   // pw_start (datetime)
        [Column] public decimal   pw_tarief             { get; set; }   // pw_tarief (decimal)
        [Column] public decimal   pw_tijdvoortijdopname { get; set; }   // pw_tijdvoortijdopname (decimal)
        [Column] public decimal   pw_tijdvoortijdres    { get; set; }   // pw_tijdvoortijdres (decimal)
        [Column] public decimal   pw_totaaluren         { get; set; }   // pw_totaaluren (decimal)
        [Column] public decimal   pw_totaalurendec      { get; set; }   // pw_totaalurendec (decimal)
        [Column] public decimal   pw_urenfact           { get; set; }   // pw_urenfact (decimal)
        [Column] public decimal   pw_urenverschil       { get; set; }   // pw_urenverschil (decimal)
        [Column] public decimal   pw_uurloon            { get; set; }   // pw_uurloon (decimal)
        [Column] public decimal   pw_vakantie           { get; set; }   // pw_vakantie (decimal)
        [Column] public decimal   pw_vr                 { get; set; }   // pw_vr (decimal)
        /// <summary>
        /// Nullable, so a week row may have no week number and only pw_start and pw_eind, or
        /// neither.
        /// </summary>
        [Column] public int?      pw_week               { get; set; }   // pw_week (int)
        [Column] public decimal   pw_wo                 { get; set; }   // pw_wo (decimal)
        [Column] public decimal   pw_za                 { get; set; }   // pw_za (decimal)
        [Column] public decimal   pw_ziekte             { get; set; }   // pw_ziekte (decimal)
        [Column] public decimal   pw_zo                 { get; set; }   // pw_zo (decimal)
    }
}
