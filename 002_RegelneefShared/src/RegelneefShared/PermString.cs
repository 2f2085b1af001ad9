/*
 * Collects permission keys as public string constants. Every value except EMPTY is spelled exactly
 * like its constant's name, so a mistyped key name fails at compile time instead of at run time.
 * The keys fall into groups by form: FORM keys, keys ending in MAP, RA_ keys by action and area,
 * RC_ keys, and a few single keys such as EXCEL, EXPORT, GRIDCOPY and LOONCOMP. The class has no
 * state and no methods; it only holds names.
 */
namespace RegelneefShared
{
    public class PermString
    {
        /// <summary>
        /// AANVRAAGPUB and FORMAANVRAAGOMS come before the mostly alphabetical run that follows.
        /// Look up a key by name rather than by its position when adding or checking one.
        /// </summary>
        public const string AANVRAAGPUB = "AANVRAAGPUB";
        public const string FORMAANVRAAGOMS = "FORMAANVRAAGOMS";
        /// <summary>
        /// The nine areas that have a MAP key are ACCOM, AUTO, BEMIDDEL, CAO, FILIAAL, GOED, KLANT,
        /// UITLEEN and UZK. These are the same nine areas that have an RA_ block further down;
        /// GOEDMAP, KLANTMAP, UITLEENMAP and UZKMAP appear later in the list.
        /// </summary>
        public const string ACCOMMAP = "ACCOMMAP";
        public const string AUTOMAP = "AUTOMAP";
        public const string BEMIDDELMAP = "BEMIDDELMAP";
        /// <summary>
        /// DESIGNREPORTS sits among the MAP keys but does not end in MAP. MAINTREPORTS, further
        /// down, is the only other key ending in REPORTS.
        /// </summary>
        public const string DESIGNREPORTS = "DESIGNREPORTS";
        public const string CAOMAP = "CAOMAP";
        public const string FILIAALMAP = "FILIAALMAP";
        /// <summary>
        /// EMPTY is the only key whose value differs from its name. Its value is the empty string,
        /// so a comparison against EMPTY matches a blank string, not the text "EMPTY".
        /// </summary>
        public const string EMPTY = "";
        public const string EXCEL = "EXCEL";
        public const string EXPORT = "EXPORT";
        /// <summary>
        /// FORMAANVR is a prefix of FORMAANVRAAGOMS, FORMAANVRAAGOPMERKSOORT and
        /// FORMAANVRAAGSTATUS. Many other keys are prefixes of longer ones too, such as FORMACCOM,
        /// FORMUZK and FORMSTAT. A check that uses StartsWith or Contains instead of comparing
        /// whole strings would match the wrong keys.
        /// </summary>
        public const string FORMAANVR = "FORMAANVR";
        public const string FORMAANVRAAGOPMERKSOORT = "FORMAANVRAAGOPMERKSOORT";
        public const string FORMAANVRAAGSTATUS = "FORMAANVRAAGSTATUS";
        public const string FORMABSENTTYPE = "FORMABSENTTYPE";
        public const string FORMACCOM = "FORMACCOM";
        public const string FORMACCOMNIVEAU = "FORMACCOMNIVEAU";
        public const string FORMACCOMVERHUUR = "FORMACCOMVERHUUR";
        public const string FORMACTIECAT = "FORMACTIECAT";
        public const string FORMALGACTIE = "FORMALGACTIE";
        public const string FORMAUTO = "FORMAUTO";
        public const string FORMAUTOKOSTENSOORT = "FORMAUTOKOSTENSOORT";
        public const string FORMAUTOVERHUUR = "FORMAUTOVERHUUR";
        public const string FORMBANKGIRO = "FORMBANKGIRO";
        public const string FORMBEMIDDEL = "FORMBEMIDDEL";
        public const string FORMBESCHIKBAAR = "FORMBESCHIKBAAR";
        public const string FORMBRANCHE = "FORMBRANCHE";
        public const string FORMBTW = "FORMBTW";
        public const string FORMBV = "FORMBV";
        public const string FORMBUREAU = "FORMBUREAU";
        public const string FORMCAO = "FORMCAO";
        public const string FORMCERTI = "FORMCERTI";
        public const string FORMCERTIKLANT = "FORMCERTIKLANT";
        public const string FORMCERTIUZB = "FORMCERTIUZB";
        /// <summary>
        /// FORMCHECKDATETYPE, FORMCHECKDATETYPEACCOM and FORMCHECKDATETYPEAUTO are three distinct
        /// strings. Holding the base key does not match either variant in a whole-string
        /// comparison.
        /// </summary>
        public const string FORMCHECKDATETYPE = "FORMCHECKDATETYPE";
        public const string FORMCHECKDATETYPEACCOM = "FORMCHECKDATETYPEACCOM";
        public const string FORMCHECKDATETYPEAUTO = "FORMCHECKDATETYPEAUTO";
        public const string FORMCOMMSTATUS = "FORMCOMMSTATUS";
        public const string FORMCONTACT = "FORMCONTACT";
        public const string FORMCONTACTSOORT = "FORMCONTACTSOORT";
        public const string FORMDOSSIERLOC = "FORMDOSSIERLOC";
        public const string FORMENERGIELEV = "FORMENERGIELEV";
        public const string FORMEVAL = "FORMEVAL";
        public const string FORMEVALTYPE = "FORMEVALTYPE";
        public const string FORMEVALTYPEGROEP = "FORMEVALTYPEGROEP";
        public const string FORMFIETS = "FORMFIETS";
        public const string FORMFILIAAL = "FORMFILIAAL";
        public const string FORMFINADMIN = "FORMFINADMIN";
        public const string FORMFUNCTIE = "FORMFUNCTIE";
        public const string FORMFUNCTIEGROEP = "FORMFUNCTIEGROEP";
        public const string FORMGOED = "FORMGOED";
        public const string FORMGOEDSOORT = "FORMGOEDSOORT";
        public const string FORMGOEDLOC = "FORMGOEDLOC";
        /// <summary>
        /// The four FORMIMPORT keys, for KLANT, UREN, UZK and PLAATSINGCHANGE, are separate strings
        /// with no shared parent key.
        /// </summary>
        public const string FORMIMPORTKLANT = "FORMIMPORTKLANT";
        public const string FORMIMPORTUREN = "FORMIMPORTUREN";
        public const string FORMIMPORTUZK = "FORMIMPORTUZK";
        public const string FORMIMPORTPLAATSINGCHANGE = "FORMIMPORTPLAATSINGCHANGE";
        public const string FORMKENMERK = "FORMKENMERK";
        public const string FORMKLANT = "FORMKLANT";
        public const string FORMKLANTCERTI = "FORMKLANTCERTI";
        public const string FORMKLANTCONTACT = "FORMKLANTCONTACT";
        public const string FORMKLANTGROEPFIN = "FORMKLANTGROEPFIN";
        public const string FORMKLANTNIVEAU = "FORMKLANTNIVEAU";
        public const string FORMKLANTTAR = "FORMKLANTTAR";
        public const string FORMKLANTVIA = "FORMKLANTVIA";
        public const string FORMLAND = "FORMLAND";
        public const string FORMLOG = "FORMLOG";
        public const string FORMMANDAGENUITLEEN = "FORMMANDAGENUITLEEN";
        public const string FORMMANDAGENBEMIDDEL = "FORMMANDAGENBEMIDDEL";
        public const string FORMNATIO = "FORMNATIO";
        public const string FORMOPLEID = "FORMOPLEID";
        public const string FORMPLAATSINGEVAL = "FORMPLAATSINGEVAL";
        public const string FORMPLAATSINGWEEK = "FORMPLAATSINGWEEK";
        /// <summary>
        /// The three FORMPLANBORD keys differ only in their ACCOM, AUTO or UZK suffix.
        /// FORMPLANLIJST below has a base key plus ABSENT, BL and VS variants.
        /// </summary>
        public const string FORMPLANBORDACCOM = "FORMPLANBORDACCOM";
        public const string FORMPLANBORDAUTO = "FORMPLANBORDAUTO";
        public const string FORMPLANBORDUZK = "FORMPLANBORDUZK";
        public const string FORMPLANLIJST = "FORMPLANLIJST";
        public const string FORMPLANLIJSTABSENT = "FORMPLANLIJSTABSENT";
        public const string FORMPLANLIJSTBL = "FORMPLANLIJSTBL";
        public const string FORMPLANLIJSTVS = "FORMPLANLIJSTVS";
        public const string FORMQRDOCINFO = "FORMQRDOCINFO";
        public const string FORMREP = "FORMREP";
        public const string FORMRPTACCOMGEBRUIK = "FORMRPTACCOMGEBRUIK";
        public const string FORMRPTFIETSGEBRUIK = "FORMRPTFIETSGEBRUIK";
        public const string FORMSCANMAN = "FORMSCANMAN";
        public const string FORMSETTINGS = "FORMSETTINGS";
        public const string FORMSIGNREQUEST = "FORMSIGNREQUEST";
        public const string FORMSKIN = "FORMSKIN";
        /// <summary>
        /// FORMSMS is a base key with ARCHIEF and REPORT variants, and each is compared on its own.
        /// </summary>
        public const string FORMSMS = "FORMSMS";
        public const string FORMSMSARCHIEF = "FORMSMSARCHIEF";
        public const string FORMSMSREPORT = "FORMSMSREPORT";
        public const string FORMSQL = "FORMSQL";
        public const string FORMSTAT = "FORMSTAT";
        /// <summary>
        /// FORMSTAT and FORMSTATISTIEK are two different keys, even though one is a prefix of the
        /// other.
        /// </summary>
        public const string FORMSTATISTIEK = "FORMSTATISTIEK";
        public const string FORMTAAL = "FORMTAAL";
        public const string FORMUITLEEN = "FORMUITLEEN";
        public const string FORMUITLEENBLOKREDEN = "FORMUITLEENBLOKREDEN";
        public const string FORMUITLEENGROEP = "FORMUITLEENGROEP";
        public const string FORMUITLEENTAR = "FORMUITLEENTAR";
        public const string FORMUPDATE = "FORMUPDATE";
        public const string FORMURENBRIEF = "FORMURENBRIEF";
        public const string FORMUSERLEVEL = "FORMUSERLEVEL";
        public const string FORMUSERS = "FORMUSERS";
        public const string FORMUZK = "FORMUZK";
        public const string FORMUZKABSENT = "FORMUZKABSENT";
        public const string FORMUZKACCOM = "FORMUZKACCOM";
        /// <summary>
        /// FORMUZKAUTO_BS and FORMUZKAUTO_MR are the only FORM keys that contain an underscore, so
        /// code that builds FORM keys by joining plain words will not produce them.
        /// </summary>
        public const string FORMUZKAUTO_BS = "FORMUZKAUTO_BS";
        public const string FORMUZKAUTO_MR = "FORMUZKAUTO_MR";
        public const string FORMUZKEXPORTPROFILE = "FORMUZKEXPORTPROFILE";
        public const string FORMUZKFIETS = "FORMUZKFIETS";
        public const string FORMUZKGOED = "FORMUZKGOED";
        public const string FORMUZKINSCHECKED = "FORMUZKINSCHECKED";
        public const string FORMUZKNIVEAU = "FORMUZKNIVEAU";
        public const string FORMUZKOPMERK = "FORMUZKOPMERK";
        public const string FORMUZKPLAATSING = "FORMUZKPLAATSING";
        public const string FORMVERLOOP = "FORMVERLOOP";
        public const string FORMVERLOOPNOTI = "FORMVERLOOPNOTI";
        public const string FORMVOORSTELSTATUS = "FORMVOORSTELSTATUS";
        public const string FORMWATERLEV = "FORMWATERLEV";
        public const string FORMWERKTIJD = "FORMWERKTIJD";
        public const string FORMZORGVERZ = "FORMZORGVERZ";
        /// <summary>
        /// After the FORM block come the remaining single keys, including the GOED, KLANT, UITLEEN
        /// and UZK MAP keys.
        /// </summary>
        public const string GOEDMAP = "GOEDMAP";
        public const string GRIDCOPY = "GRIDCOPY";
        public const string INSCHRIJFREDEN = "INSCHRIJFREDEN";
        public const string KLANTMAP = "KLANTMAP";
        public const string LOONCOMP = "LOONCOMP";
        public const string MAINTREPORTS = "MAINTREPORTS";
        public const string PLAATSINGLOONCOMP = "PLAATSINGLOONCOMP";
        public const string PLAATSINGPERC = "PLAATSINGPERC";
        public const string REPORTAUTOGEBRUIK = "REPORTAUTOGEBRUIK";
        public const string UITLEENMAP = "UITLEENMAP";
        public const string UZKMAP = "UZKMAP";
        /// <summary>
        /// The RA_ keys come in blocks of five per area, always in the order DOC, FOLDER, DOCMOVE,
        /// FOLDERMOVE, BIN. There are nine areas and 45 keys: UZK, KLANT, AUTO, ACCOM, BEMIDDEL,
        /// UITLEEN, GOED, CAO and FILIAAL. A key for one area never matches another area's key, so
        /// each area's rights are listed separately.
        /// </summary>
        public const string RA_DOC_UZK = "RA_DOC_UZK";
        public const string RA_FOLDER_UZK = "RA_FOLDER_UZK";
        public const string RA_DOCMOVE_UZK = "RA_DOCMOVE_UZK";
        public const string RA_FOLDERMOVE_UZK = "RA_FOLDERMOVE_UZK";
        public const string RA_BIN_UZK = "RA_BIN_UZK";
        public const string RA_DOC_KLANT = "RA_DOC_KLANT";
        public const string RA_FOLDER_KLANT = "RA_FOLDER_KLANT";
        public const string RA_DOCMOVE_KLANT = "RA_DOCMOVE_KLANT";
        public const string RA_FOLDERMOVE_KLANT = "RA_FOLDERMOVE_KLANT";
        public const string RA_BIN_KLANT = "RA_BIN_KLANT";
        public const string RA_DOC_AUTO = "RA_DOC_AUTO";
        public const string RA_FOLDER_AUTO = "RA_FOLDER_AUTO";
        public const string RA_DOCMOVE_AUTO = "RA_DOCMOVE_AUTO";
        public const string RA_FOLDERMOVE_AUTO = "RA_FOLDERMOVE_AUTO";
        public const string RA_BIN_AUTO = "RA_BIN_AUTO";
        public const string RA_DOC_ACCOM = "RA_DOC_ACCOM";
        public const string RA_FOLDER_ACCOM = "RA_FOLDER_ACCOM";
        public const string RA_DOCMOVE_ACCOM = "RA_DOCMOVE_ACCOM";
        public const string RA_FOLDERMOVE_ACCOM = "RA_FOLDERMOVE_ACCOM";
        public const string RA_BIN_ACCOM = "RA_BIN_ACCOM";
        public const string RA_DOC_BEMIDDEL = "RA_DOC_BEMIDDEL";
        public const string RA_FOLDER_BEMIDDEL = "RA_FOLDER_BEMIDDEL";
        public const string RA_DOCMOVE_BEMIDDEL = "RA_DOCMOVE_BEMIDDEL";
        public const string RA_FOLDERMOVE_BEMIDDEL = "RA_FOLDERMOVE_BEMIDDEL";
        public const string RA_BIN_BEMIDDEL = "RA_BIN_BEMIDDEL";
        public const string RA_DOC_UITLEEN = "RA_DOC_UITLEEN";
        public const string RA_FOLDER_UITLEEN = "RA_FOLDER_UITLEEN";
        public const string RA_DOCMOVE_UITLEEN = "RA_DOCMOVE_UITLEEN";
        public const string RA_FOLDERMOVE_UITLEEN = "RA_FOLDERMOVE_UITLEEN";
        public const string RA_BIN_UITLEEN = "RA_BIN_UITLEEN";
        public const string RA_DOC_GOED = "RA_DOC_GOED";
        public const string RA_FOLDER_GOED = "RA_FOLDER_GOED";
        public const string RA_DOCMOVE_GOED = "RA_DOCMOVE_GOED";
        public const string RA_FOLDERMOVE_GOED = "RA_FOLDERMOVE_GOED";
        public const string RA_BIN_GOED = "RA_BIN_GOED";
        public const string RA_DOC_CAO = "RA_DOC_CAO";
        public const string RA_FOLDER_CAO = "RA_FOLDER_CAO";
        public const string RA_DOCMOVE_CAO = "RA_DOCMOVE_CAO";
        public const string RA_FOLDERMOVE_CAO = "RA_FOLDERMOVE_CAO";
        public const string RA_BIN_CAO = "RA_BIN_CAO";
        public const string RA_DOC_FILIAAL = "RA_DOC_FILIAAL";
        public const string RA_FOLDER_FILIAAL = "RA_FOLDER_FILIAAL";
        public const string RA_DOCMOVE_FILIAAL = "RA_DOCMOVE_FILIAAL";
        public const string RA_FOLDERMOVE_FILIAAL = "RA_FOLDERMOVE_FILIAAL";
        public const string RA_BIN_FILIAAL = "RA_BIN_FILIAAL";
        /// <summary>
        /// The RC_ group holds RC_ENABLED plus INSERT and DELETE keys under UB and SEND and HANDLE
        /// keys under MSG.
        /// </summary>
        public const string RC_ENABLED = "RC_ENABLED";
        public const string RC_UB_INSERT = "RC_UB_INSERT";
        public const string RC_UB_DELETE = "RC_UB_DELETE";
        public const string RC_MSG_SEND = "RC_MSG_SEND";
        public const string RC_MSG_HANDLE = "RC_MSG_HANDLE";
        /// <summary>
        /// APP_ALLOWSD and WAB_ENABLED belong to none of the prefix groups above.
        /// </summary>
        public const string APP_ALLOWSD = "APP_ALLOWSD";
        public const string WAB_ENABLED = "WAB_ENABLED";
    }
}
