/*
 * Holds one record of settings values as a flat set of properties, each backed by a private field,
 * for other code to read, bind to and persist. Every setter compares the incoming value with the
 * stored one. If they match it returns without doing anything; otherwise it stores the value and
 * calls OnPropertyChanged, inherited from ObservableObject, so notifications come only from real
 * changes. The constructor routes empty strings through twenty of the string setters, and every
 * other field keeps its language default. Data-annotation attributes on several properties
 * describe a key and maximum lengths for code that reads them, while the setters themselves
 * perform no validation.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    /// <summary>
    /// Derives from ObservableObject to get OnPropertyChanged. Apart from the constructor, the
    /// class adds only property accessors, so all its behaviour lives in the uniform compare, store
    /// and notify setters below.
    /// </summary>
    public class SettingsModel : ObservableObject
    {
        /// <summary>
        /// Fields are written only inside their own property setters, never directly by the
        /// constructor. This keeps every change on the path that checks equality and raises a
        /// notification.
        /// </summary>
        private int _se_id;
        /// <summary>
        /// String fields start as null. The constructor replaces most of them with empty strings
        /// through their setters, but _se_DatabaseName and _se_filiaalbasepath are not among them
        /// and stay null until assigned.
        /// </summary>
        private string _se_klantcode;
        private string _se_email;
        private string _se_smtp;
        /// <summary>
        /// Bool fields start false and int fields start 0, and the constructor leaves every one of
        /// them at that default. A fresh instance therefore reports false or 0 for each flag and
        /// number until something assigns it.
        /// </summary>
        private bool _se_planlijstfiliaalklant;
        private bool _se_isnbbu;
        private bool _se_filtereigenfiliaal;
        private bool _se_planlijstfiliaalklantpluseigen;
        private bool _se_useklantmap;
        private string _se_klantbasepath;
        private bool _se_useuzkmap;
        private string _se_uzkbasepath;
        private string _se_proxyserver;
        private int _se_proxyport;
        private string _se_proxyuser;
        private string _se_proxypw;
        private string _se_proxydomain;
        private int _se_plaatsinglocmaanden;
        private int _se_plaatsingloclimit;
        private bool _se_selectincludesuitleen;
        private bool _se_exportbankgiro;
        private bool _se_ervaringfuncalleentabel;
        private bool _se_hidetabopleid;
        private bool _se_plcopy_periode;
        private bool _se_plcopy_brutoloon;
        private bool _se_plcopy_toeslagloon;
        private bool _se_plcopy_kostprijs;
        private bool _se_plcopy_fee;
        private bool _se_plcopy_bemiddelaar;
        private bool _se_plcopy_uitlener;
        private bool _se_plcopy_nettoverg;
        private bool _se_plclickuzk;
        private bool _se_plcopy_showdialog;
        private bool _se_selectexcludesslapend;
        private bool _se_selectexcludesblok;
        private int _se_uzkactivecolor;
        private int _se_uzkpassivecolor;
        private int _se_actierechten_maken;
        private int _se_actierechten_lezen;
        private bool _se_uzkopmerksinglerow;
        private bool _se_placcomclickuzk;
        private int _se_signmaanden;
        private bool _se_hefkortinglb;
        private string _se_uzkeigenschaptemplate;
        private bool _se_plcopy_bv;
        private string _se_freepackexportpath;
        private string _se_freepackimportpath;
        private bool _se_genpersnr;
        private int _se_signmaandenpre;
        private bool _se_gendebnr;
        private bool _se_useautomap;
        private bool _se_useaccommap;
        private string _se_autobasepath;
        private string _se_accombasepath;
        private bool _se_allowtexteditspinning;
        private bool _se_sqllogenabled;
        private string _se_uzkniveauidlist;
        private string _se_uzkniveaudesc;
        private bool _se_wrbeditza;
        private bool _se_wrbeditzo;
        private bool _se_edmcheck;
        private bool _se_wgainhouding;
        private bool _se_useuitleenmap;
        private string _se_uitleenbasepath;
        private bool _se_autofiliaal;
        private bool _se_signalleenactief;
        private bool _se_signslapend;
        private int _se_boekjaar;
        private bool _se_verlofregistratie;
        private bool _se_selectexcludesabsent;
        private bool _se_plcopy_perc;
        private bool _se_exportscholier;
        private bool _se_klantincludeprospect;
        private bool _se_plautoclickuzk;
        /// <summary>
        /// The constructor does not assign this field, so it starts as default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _se_plannentot;
        private bool _se_uzkopmerkexclsms;
        private bool _se_plabsentclickuzk;
        private int _se_persnrcheck;
        private bool _se_weekplanlijstmetweekend;
        private bool _se_werkbriefopplanlijst;
        private bool _se_plcopy_looncomp;
        private bool _se_signalleenopenstaand;
        private int _se_smtpport;
        private bool _se_uzkexportpersnrverplichtfp;
        private bool _se_usegoedmap;
        private string _se_goedbasepath;
        private bool _se_facturatieverschilregistratie;
        private bool _se_plaatsingperdag;
        private bool _se_aanvraagopplanbord;
        private bool _se_plvinclinactiefvoorstel;
        private bool _se_plvinclinactiefaanvraag;
        private bool _se_plvlaatstestatus;
        private bool _se_dpmettijden;
        private bool _se_dpmeturen;
        private bool _se_dpelkedag;
        private bool _se_plautocheck;
        private bool _se_placcomcheck;
        private bool _se_dpbasisma;
        private bool _se_dpbasisdi;
        private bool _se_dpbasiswo;
        private bool _se_dpbasisdo;
        private bool _se_dpbasisvr;
        private bool _se_dpbasisza;
        private bool _se_dpbasiszo;
        private bool _se_plcopy_dagbasis;
        private int _se_filecollapsethreshold;
        private bool _se_planlijstviadagplanning;
        private bool _se_selectbeschikbaar;
        private bool _se_filecollapseexceptmain;
        private bool _se_uzkbesperdag;
        private bool _se_usebemiddelmap;
        private string _se_bemiddelbasepath;
        private bool _se_klantenstartleeg;
        private bool _se_plaatsenmetuzkfunctie;
        private int _se_klanttype;
        private int _se_telephonysystem;
        private bool _se_biglayoutdata;
        private int _se_bewaartermijninschijver;
        private bool _se_regelneefarchief;
        private int _se_qrsize;
        private bool _se_fpexportuzkafw;
        private bool _se_actieIndividueel;
        private bool _se_KlantFunctieAuto;
        private string _se_DatabaseName;
        private bool _se_2FA;
        private string _se_caobasepath;
        private bool _se_usecaomap;
        private string _se_filiaalbasepath;
        private bool _se_usefiliaalmap;
        private int _se_actieAlertSeconds;
        private bool _se_regelconnect;
        private bool _se_RegelTransport;
        private bool _se_AllowSensData;
        private int _se_LayoutLang;
        private bool _se_ApiAanvragen;
        private bool _se_ApiImportFiles;
        private bool _se_ApiEnabled;
        private bool _se_parseCv;
        private bool _se_fpLoonSpecEmail;
        /// <summary>
        /// This is the only field declared with a nullable value type. It starts null rather than
        /// 0, so null and 0 are distinct states for this setting.
        /// </summary>
        private int? _se_uzkResBetaling;

        /// <summary>
        /// Assigns "" through the public setters rather than the fields. Each assignment passes the
        /// equality guard, because null differs from "" under ordinal comparison, so
        /// OnPropertyChanged runs once for each of the twenty properties during construction.
        /// </summary>
        public SettingsModel()
        {
            // The order of these assignments has no effect on the result, because each setter
            // reads and writes only its own field.
            se_klantcode = "";
            se_email = "";
            se_smtp = "";
            se_klantbasepath = "";
            se_uzkbasepath = "";
            se_proxyserver = "";
            se_proxyuser = "";
            se_proxypw = "";
            se_proxydomain = "";
            se_uzkeigenschaptemplate = "";
            se_freepackexportpath = "";
            se_freepackimportpath = "";
            se_autobasepath = "";
            se_accombasepath = "";
            se_uzkniveauidlist = "";
            se_uzkniveaudesc = "";
            se_uitleenbasepath = "";
            se_goedbasepath = "";
            se_bemiddelbasepath = "";
            // se_caobasepath is the last property set here. se_filiaalbasepath has the same
            // StringLength(200) but is not set, so on a new instance it reads null while
            // se_caobasepath reads "".
            se_caobasepath = "";
        }
    /// <summary>
    /// [Key] marks se_id as the identifying property for annotation-aware consumers, and
    /// [Editable(false)] flags it as not user-editable. Neither attribute blocks the setter, which
    /// uses the same guard as every other property.
    /// </summary>
    [Key]
    [Editable(false)]
    public int se_id { get => _se_id; set { if (_se_id == value) return; _se_id = value; OnPropertyChanged(); } }
    /// <summary>
    /// StringLength(20) is metadata only. The setter stores longer text unchanged, so the limit
    /// holds only where a validator or storage layer reads the attribute. Ordinal comparison goes
    /// char by char, so replacing "Abc" with "abc" counts as a change and notifies.
    /// </summary>
    [StringLength(20)]
    public string se_klantcode { get => _se_klantcode; set { if (string.Equals(_se_klantcode, value, StringComparison.Ordinal)) return; _se_klantcode = value; OnPropertyChanged(); } }
    /// <summary>
    /// Assigning null over the constructor's "" counts as a change, because string.Equals("", null,
    /// Ordinal) is false. Null is stored and a notification is raised.
    /// </summary>
    [StringLength(40)]
    public string se_email { get => _se_email; set { if (string.Equals(_se_email, value, StringComparison.Ordinal)) return; _se_email = value; OnPropertyChanged(); } }
    /// <summary>
    /// This string has a 50-character limit. The model keeps no link between it and the int
    /// se_smtpport further down, so changing one never updates or checks the other.
    /// </summary>
    [StringLength(50)]
    public string se_smtp { get => _se_smtp; set { if (string.Equals(_se_smtp, value, StringComparison.Ordinal)) return; _se_smtp = value; OnPropertyChanged(); } }
    /// <summary>
    /// Bool setters compare with ==, so only a flip from false to true or from true to false calls
    /// OnPropertyChanged. Re-assigning the current value is silent.
    /// </summary>
    public bool se_planlijstfiliaalklant { get => _se_planlijstfiliaalklant; set { if (_se_planlijstfiliaalklant == value) return; _se_planlijstfiliaalklant = value; OnPropertyChanged(); } }
    public bool se_isnbbu { get => _se_isnbbu; set { if (_se_isnbbu == value) return; _se_isnbbu = value; OnPropertyChanged(); } }
    public bool se_filtereigenfiliaal { get => _se_filtereigenfiliaal; set { if (_se_filtereigenfiliaal == value) return; _se_filtereigenfiliaal = value; OnPropertyChanged(); } }
    public bool se_planlijstfiliaalklantpluseigen { get => _se_planlijstfiliaalklantpluseigen; set { if (_se_planlijstfiliaalklantpluseigen == value) return; _se_planlijstfiliaalklantpluseigen = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_useklantmap and se_klantbasepath are separate properties with independent guards. Turning
    /// the flag on does not check or fill the path, which is "" on a new instance.
    /// </summary>
    public bool se_useklantmap { get => _se_useklantmap; set { if (_se_useklantmap == value) return; _se_useklantmap = value; OnPropertyChanged(); } }
    [StringLength(100)]
    public string se_klantbasepath { get => _se_klantbasepath; set { if (string.Equals(_se_klantbasepath, value, StringComparison.Ordinal)) return; _se_klantbasepath = value; OnPropertyChanged(); } }
    public bool se_useuzkmap { get => _se_useuzkmap; set { if (_se_useuzkmap == value) return; _se_useuzkmap = value; OnPropertyChanged(); } }
    [StringLength(100)]
    public string se_uzkbasepath { get => _se_uzkbasepath; set { if (string.Equals(_se_uzkbasepath, value, StringComparison.Ordinal)) return; _se_uzkbasepath = value; OnPropertyChanged(); } }
    /// <summary>
    /// The 30-character strings from here through se_proxydomain share the ordinal guard and start
    /// as "". se_proxyport, which sits among them, is an int that starts at 0.
    /// </summary>
    [StringLength(30)]
    public string se_proxyserver { get => _se_proxyserver; set { if (string.Equals(_se_proxyserver, value, StringComparison.Ordinal)) return; _se_proxyserver = value; OnPropertyChanged(); } }
    /// <summary>
    /// Int setters also compare with ==, and the model places no range on the value. Zero, negative
    /// numbers and anything up to int.MaxValue are stored as given.
    /// </summary>
    public int se_proxyport { get => _se_proxyport; set { if (_se_proxyport == value) return; _se_proxyport = value; OnPropertyChanged(); } }
    [StringLength(30)]
    public string se_proxyuser { get => _se_proxyuser; set { if (string.Equals(_se_proxyuser, value, StringComparison.Ordinal)) return; _se_proxyuser = value; OnPropertyChanged(); } }
    /// <summary>
    /// The value is kept as a plain string in the field and returned unchanged by the getter. The
    /// model neither masks nor transforms it.
    /// </summary>
    [StringLength(30)]
    public string se_proxypw { get => _se_proxypw; set { if (string.Equals(_se_proxypw, value, StringComparison.Ordinal)) return; _se_proxypw = value; OnPropertyChanged(); } }
    [StringLength(30)]
    public string se_proxydomain { get => _se_proxydomain; set { if (string.Equals(_se_proxydomain, value, StringComparison.Ordinal)) return; _se_proxydomain = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_plaatsinglocmaanden and se_plaatsingloclimit are plain ints with no cross-check between
    /// them. The second setter is written without spaces but behaves the same way.
    /// </summary>
    public int se_plaatsinglocmaanden { get => _se_plaatsinglocmaanden; set { if (_se_plaatsinglocmaanden == value) return; _se_plaatsinglocmaanden = value; OnPropertyChanged(); } }
    public int se_plaatsingloclimit { get => _se_plaatsingloclimit; set { if(_se_plaatsingloclimit == value) return; _se_plaatsingloclimit=value; OnPropertyChanged(); } }
    public bool se_selectincludesuitleen { get => _se_selectincludesuitleen; set { if (_se_selectincludesuitleen == value) return; _se_selectincludesuitleen = value; OnPropertyChanged(); } }
    public bool se_exportbankgiro { get => _se_exportbankgiro; set { if (_se_exportbankgiro == value) return; _se_exportbankgiro = value; OnPropertyChanged(); } }
    public bool se_ervaringfuncalleentabel { get => _se_ervaringfuncalleentabel; set { if (_se_ervaringfuncalleentabel == value) return; _se_ervaringfuncalleentabel = value; OnPropertyChanged(); } }
    public bool se_hidetabopleid { get => _se_hidetabopleid; set { if (_se_hidetabopleid == value) return; _se_hidetabopleid = value; OnPropertyChanged(); } }
    /// <summary>
    /// The se_plcopy_ flags from here through se_plcopy_showdialog each notify on their own. A
    /// caller setting three of them to true, where one is already true, triggers exactly two
    /// OnPropertyChanged calls.
    /// </summary>
    public bool se_plcopy_periode { get => _se_plcopy_periode; set { if (_se_plcopy_periode == value) return; _se_plcopy_periode = value; OnPropertyChanged(); } }
    public bool se_plcopy_brutoloon { get => _se_plcopy_brutoloon; set { if (_se_plcopy_brutoloon == value) return; _se_plcopy_brutoloon = value; OnPropertyChanged(); } }
    public bool se_plcopy_toeslagloon { get => _se_plcopy_toeslagloon; set { if (_se_plcopy_toeslagloon == value) return; _se_plcopy_toeslagloon = value; OnPropertyChanged(); } }
    public bool se_plcopy_kostprijs { get => _se_plcopy_kostprijs; set { if (_se_plcopy_kostprijs == value) return; _se_plcopy_kostprijs = value; OnPropertyChanged(); } }
    public bool se_plcopy_fee { get => _se_plcopy_fee; set { if (_se_plcopy_fee == value) return; _se_plcopy_fee = value; OnPropertyChanged(); } }
    public bool se_plcopy_bemiddelaar { get => _se_plcopy_bemiddelaar; set { if (_se_plcopy_bemiddelaar == value) return; _se_plcopy_bemiddelaar = value; OnPropertyChanged(); } }
    public bool se_plcopy_uitlener { get => _se_plcopy_uitlener; set { if (_se_plcopy_uitlener == value) return; _se_plcopy_uitlener = value; OnPropertyChanged(); } }
    public bool se_plcopy_nettoverg { get => _se_plcopy_nettoverg; set { if (_se_plcopy_nettoverg == value) return; _se_plcopy_nettoverg = value; OnPropertyChanged(); } }
    public bool se_plclickuzk { get => _se_plclickuzk; set { if (_se_plclickuzk == value) return; _se_plclickuzk = value; OnPropertyChanged(); } }
    public bool se_plcopy_showdialog { get => _se_plcopy_showdialog; set { if (_se_plcopy_showdialog == value) return; _se_plcopy_showdialog = value; OnPropertyChanged(); } }
    public bool se_selectexcludesslapend { get => _se_selectexcludesslapend; set { if (_se_selectexcludesslapend == value) return; _se_selectexcludesslapend = value; OnPropertyChanged(); } }
    public bool se_selectexcludesblok { get => _se_selectexcludesblok; set { if (_se_selectexcludesblok == value) return; _se_selectexcludesblok = value; OnPropertyChanged(); } }
    /// <summary>
    /// The color and rights values are ints stored exactly as assigned. The model attaches no
    /// meaning to particular numbers and does not validate them.
    /// </summary>
    public int se_uzkactivecolor { get => _se_uzkactivecolor; set { if (_se_uzkactivecolor == value) return; _se_uzkactivecolor = value; OnPropertyChanged(); } }
    public int se_uzkpassivecolor { get => _se_uzkpassivecolor; set { if (_se_uzkpassivecolor == value) return; _se_uzkpassivecolor = value; OnPropertyChanged(); } }
    public int se_actierechten_maken { get => _se_actierechten_maken; set { if (_se_actierechten_maken == value) return; _se_actierechten_maken = value; OnPropertyChanged(); } }
    public int se_actierechten_lezen { get => _se_actierechten_lezen; set { if (_se_actierechten_lezen == value) return; _se_actierechten_lezen = value; OnPropertyChanged(); } }
    public bool se_uzkopmerksinglerow { get => _se_uzkopmerksinglerow; set { if (_se_uzkopmerksinglerow == value) return; _se_uzkopmerksinglerow = value; OnPropertyChanged(); } }
    public bool se_placcomclickuzk { get => _se_placcomclickuzk; set { if (_se_placcomclickuzk == value) return; _se_placcomclickuzk = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_signmaanden starts at 0 like the other ints. Its setter accepts any value, including
    /// negatives.
    /// </summary>
    public int se_signmaanden { get => _se_signmaanden; set { if (_se_signmaanden == value) return; _se_signmaanden = value; OnPropertyChanged(); } }
    public bool se_hefkortinglb { get => _se_hefkortinglb; set { if (_se_hefkortinglb == value) return; _se_hefkortinglb = value; OnPropertyChanged(); } }
    /// <summary>
    /// 2147483647 is int.MaxValue, the largest length an int can express, so this attribute sets no
    /// practical limit. The constructor still starts the value at "".
    /// </summary>
    [StringLength(2147483647)]
    public string se_uzkeigenschaptemplate { get => _se_uzkeigenschaptemplate; set { if (string.Equals(_se_uzkeigenschaptemplate, value, StringComparison.Ordinal)) return; _se_uzkeigenschaptemplate = value; OnPropertyChanged(); } }
    public bool se_plcopy_bv { get => _se_plcopy_bv; set { if (_se_plcopy_bv == value) return; _se_plcopy_bv = value; OnPropertyChanged(); } }
    /// <summary>
    /// The export and import paths each have their own 100-character limit and guard. Setting both
    /// to the same text is allowed and raises one notification for each.
    /// </summary>
    [StringLength(100)]
    public string se_freepackexportpath { get => _se_freepackexportpath; set { if (string.Equals(_se_freepackexportpath, value, StringComparison.Ordinal)) return; _se_freepackexportpath = value; OnPropertyChanged(); } }
    [StringLength(100)]
    public string se_freepackimportpath { get => _se_freepackimportpath; set { if (string.Equals(_se_freepackimportpath, value, StringComparison.Ordinal)) return; _se_freepackimportpath = value; OnPropertyChanged(); } }
    public bool se_genpersnr { get => _se_genpersnr; set { if (_se_genpersnr == value) return; _se_genpersnr = value; OnPropertyChanged(); } }
    /// <summary>
    /// Like se_signmaanden, this is an int that starts at 0. The model does not compare or order
    /// the two values.
    /// </summary>
    public int se_signmaandenpre { get => _se_signmaandenpre; set { if (_se_signmaandenpre == value) return; _se_signmaandenpre = value; OnPropertyChanged(); } }
    public bool se_gendebnr { get => _se_gendebnr; set { if (_se_gendebnr == value) return; _se_gendebnr = value; OnPropertyChanged(); } }
    /// <summary>
    /// These flags are declared before their path strings, but the code does not relate them. Their
    /// position in the class has no effect on behaviour.
    /// </summary>
    public bool se_useautomap { get => _se_useautomap; set { if (_se_useautomap == value) return; _se_useautomap = value; OnPropertyChanged(); } }
    public bool se_useaccommap { get => _se_useaccommap; set { if (_se_useaccommap == value) return; _se_useaccommap = value; OnPropertyChanged(); } }
    [StringLength(100)]
    public string se_autobasepath { get => _se_autobasepath; set { if (string.Equals(_se_autobasepath, value, StringComparison.Ordinal)) return; _se_autobasepath = value; OnPropertyChanged(); } }
    [StringLength(100)]
    public string se_accombasepath { get => _se_accombasepath; set { if (string.Equals(_se_accombasepath, value, StringComparison.Ordinal)) return; _se_accombasepath = value; OnPropertyChanged(); } }
    public bool se_allowtexteditspinning { get => _se_allowtexteditspinning; set { if (_se_allowtexteditspinning == value) return; _se_allowtexteditspinning = value; OnPropertyChanged(); } }
    public bool se_sqllogenabled { get => _se_sqllogenabled; set { if (_se_sqllogenabled == value) return; _se_sqllogenabled = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_uzkniveauidlist is a single string limited to 50 characters. The model does not split or
    /// parse it, or check it against se_uzkniveaudesc, which has its own 200-character limit.
    /// </summary>
    [StringLength(50)]
    public string se_uzkniveauidlist { get => _se_uzkniveauidlist; set { if (string.Equals(_se_uzkniveauidlist, value, StringComparison.Ordinal)) return; _se_uzkniveauidlist = value; OnPropertyChanged(); } }
    [StringLength(200)]
    public string se_uzkniveaudesc { get => _se_uzkniveaudesc; set { if (string.Equals(_se_uzkniveaudesc, value, StringComparison.Ordinal)) return; _se_uzkniveaudesc = value; OnPropertyChanged(); } }
    public bool se_wrbeditza { get => _se_wrbeditza; set { if (_se_wrbeditza == value) return; _se_wrbeditza = value; OnPropertyChanged(); } }
    public bool se_wrbeditzo { get => _se_wrbeditzo; set { if (_se_wrbeditzo == value) return; _se_wrbeditzo = value; OnPropertyChanged(); } }
    public bool se_edmcheck { get => _se_edmcheck; set { if (_se_edmcheck == value) return; _se_edmcheck = value; OnPropertyChanged(); } }
    public bool se_wgainhouding { get => _se_wgainhouding; set { if (_se_wgainhouding == value) return; _se_wgainhouding = value; OnPropertyChanged(); } }
    public bool se_useuitleenmap { get => _se_useuitleenmap; set { if (_se_useuitleenmap == value) return; _se_useuitleenmap = value; OnPropertyChanged(); } }
    /// <summary>
    /// Same ordinal guard and 100-character metadata as the other path strings. It starts as ""
    /// from the constructor.
    /// </summary>
    [StringLength(100)]
    public string se_uitleenbasepath { get => _se_uitleenbasepath; set { if (string.Equals(_se_uitleenbasepath, value, StringComparison.Ordinal)) return; _se_uitleenbasepath = value; OnPropertyChanged(); } }
    public bool se_autofiliaal { get => _se_autofiliaal; set { if (_se_autofiliaal == value) return; _se_autofiliaal = value; OnPropertyChanged(); } }
    public bool se_signalleenactief { get => _se_signalleenactief; set { if (_se_signalleenactief == value) return; _se_signalleenactief = value; OnPropertyChanged(); } }
    public bool se_signslapend { get => _se_signslapend; set { if (_se_signslapend == value) return; _se_signslapend = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_boekjaar is left at the int default by the constructor, so it reads 0 until assigned.
    /// </summary>
    public int se_boekjaar { get => _se_boekjaar; set { if (_se_boekjaar == value) return; _se_boekjaar = value; OnPropertyChanged(); } }
    public bool se_verlofregistratie { get => _se_verlofregistratie; set { if (_se_verlofregistratie == value) return; _se_verlofregistratie = value; OnPropertyChanged(); } }
    public bool se_selectexcludesabsent { get => _se_selectexcludesabsent; set { if (_se_selectexcludesabsent == value) return; _se_selectexcludesabsent = value; OnPropertyChanged(); } }
    public bool se_plcopy_perc { get => _se_plcopy_perc; set { if (_se_plcopy_perc == value) return; _se_plcopy_perc = value; OnPropertyChanged(); } }
    public bool se_exportscholier { get => _se_exportscholier; set { if (_se_exportscholier == value) return; _se_exportscholier = value; OnPropertyChanged(); } }
    public bool se_klantincludeprospect { get => _se_klantincludeprospect; set { if (_se_klantincludeprospect == value) return; _se_klantincludeprospect = value; OnPropertyChanged(); } }
    public bool se_plautoclickuzk { get => _se_plautoclickuzk; set { if (_se_plautoclickuzk == value) return; _se_plautoclickuzk = value; OnPropertyChanged(); } }
    /// <summary>
    /// DateTime == compares Ticks only. Assigning a value with the same ticks but a different Kind,
    /// Local versus Utc for example, returns at the guard and keeps the old Kind.
    /// </summary>
    public DateTime se_plannentot { get => _se_plannentot; set { if (_se_plannentot == value) return; _se_plannentot = value; OnPropertyChanged(); } }
    public bool se_uzkopmerkexclsms { get => _se_uzkopmerkexclsms; set { if (_se_uzkopmerkexclsms == value) return; _se_uzkopmerkexclsms = value; OnPropertyChanged(); } }
    public bool se_plabsentclickuzk { get => _se_plabsentclickuzk; set { if (_se_plabsentclickuzk == value) return; _se_plabsentclickuzk = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_persnrcheck is stored as a raw int with no range check. Its initial value is 0.
    /// </summary>
    public int se_persnrcheck { get => _se_persnrcheck; set { if (_se_persnrcheck == value) return; _se_persnrcheck = value; OnPropertyChanged(); } }
    public bool se_weekplanlijstmetweekend { get => _se_weekplanlijstmetweekend; set { if (_se_weekplanlijstmetweekend == value) return; _se_weekplanlijstmetweekend = value; OnPropertyChanged(); } }
    public bool se_werkbriefopplanlijst { get => _se_werkbriefopplanlijst; set { if (_se_werkbriefopplanlijst == value) return; _se_werkbriefopplanlijst = value; OnPropertyChanged(); } }
    public bool se_plcopy_looncomp { get => _se_plcopy_looncomp; set { if (_se_plcopy_looncomp == value) return; _se_plcopy_looncomp = value; OnPropertyChanged(); } }
    public bool se_signalleenopenstaand { get => _se_signalleenopenstaand; set { if (_se_signalleenopenstaand == value) return; _se_signalleenopenstaand = value; OnPropertyChanged(); } }
    /// <summary>
    /// The port is an int with no range check. Assigning 70000 or -1 is stored and notified like
    /// any other change.
    /// </summary>
    public int se_smtpport { get => _se_smtpport; set { if(_se_smtpport == value) return; _se_smtpport = value; OnPropertyChanged(); } }
    public bool se_uzkexportpersnrverplichtfp { get => _se_uzkexportpersnrverplichtfp; set { if (_se_uzkexportpersnrverplichtfp == value) return; _se_uzkexportpersnrverplichtfp = value; OnPropertyChanged(); } }
    public bool se_usegoedmap { get => _se_usegoedmap; set { if(_se_usegoedmap == value) return; _se_usegoedmap = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_goedbasepath uses the same ordinal guard and 100-character metadata as the other path
    /// strings. It is independent of the se_usegoedmap flag above.
    /// </summary>
    [StringLength(100)]
    public string se_goedbasepath { get => _se_goedbasepath; set { if (string.Equals(_se_goedbasepath, value, StringComparison.Ordinal)) return; _se_goedbasepath = value; OnPropertyChanged(); } }
    public bool se_facturatieverschilregistratie { get => _se_facturatieverschilregistratie; set { if (_se_facturatieverschilregistratie == value) return; _se_facturatieverschilregistratie = value; OnPropertyChanged(); } }
    public bool se_plaatsingperdag { get => _se_plaatsingperdag; set { if (_se_plaatsingperdag == value)return; _se_plaatsingperdag = value; OnPropertyChanged(); } }
    public bool se_aanvraagopplanbord { get => _se_aanvraagopplanbord; set { if (_se_aanvraagopplanbord == value) return; _se_aanvraagopplanbord = value; OnPropertyChanged(); } }
    public bool se_plvinclinactiefvoorstel { get => _se_plvinclinactiefvoorstel; set { if (_se_plvinclinactiefvoorstel == value)return; _se_plvinclinactiefvoorstel = value; OnPropertyChanged(); } }
    public bool se_plvinclinactiefaanvraag { get => _se_plvinclinactiefaanvraag; set { if (_se_plvinclinactiefaanvraag == value)return; _se_plvinclinactiefaanvraag = value; OnPropertyChanged(); } }
    public bool se_plvlaatstestatus { get => _se_plvlaatstestatus; set { if (_se_plvlaatstestatus == value) return; _se_plvlaatstestatus = value; OnPropertyChanged(); } }
    public bool se_dpmettijden { get => _se_dpmettijden; set { if (_se_dpmettijden == value)return; _se_dpmettijden = value; OnPropertyChanged(); } }
    public bool se_dpmeturen { get => _se_dpmeturen; set { if (_se_dpmeturen == value)return; _se_dpmeturen = value; OnPropertyChanged(); } }
    public bool se_dpelkedag { get => _se_dpelkedag; set { if (_se_dpelkedag == value)return; _se_dpelkedag = value; OnPropertyChanged(); } }
    public bool se_plautocheck { get => _se_plautocheck; set { if (_se_plautocheck == value) return; _se_plautocheck = value; OnPropertyChanged(); } }
    public bool se_placcomcheck { get => _se_placcomcheck; set { if (_se_placcomcheck == value) return; _se_placcomcheck = value; OnPropertyChanged(); } }
    /// <summary>
    /// The seven se_dpbasis flags from here through se_dpbasiszo are separate bools. The model does
    /// not combine them, so reading the full set takes seven property reads.
    /// </summary>
    public bool se_dpbasisma { get => _se_dpbasisma; set { if (_se_dpbasisma == value) return; _se_dpbasisma = value; OnPropertyChanged(); } }
    public bool se_dpbasisdi { get => _se_dpbasisdi; set { if (_se_dpbasisdi == value) return; _se_dpbasisdi = value; OnPropertyChanged(); } }
    public bool se_dpbasiswo { get => _se_dpbasiswo; set { if (_se_dpbasiswo == value) return; _se_dpbasiswo = value; OnPropertyChanged(); } }
    public bool se_dpbasisdo { get => _se_dpbasisdo; set { if (_se_dpbasisdo == value) return; _se_dpbasisdo = value; OnPropertyChanged(); } }
    public bool se_dpbasisvr { get => _se_dpbasisvr; set { if (_se_dpbasisvr == value) return; _se_dpbasisvr = value; OnPropertyChanged(); } }
    public bool se_dpbasisza { get => _se_dpbasisza; set { if (_se_dpbasisza == value) return; _se_dpbasisza = value; OnPropertyChanged(); } }
    public bool se_dpbasiszo { get => _se_dpbasiszo; set { if (_se_dpbasiszo == value) return; _se_dpbasiszo = value; OnPropertyChanged(); } }
    public bool se_plcopy_dagbasis { get => _se_plcopy_dagbasis; set { if (_se_plcopy_dagbasis == value) return; _se_plcopy_dagbasis = value; OnPropertyChanged(); } }
    /// <summary>
    /// The threshold is an int that starts at 0, and no lower bound is enforced here.
    /// se_filecollapseexceptmain below is a separate flag with its own guard.
    /// </summary>
    public int se_filecollapsethreshold { get => _se_filecollapsethreshold; set { if (_se_filecollapsethreshold == value) return; _se_filecollapsethreshold = value; OnPropertyChanged(); } }
    public bool se_planlijstviadagplanning { get => _se_planlijstviadagplanning; set { if (_se_planlijstviadagplanning == value) return; _se_planlijstviadagplanning = value; OnPropertyChanged(); } }
    public bool se_selectbeschikbaar { get => _se_selectbeschikbaar; set { if (_se_selectbeschikbaar == value) return; _se_selectbeschikbaar = value; OnPropertyChanged(); } }
    public bool se_filecollapseexceptmain { get => _se_filecollapseexceptmain; set { if (_se_filecollapseexceptmain == value) return; _se_filecollapseexceptmain = value; OnPropertyChanged(); } }
    public bool se_uzkbesperdag { get => _se_uzkbesperdag; set { if (_se_uzkbesperdag == value) return; _se_uzkbesperdag = value; OnPropertyChanged(); } }
    public bool se_usebemiddelmap { get => _se_usebemiddelmap; set { if (_se_usebemiddelmap == value) return; _se_usebemiddelmap = value; OnPropertyChanged(); } }
    /// <summary>
    /// se_bemiddelbasepath is initialised to "" by the constructor and limited to 100 characters by
    /// metadata only.
    /// </summary>
    [StringLength(100)]
    public string se_bemiddelbasepath { get => _se_bemiddelbasepath; set { if (string.Equals(_se_bemiddelbasepath, value, StringComparison.Ordinal)) return; _se_bemiddelbasepath = value; OnPropertyChanged(); } }
    public bool se_klantenstartleeg { get => _se_klantenstartleeg; set { if (_se_klantenstartleeg == value) return; _se_klantenstartleeg = value; OnPropertyChanged(); } }
    public bool se_plaatsenmetuzkfunctie { get => _se_plaatsenmetuzkfunctie; set { if (_se_plaatsenmetuzkfunctie == value) return; _se_plaatsenmetuzkfunctie = value; OnPropertyChanged(); } }
    public int se_klanttype { get => _se_klanttype; set { if(_se_klanttype == value) return; _se_klanttype = value; OnPropertyChanged(); } }
    /// <summary>
    /// From this property on, most setters test != and wrap the store and notification in a block
    /// instead of returning early. The effect is the same: OnPropertyChanged is called only when
    /// the value differs.
    /// </summary>
    public int se_telephonysystem { get => _se_telephonysystem; set { if(_se_telephonysystem != value) { _se_telephonysystem = value; OnPropertyChanged(); } } }
    public bool se_biglayoutdata { get => _se_biglayoutdata; set { if(_se_biglayoutdata != value) { _se_biglayoutdata = value; OnPropertyChanged(); } } }
    public int se_bewaartermijninschijver { get => _se_bewaartermijninschijver; set { if (_se_bewaartermijninschijver != value) { _se_bewaartermijninschijver = value; OnPropertyChanged(); } } }
    public bool se_regelneefarchief { get => _se_regelneefarchief; set { if (_se_regelneefarchief != value) { _se_regelneefarchief = value; OnPropertyChanged(); } } }
    /// <summary>
    /// The size is an int with no bounds. It stays 0 until assigned, and the setter would also
    /// accept 0 or a negative number.
    /// </summary>
    public int se_qrsize { get => _se_qrsize; set { if (_se_qrsize != value) { _se_qrsize = value; OnPropertyChanged(); } } } 
    public bool se_fpexportuzkafw { get => _se_fpexportuzkafw; set { if (_se_fpexportuzkafw != value) { _se_fpexportuzkafw = value; OnPropertyChanged(); } } }
    public bool se_actieIndividueel { get => _se_actieIndividueel; set { if (_se_actieIndividueel != value) { _se_actieIndividueel = value; OnPropertyChanged(); } } }
    public bool se_KlantFunctieAuto { get => _se_KlantFunctieAuto; set { if (_se_KlantFunctieAuto != value) { _se_KlantFunctieAuto = value; OnPropertyChanged(); } } }
    /// <summary>
    /// No StringLength attribute applies here, and the constructor does not set this property, so
    /// it starts null. The string != operator compares contents ordinally, as string.Equals with
    /// Ordinal does elsewhere, so assigning identical text from another string instance is ignored.
    /// </summary>
    public string se_DatabaseName { get => _se_DatabaseName; set { if (_se_DatabaseName != value) { _se_DatabaseName = value; OnPropertyChanged(); } } }
    public bool se_2FA { get => _se_2FA; set { if (_se_2FA != value) { _se_2FA = value; OnPropertyChanged(); } } }
    /// <summary>
    /// se_caobasepath keeps the string.Equals form of the guard while its neighbours use !=. For
    /// strings both forms compare contents the same way.
    /// </summary>
    [StringLength(200)]
    public string se_caobasepath { get => _se_caobasepath; set { if (string.Equals(_se_caobasepath, value, StringComparison.Ordinal)) return; _se_caobasepath = value; OnPropertyChanged(); } }
    public bool se_usecaomap { get => _se_usecaomap; set { if (_se_usecaomap != value) { _se_usecaomap = value; OnPropertyChanged(); } } }
    /// <summary>
    /// Unlike se_caobasepath above it, this property is not initialised by the constructor, so its
    /// first read returns null. The first assignment of "" therefore counts as a change and
    /// notifies.
    /// </summary>
    [StringLength(200)]
    public string se_filiaalbasepath { get => _se_filiaalbasepath; set { if (string.Equals(_se_filiaalbasepath, value, StringComparison.Ordinal)) return; _se_filiaalbasepath = value; OnPropertyChanged(); } }
    public bool se_usefiliaalmap { get => _se_usefiliaalmap; set { if (_se_usefiliaalmap != value){ _se_usefiliaalmap=value; OnPropertyChanged(); } } }
    /// <summary>
    /// The value is an int of seconds, stored as given. It starts at 0, and the setter accepts
    /// negative values.
    /// </summary>
    public int se_actieAlertSeconds { get => _se_actieAlertSeconds; set { if (_se_actieAlertSeconds != value) { _se_actieAlertSeconds = value; OnPropertyChanged(); } } }
    public bool se_regelconnect { get => _se_regelconnect; set { if (_se_regelconnect != value) { _se_regelconnect = value; OnPropertyChanged(); } } }
    public bool se_RegelTransport { get => _se_RegelTransport; set { if (_se_RegelTransport != value) { _se_RegelTransport = value; OnPropertyChanged(); } } }
    public bool se_AllowSensData { get => _se_AllowSensData; set { if (_se_AllowSensData != value) { _se_AllowSensData = value; OnPropertyChanged(); } } }
    /// <summary>
    /// se_LayoutLang is stored as a raw int. The model does not map it to any language value.
    /// </summary>
    public int se_LayoutLang { get => _se_LayoutLang; set { if (_se_LayoutLang != value) { _se_LayoutLang = value; OnPropertyChanged(); } } }
    public bool se_ApiAanvragen { get => _se_ApiAanvragen; set { if (_se_ApiAanvragen != value) {_se_ApiAanvragen=value; OnPropertyChanged(); } } }
    public bool se_ApiImportFiles { get => _se_ApiImportFiles; set { if (_se_ApiImportFiles != value) { _se_ApiImportFiles = value; OnPropertyChanged(); } } }
    /// <summary>
    /// se_ApiEnabled is independent of se_ApiAanvragen and se_ApiImportFiles in this model. Setting
    /// it false does not clear the other two, and no dependency between them is enforced here.
    /// </summary>
    public bool se_ApiEnabled { get => _se_ApiEnabled; set { if (_se_ApiEnabled != value) { _se_ApiEnabled = value; OnPropertyChanged(); } } }
    public bool se_parseCv { get => _se_parseCv; set { if (_se_parseCv != value) { _se_parseCv = value; OnPropertyChanged(); } } }
    public bool se_fpLoonSpecEmail { get => _se_fpLoonSpecEmail; set { if (_se_fpLoonSpecEmail != value) { _se_fpLoonSpecEmail = value; OnPropertyChanged(); } } }
    /// <summary>
    /// The lifted != on int? treats two nulls as equal and treats null versus any number, including
    /// 0, as different. Going from null to 0 notifies, while null to null does not.
    /// </summary>
    public int? se_uzkResBetaling { get => _se_uzkResBetaling; set { if (_se_uzkResBetaling != value) { _se_uzkResBetaling = value; OnPropertyChanged(); } } }
  }
}
