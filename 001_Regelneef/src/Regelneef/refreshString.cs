/*
 * Declares a fixed set of upper-case string tokens as compile-time constants, so code in this
 * assembly can name each token instead of repeating its literal. Every member apart from Empty
 * holds its own identifier written in capitals, for example AanvraagCerti holds "AANVRAAGCERTI".
 * The class has no methods or state and only supplies values.
 */
namespace Regelneef
{
    /// <summary>
    /// Being internal, these constants are visible only inside this assembly, and because they are
    /// const the compiler copies each literal into every place it is used, so editing a value
    /// changes all those uses on the next build.
    /// </summary>
    internal class RefreshString
    {
        public const string Empty = "";
        /// <summary>
        /// Comparing against these values with == or string.Equals is ordinal and case-sensitive by
        /// default, so "Aanvraag" or "aanvraag" would not equal Aanvraag.
        /// </summary>
        public const string Aanvraag = "AANVRAAG";
        public const string AanvraagCerti = "AANVRAAGCERTI";
        public const string AanvraagFunctie = "AANVRAAGFUNCTIE";
        public const string AanvraagOpmerk = "AANVRAAGOPMERK";
        public const string AanvraagOpmerkSoort = "AANVRAAGOPMERKSOORT";
        public const string AanvraagOms = "AANVRAAGOMS";
        public const string AanvraagStatus = "AANVRAAGSTATUS";
        /// <summary>
        /// Compound tokens are plain concatenations with no separator: AanvraagUzk is "AANVRAAG" +
        /// "UZK", and AanvraagUzkStap extends that again, so a StartsWith(Aanvraag) test would also
        /// accept every longer Aanvraag token.
        /// </summary>
        public const string AanvraagUzk = "AANVRAAGUZK";
        public const string AanvraagUzkStap = "AANVRAAGUZKSTAP";
        public const string AbsentType = "ABSENTTYPE";
        public const string Accom = "ACCOM";
        public const string AccomHuur = "ACCOMHUUR";
        public const string AccomNiveau = "ACCOMNIVEAU";
        public const string AccomOpmerk = "ACCOMOPMERK";
        public const string AccomTariefTermijn = "ACCOMTARIEFTERMIJN";
        public const string AccomVerhuur = "ACCOMVERHUUR";
        public const string Actie = "ACTIE";
        public const string ActieCat = "ACTIECAT";
        public const string Adm = "ADM";
        public const string Auto = "AUTO";
        public const string AutoSchade = "AUTOSCHADE";
        public const string AutoKosten = "AUTOKOSTEN";
        public const string AutoKostenSoort = "AUTOKOSTENSOORT";
        public const string AutoOpmerk = "AUTOOPMERK";
        public const string AutoStand = "AUTOSTAND";
        public const string AutoTariefTermijn = "AUTOTARIEFTERMIJN";
        public const string AutoVerhuur = "AUTOVERHUUR";
        public const string BankGiro = "BANKGIRO";
        public const string Bemiddel = "BEMIDDEL";
        public const string BemiddelOpmerk = "BEMIDDELOPMERK";
        public const string Beschikbaar = "BESCHIKBAAR";
        public const string Branche = "BRANCHE";
        public const string Btw = "BTW";
        public const string Bureau = "BUREAU";
        public const string Bv = "BV";
        public const string Cao = "CAO";
        /// <summary>
        /// Word order is part of the value: CertiKlant is "CERTIKLANT" while KlantCerti is
        /// "KLANTCERTI", and the two never compare equal.
        /// </summary>
        public const string Certi = "CERTI";
        public const string CertiKlant = "CERTIKLANT";
        public const string CertiUzb = "CERTIUZB";
        public const string CommStatus = "COMMSTATUS";
        public const string ContactSoort = "CONTACTSOORT";
        /// <summary>
        /// CheckDate and CheckDateType sit after ContactSoort, so the list is only roughly
        /// alphabetical; search for a name before adding one, since two constants with the same
        /// text would compile without complaint.
        /// </summary>
        public const string CheckDate = "CHECKDATE";
        public const string CheckDateType = "CHECKDATETYPE";
        public const string DossierLoc = "DOSSIERLOC";
        public const string EnergieLev = "ENERGIELEV";
        public const string Eval = "EVAL";
        public const string EvalType = "EVALTYPE";
        public const string EvalTypeGroep = "EVALTYPEGROEP";
        public const string EvalTypeOptie = "EVALTYPEOPTIE";
        public const string Fiets = "FIETS";
        public const string Filiaal = "FILIAAL";
        public const string FolderLink = "FOLDERLINK";
        public const string Functie = "FUNCTIE";
        public const string FunctieGroep = "FUNCTIEGROEP";
        public const string Goed = "GOED";
        public const string GoedLoc = "GOEDLOC";
        public const string GoedSoort = "GOEDSOORT";
        public const string Inschrijfreden = "INSCHRIJFREDEN";
        public const string ImportFiles = "IMPORTFILES";
        public const string ImportKlant = "IMPORTKLANT";
        public const string ImportUzk = "IMPORTUZK";
        public const string Kenmerk = "KENMERK";
        public const string Klant = "KLANT";
        public const string KlantCao = "KLANTCAO";
        public const string KlantCerti = "KLANTCERTI";
        public const string KlantContact = "KLANTCONTACT";
        public const string KlantFunctie = "KLANTFUNCTIE";
        public const string KlantGroepFin = "KLANTGROEPFIN";
        public const string KlantNiveau = "KLANTNIVEAU";
        public const string KlantPersoon = "KLANTPERSOON";
        public const string KlantVia = "KLANTVIA";
        public const string Land = "LAND";
        public const string LoonComp = "LOONCOMP";
        public const string Natio = "NATIO";
        public const string Opleid = "OPLEID";
        public const string Plaatsing = "PLAATSING";
        public const string PlaatsingEval = "PLAATSINGEVAL";
        public const string PlaatsingWeek = "PLAATSINGWEEK";
        /// <summary>
        /// Abbreviated parts are written in capitals without markers, so QrDocInfo becomes
        /// "QRDOCINFO" and RelatedDb becomes "RELATEDDB", and the word boundaries cannot be read
        /// back from the value.
        /// </summary>
        public const string QrDocInfo = "QRDOCINFO";
        public const string RelatedDb = "RELATEDDB";
        public const string Sms = "SMS";
        public const string ScanManFiles = "SCANMANFILES";
        public const string SignRequest = "SIGNREQUEST";
        public const string Taal = "TAAL";
        public const string Uitleen = "UITLEEN";
        public const string UitleenBlokReden = "UITLEENBLOKREDEN";
        public const string UitleenCertiUzb = "UITLEENCERTIUZB";
        public const string UitleenGroep = "UITLEENGROEP";
        public const string UitleenTarief = "UITLEENTARIEF";
        public const string User = "USER";
        public const string UserLevel = "USERLEVEL";
        public const string Uzk = "UZK";
        /// <summary>
        /// UzkCert and UzkCerti differ by one trailing letter, "UZKCERT" against "UZKCERTI"; they
        /// are separate tokens, and a StartsWith(UzkCert) test would match both.
        /// </summary>
        public const string UzkCert = "UZKCERT";
        public const string UzkCerti = "UZKCERTI";
        public const string UzkExportProfile = "UZKEXPORTPROFILE";
        public const string UzkFunctie = "UZKFUNCTIE";
        public const string UzkGoed = "UZKGOED";
        /// <summary>
        /// UzkAbsent through UzkOpmerk continue the Uzk group after UzkGoed rather than in sorted
        /// position; entries sharing a prefix stay together even where their order is not
        /// alphabetical.
        /// </summary>
        public const string UzkAbsent = "UZKABSENT";
        public const string UzkAccom = "UZKACCOM";
        public const string UzkAuto = "UZKAUTO";
        public const string UzkFiets = "UZKFIETS";
        public const string UzkErvaring = "UZKERVARING";
        public const string UzkNiveau = "UZKNIVEAU";
        public const string UzkOpleid = "UZKOPLEID";
        public const string UzkOpmerk = "UZKOPMERK";
        public const string VoorstelStatus = "VOORSTELSTATUS";
        public const string Verloop = "VERLOOP";
        public const string WaterLev = "WATERLEV";
        public const string Webform = "WEBFORM";
        public const string Werktijd = "WERKTIJD";
        /// <summary>
        /// A new constant keeps the pattern the other members follow when its value is its name in
        /// capitals, as ZorgVerz is "ZORGVERZ".
        /// </summary>
        public const string ZorgVerz = "ZORGVERZ";
    }
}
