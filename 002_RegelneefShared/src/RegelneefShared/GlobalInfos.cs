/*
 * Collects shared enums and string constants that have no behaviour of their own. Several enums
 * give extra names to the same values, so Enum.Parse accepts any alias, while Enum.ToString on
 * such a value may return any of the names that share it. Code that compares or stores these
 * values by number does not depend on which alias was written.
 */
using PropertyChanged;
using SoltaZa;

namespace RegelneefShared
{
    public enum FolderSpecialEnum
    {
        ImportFilesUzk = 1,
    }

    public static class HubConstants
    {
        /// <summary>
        /// Each constant's value equals its own name.
        /// </summary>
        public const string ImportFilesNotify = "ImportFilesNotify";
        public const string ActieRefreshNotify = "ActieRefreshNotify";
        public const string MessageNotify = "MessageNotify";
        public const string MessagesHandledNotify = "MessagesHandledNotify";
        public const string WabTemplateNotify = "WabTemplateNotify";
        public const string WabMessageNotify = "WabMessageNotify";
    }

    public enum AppBaseRep
    {
        /// <summary>
        /// Values run from 0 to 32 with no gaps; casting an int outside that range still compiles
        /// and gives an unnamed value.
        /// </summary>
        Custom = 0,
        PlanlijstUzk = 1,
        PlanlijstAuto = 2,
        PlanlijstAccom = 3,
        PlanlijstFiets = 4,
        Uzk = 5,
        Klant = 6,
        Functie = 7,
        Aanvraag = 8,
        Signalering = 9,
        PlanlijstAbsent = 10,
        Auto = 11,
        Accom = 12,
        PlanlijstGoed = 13,
        Voorstel = 14,
        Contact = 15,
        PlanbordAccom = 16,
        PlanbordAccomUzk = 17,
        PlanbordUzk = 18,
        PlanbordUzkPlaatsing = 19,
        PlanbordAuto = 20,
        PlanbordAutoUzk = 21,
        WeekPlanlijst = 22,
        Evaluatie = 23,
        Werkbrieven = 24,
        PlanlijstUzkDag = 25,
        PlanlijstUzkWerkbrief = 26,
        Acties = 27,
        KlantAndPersoon = 28,
        ConnectInbox = 29,
        PlanningOverview = 30,
        Uitleen = 31,
        WabInbox = 32,
    }

    public enum AuthStatus
    {
        /// <summary>
        /// No explicit numbers are given, so these three are 0, 1 and 2; the aliases below reuse
        /// them, e.g. Actief equals LoggedIn equals 2.
        /// </summary>
        NotLoggedIn,
        LoggingIn,
        LoggedIn,
        NotAuthenticated = NotLoggedIn, SecretAuthenticating = LoggingIn, SecretAuthenticated = LoggedIn,
        Geen = NotLoggedIn, Bezig = LoggingIn, Actief = LoggedIn
    }

    public enum ActieTypeEnum
    {
        KlantContact = 1,
        UzkOpmerk = 2,
        Alg = 3,
        AccomOpmerk = 4,
        AutoOpmerk = 5,
        AanvraagOpmerk = 6,
        BemiddelOpmerk = 7,
        Uzk = 8,
        Klant = 9,
        Accom = 10,
        Auto = 11,
        Aanvraag = 12,
        Bemiddel = 13,
        /// <summary>
        /// Every alias maps onto one of the thirteen values 1 to 13 above.
        /// </summary>
        ALGEMEEN = Alg, Overig = Alg,
        ALGEMEEN_KLANT = KlantContact, KlantActies = KlantContact,
        ALGEMEEN_ZZP = UzkOpmerk, UitzendKrActies = UzkOpmerk,
        ALGEMEEN_ACCOM = AccomOpmerk, AccomActies = AccomOpmerk,
        ALGEMEEN_AUTO = AutoOpmerk, AutosActies = AutoOpmerk,
        ALGEMEEN_AANVRAAG = AanvraagOpmerk, AanvraagOpmerking = AanvraagOpmerk, AanvrActies = AanvraagOpmerk,
        ALGEMEEN_BEMIDDEL = BemiddelOpmerk, BemiddelActies = BemiddelOpmerk,
        ZZP = Uzk, Uitzendkr = Uzk,
        KLANT = Klant, Klanten = Klant,
        ACCOM = Accom, Accommodatie = Accom, Accommodaties = Accom,
        AUTO = Auto, Autos = Auto,
        AANVRAAG = Aanvraag, Aanvragen = Aanvraag,
        BEMIDDEL = Bemiddel, Bemiddelaar = Bemiddel, Bemiddelingen = Bemiddel,
    }

    public enum ActieRechten
    {
        Onbekend = 0,
        EigenFiliaalPlus = 3,
        Alles = 4,
        /// <summary>
        /// Only 0, 3 and 4 are named; Bedrijf equals Alles, while Filiaal and EigenFiliaal both
        /// equal 3.
        /// </summary>
        Bedrijf = Alles, Filiaal = EigenFiliaalPlus, EigenFiliaal = EigenFiliaalPlus,
    }
}
