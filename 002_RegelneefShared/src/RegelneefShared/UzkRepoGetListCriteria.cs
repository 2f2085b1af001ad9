/*
 * Collects every filter for a Uzk list query into one object. Properties fall into kinds by type:
 * strings and IList id sets that are null until assigned, plain Booleans and Int32s that read
 * false or 0 when unset, and nullable dates and Booleans whose null stays distinct from any set
 * value. No property here validates or combines with another; any meaning of the pairings lies
 * with whatever reads the object.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    public class UzkRepoGetListCriteria
    {
        /// <summary>
        /// A HashSet, so a field name added twice is stored once; with no comparer given, matching
        /// uses the default case-sensitive string equality.
        /// </summary>
        public HashSet<String> Fields { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public String PersoneelsNummer { get; set; }
        public String BsnNummer { get; set; }
        /// <summary>
        /// BasisDatum, LeeftijdMin and LeeftijdMax all have non-nullable types, so an object built
        /// without them carries DateTime.MinValue with a 0-to-0 range.
        /// </summary>
        public DateTime BasisDatum { get; set; }
        public Int32 LeeftijdMin { get; set; }
        public Int32 LeeftijdMax { get; set; }
        /// <summary>
        /// SelectAll and SelectNone are independent plain flags; nothing here stops both being true
        /// at once.
        /// </summary>
        public Boolean SelectAll { get; set; }
        public Boolean SelectNone { get; set; }
        public String Naam { get; set; }
        public String RoepNaam { get; set; }
        public String KlantNaam { get; set; }
        public String Telefoon { get; set; }
        public String Email { get; set; }
        public String Woonplaats { get; set; }
        public String Land { get; set; }
        public String BankRekeningNummer { get; set; }
        public String AlertSearch { get; set; }                
        public IList<Int32> KenmerkIds { get; set; }
        public IList<Int32> NiveauIds { get; set; }
        public IList<Int32> NatioIds { get; set; }
        public IList<Int32> UitleenIds { get; set; }
        public IList<Int32> BeschikbaarIds { get; set; }
        public IList<Int32> InschrijfRedenIds { get; set; }
        public IList<Int32> DossierLocatieIds { get; set; }
        public IList<Int32> MergeIds { get; set; }
        public IList<Int32> FunctieIds { get; set; }
        /// <summary>
        /// Each Gecombineerd flag follows its id list but is a plain Boolean, so it reads false
        /// whether or not the list beside it is set.
        /// </summary>
        public Boolean FunctieGecombineerd { get; set; }
        public IList<Int32> OpleidIds { get; set; }
        public Boolean OpleidGecombineerd { get; set; }
        public IList<Int32> CertiIds { get; set; }
        public Boolean CertiGecombineerd { get; set; }
        public IList<Int32> RelatieBeheerderIds { get; set; }
        public TaalInfo TaalInfo { get; set; }
        /// <summary>
        /// The Voor/Na pairs are nullable, so either end can be left null; nothing checks that Voor
        /// falls after Na or the reverse.
        /// </summary>
        public DateTime? LaatsteContactVoor { get; set; }
        public DateTime? LaatsteContactNa { get; set; }
        public DateTime? LaatstePlaatsingVoor { get; set; }
        public DateTime? LaatstePlaatsingNa { get; set; }
        public DateTime? IngeschrevenVoor { get; set; }
        public DateTime? IngeschrevenNa { get; set; }
        public DateTime? OngeplandOp { get; set; }
        public DateTime? GeboorteDatum { get; set; }
        /// <summary>
        /// Each nullable Boolean from here on has three states: null, true and false. For example,
        /// Rijbewijs_B left unset is null, not false.
        /// </summary>
        public Boolean? Rijbewijs_A { get; set; }
        public Boolean? Rijbewijs_B { get; set; }
        public Boolean? Rijbewijs_C { get; set; }
        public Boolean? Rijbewijs_D { get; set; }
        public Boolean? Rijbewijs_BE { get; set; }
        public Boolean? Rijbewijs_CE { get; set; }
        public Boolean? Rijbewijs_DE { get; set; }
        public Boolean? Rijbewijs_T { get; set; }
        public Boolean? EigenVervoer { get; set; }
        public Boolean? IsActief { get; set; }
        public Boolean? InAuto { get; set; }
        public Boolean? InAccom { get; set; }
        public Boolean? Inschrijver { get; set; }
        public Boolean? Beschikbaar { get; set; }
        /// <summary>
        /// Both dates are nullable and sit apart from the nullable Beschikbaar flag; any
        /// combination of set and unset is allowed.
        /// </summary>
        public DateTime? BeschikbaarDatum1 { get; set; }
        public DateTime? BeschikbaarDatum2 { get; set; }
        public Boolean? KalenderRegistratie { get; set; }
        public Boolean? Ingeleend { get; set; }
        public Boolean? Absent { get; set; }
        public Boolean? Slapend { get; set; }
        public Boolean? Geblokkeerd { get; set; }
        public Boolean? IdChecked { get; set; }
        public Boolean? InschrijvingChecked { get; set; }
        public Boolean? GeslachtMan { get; set; }
        public Boolean? NotSynced { get; set; }
        /// <summary>
        /// Unlike the nullable flags above, the four Negeer switches are plain Booleans and are
        /// false unless set.
        /// </summary>
        public Boolean NegeerIngeleenden { get; set; }
        public Boolean NegeerAbsenten { get; set; }
        public Boolean NegeerSlapenden { get; set; }
        public Boolean NegeerGeblokkeerden { get; set; }
        public String LangCode { get; set; }
        public String Postcode { get; set; }
        /// <summary>
        /// A plain Int32 alongside the Postcode string, so it reads 0 whenever a caller sets
        /// Postcode without it.
        /// </summary>
        public Int32 PostcodeRange { get; set; }
    }

}
