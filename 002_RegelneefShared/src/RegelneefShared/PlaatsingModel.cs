/*
 * Holds one record as a flat set of properties: integer and nullable ids, dates, decimals, bytes,
 * flags, free-text strings, and a trailing group marked Editable(false). Every property keeps its
 * value in a private backing field. Each setter compares the incoming value with the stored one
 * and returns early when they are equal; otherwise it stores the value and calls OnPropertyChanged
 * from the ObservableObject base class. The constructor routes empty strings through those
 * setters, so a new instance starts with non-null text in every string property it assigns.
 * Data-annotation attributes add key, editability and length metadata that the setters themselves
 * never check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// Adds no logic beyond the guard, assign, notify setters and the constructor's string
    /// defaults. A new property should copy that same three-step pattern so that notifications stay
    /// consistent with the rest of the class.
    /// </summary>
    public class PlaatsingModel : ObservableObject
    {
        /// <summary>
        /// Backing fields are read and written only through their matching properties in this
        /// class. Writing a field directly from inside the class would bypass both the equality
        /// guard and the change notification.
        /// </summary>
        private int _pl_id;
        /// <summary>
        /// Non-nullable int fields like these start at 0 when never assigned. An instance built by
        /// the constructor therefore reports 0 for these ids rather than an absent value.
        /// </summary>
        private int _pl_uk_id;
        private int _pl_kl_id;
        private int _pl_fu_id;
        /// <summary>
        /// DateTime? fields start as null, unlike the plain value-type fields around them, so code
        /// reading them has to handle the no-value case.
        /// </summary>
        private DateTime? _pl_start;
        private DateTime? _pl_eind;
        private string _pl_locatie;
        /// <summary>
        /// Decimal fields start at 0m. A default of 0 cannot be told apart from an explicit
        /// assignment of 0, because assigning 0m to a fresh instance hits the equality guard and
        /// raises nothing.
        /// </summary>
        private decimal _pl_uurloon;
        private decimal _pl_uurlooncao;
        private decimal _pl_toeslagloon;
        private decimal _pl_nettoverg;
        private decimal _pl_kostprijs;
        private decimal _pl_tarief;
        private string _pl_contactpersoon;
        /// <summary>
        /// Nullable id fields start as null, so for these ids "not set" is a distinct state from 0.
        /// </summary>
        private int? _pl_bm_id;
        private int? _pl_ui_id;
        private decimal _pl_eigtrans;
        private decimal _pl_eigaccom;
        private decimal _pl_eigpbm;
        private decimal _pl_eigenbijdrage;
        private string _pl_werk;
        private int _pl_afstandwoonwerk;
        private decimal _pl_kmverg;
        private string _pl_evaluatie;
        private string _pl_opmerk;
        private string _pl_werktijden;
        private string _pl_ordernr;
        private decimal _pl_reisurenverg;
        private int? _pl_bv_id;
        private int? _pl_bt_id;
        private int? _pl_ca_id;
        /// <summary>
        /// Bool flags start false, and assigning false to a fresh instance is swallowed by the
        /// guard without notification.
        /// </summary>
        private bool _pl_opdrachttek;
        private bool _pl_uitzendbevesttek;
        private bool _pl_aanvangscontrole;
        private DateTime? _pl_opdrachttekDat;
        private DateTime? _pl_uitzendbevesttekDat;
        private DateTime? _pl_aanvangscontroleDat;
        private DateTime? _pl_basisOvkDat;
        private bool _pl_zzp;
        private int? _pl_ft_id;
        /// <summary>
        /// Byte fields hold 0 to 255 and start at 0.
        /// </summary>
        private byte _pl_functiegroep_a;
        private byte _pl_functiegroep_b;
        private byte _pl_functiegroep_c;
        private byte _pl_functiegroep;
        private byte _pl_periodiek;
        private int? _pl_av_id;
        private bool _pl_caoinlener;
        private decimal _pl_caouren;
        private int? _pl_ev_id;
        private bool _pl_dpmeturen;
        private bool _pl_dpmettijden;
        private bool _pl_dpbasisma;
        private bool _pl_dpbasisdi;
        private bool _pl_dpbasiswo;
        private bool _pl_dpbasisdo;
        private bool _pl_dpbasisvr;
        private bool _pl_dpbasisza;
        private bool _pl_dpbasiszo;
        private string _pl_dpbasisma_tijden;
        private string _pl_dpbasisdi_tijden;
        private string _pl_dpbasiswo_tijden;
        private string _pl_dpbasisdo_tijden;
        private string _pl_dpbasisvr_tijden;
        private string _pl_dpbasisza_tijden;
        private string _pl_dpbasiszo_tijden;
        private decimal _pl_dpbasisma_uren;
        private decimal _pl_dpbasisdi_uren;
        private decimal _pl_dpbasiswo_uren;
        private decimal _pl_dpbasisdo_uren;
        private decimal _pl_dpbasisvr_uren;
        private decimal _pl_dpbasisza_uren;
        private decimal _pl_dpbasiszo_uren;
        private int _pl_docs_alg;
        /// <summary>
        /// Fields from here through _af_codeuzk back the properties marked Editable(false) further
        /// down. Their values still arrive through ordinary public setters, since the attribute is
        /// metadata only.
        /// </summary>
        private string _uzknaam;
        private string _uk_sofinr;
        private string _uk_persnr;
        /// <summary>
        /// _leeftijd is stored independently of _uk_geboorte; nothing in this class derives one
        /// from the other or keeps them consistent.
        /// </summary>
        private int? _leeftijd;
        private DateTime? _uk_geboorte;
        private string _bm_naam;
        private string _ui_naam;
        private string _ft_oms;
        private string _bt_oms;
        private string _bt_code;
        private string _bv_oms;
        private string _bv_code;
        private decimal _bv_wachtdagcomp;
        private string _kl_naam;
        private string _kl_plaats;
        private string _kl_debnr;
        private string _fu_oms;
        private string _ca_oms;
        private string _av_oms;
        private string _fi_naamklant;
        private string _fi_naamuzk;
        private string _af_codeklant;
        private string _af_codeuzk;
        /// <summary>
        /// The _pl_ps_id and _ps_naam pair is stored separately, so changing the id leaves the name
        /// field untouched.
        /// </summary>
        private int? _pl_ps_id;
        private string _ps_naam;
        private DateTime? _pl_schemaStart;
        private decimal _pl_fee;

        /// <summary>
        /// Assigns "" through the properties rather than the fields. Each backing field is still
        /// null at that point, so the guard null == "" is false and every assignment stores the
        /// value and calls OnPropertyChanged during construction. For example, pl_locatie goes from
        /// null to "" and raises one notification. String properties not listed here keep their
        /// null default.
        /// </summary>
        public PlaatsingModel()
        {
            pl_locatie = "";
            pl_contactpersoon = "";
            pl_werk = "";
            pl_evaluatie = "";
            pl_opmerk = "";
            pl_werktijden = "";
            pl_ordernr = "";
            // The seven per-day time strings start empty. An empty string is within each one's
            // StringLength(11) limit, so a fresh instance passes that check for these fields.
            pl_dpbasisma_tijden = "";
            pl_dpbasisdi_tijden = "";
            pl_dpbasiswo_tijden = "";
            pl_dpbasisdo_tijden = "";
            pl_dpbasisvr_tijden = "";
            pl_dpbasisza_tijden = "";
            pl_dpbasiszo_tijden = "";
            // Strings in the Editable(false) group also start empty, so readers see "" rather than
            // null until a setter replaces the value.
            uzknaam = "";
            bm_naam = "";
            ui_naam = "";
            ft_oms = "";
            bt_oms = "";
            bv_oms = "";
            kl_naam = "";
            kl_plaats = "";
            fu_oms = "";
            ca_oms = "";
            av_oms = "";
            fi_naamklant = "";
            fi_naamuzk = "";
            af_codeklant = "";
            af_codeuzk = "";
            kl_debnr = "";
            uk_sofinr = "";
            uk_persnr = "";
            bv_code = "";
            bt_code = "";
        }

        /// <summary>
        /// [Key] marks pl_id as the identifying property for consumers that read data annotations,
        /// and Editable(false) marks it as not user-editable. Neither attribute blocks the public
        /// setter, so code can still assign it, and assigning the same id twice raises only one
        /// notification.
        /// </summary>
        [Key, Editable(false)] public int pl_id { get { return _pl_id; } set { if (_pl_id == value) return; _pl_id = value; OnPropertyChanged(); } }
        public int pl_uk_id { get { return _pl_uk_id; } set { if (_pl_uk_id == value) return; _pl_uk_id = value; OnPropertyChanged(); } }
        public int pl_kl_id { get { return _pl_kl_id; } set { if (_pl_kl_id == value) return; _pl_kl_id = value; OnPropertyChanged(); } }
        public int pl_fu_id { get { return _pl_fu_id; } set { if (_pl_fu_id == value) return; _pl_fu_id = value; OnPropertyChanged(); } }
        /// <summary>
        /// Lifted == on DateTime? treats two nulls as equal and null against a date as unequal.
        /// Clearing a set date therefore notifies once, and clearing it again does nothing.
        /// </summary>
        public DateTime? pl_start { get { return _pl_start; } set { if (_pl_start == value) return; _pl_start = value; OnPropertyChanged(); } }
        public DateTime? pl_eind { get { return _pl_eind; } set { if (_pl_eind == value) return; _pl_eind = value; OnPropertyChanged(); } }
        /// <summary>
        /// StringLength(100) is checked only when a validator such as Validator.TryValidateObject
        /// is run against the object. The setter accepts and stores a 150-character string
        /// unchanged.
        /// </summary>
        [StringLength(100)]
        public string pl_locatie { get { return _pl_locatie; } set { if (_pl_locatie == value) return; _pl_locatie = value; OnPropertyChanged(); } }
        /// <summary>
        /// Decimal == ignores scale. With 12.5m stored, assigning 12.50m compares equal, returns
        /// early and leaves 12.5m in the field. The stored scale therefore stays that of the last
        /// value that actually differed numerically.
        /// </summary>
        public decimal pl_uurloon { get { return _pl_uurloon; } set { if (_pl_uurloon == value) return; _pl_uurloon = value; OnPropertyChanged(); } }
        public decimal pl_uurlooncao { get { return _pl_uurlooncao; } set { if (_pl_uurlooncao == value) return; _pl_uurlooncao = value; OnPropertyChanged(); } }
        public decimal pl_toeslagloon { get { return _pl_toeslagloon; } set { if (_pl_toeslagloon == value) return; _pl_toeslagloon = value; OnPropertyChanged(); } }
        public decimal pl_nettoverg { get { return _pl_nettoverg; } set { if (_pl_nettoverg == value) return; _pl_nettoverg = value; OnPropertyChanged(); } }
        public decimal pl_kostprijs { get { return _pl_kostprijs; } set { if (_pl_kostprijs == value) return; _pl_kostprijs = value; OnPropertyChanged(); } }
        public decimal pl_tarief { get { return _pl_tarief; } set { if (_pl_tarief == value) return; _pl_tarief = value; OnPropertyChanged(); } }
        /// <summary>
        /// Limited to 60 characters by metadata only; the setter does not trim or reject longer
        /// text.
        /// </summary>
        [StringLength(60)]
        public string pl_contactpersoon { get { return _pl_contactpersoon; } set { if (_pl_contactpersoon == value) return; _pl_contactpersoon = value; OnPropertyChanged(); } }
        /// <summary>
        /// Nullable ids compare with lifted ==, so going from 5 to null notifies and going from
        /// null to null does not. Here 0 and null are different values, unlike the plain int ids
        /// above, where an unset id reads as 0.
        /// </summary>
        public int? pl_bm_id { get { return _pl_bm_id; } set { if (_pl_bm_id == value) return; _pl_bm_id = value; OnPropertyChanged(); } }
        public int? pl_ui_id { get { return _pl_ui_id; } set { if (_pl_ui_id == value) return; _pl_ui_id = value; OnPropertyChanged(); } }
        public decimal pl_eigtrans { get { return _pl_eigtrans; } set { if (_pl_eigtrans == value) return; _pl_eigtrans = value; OnPropertyChanged(); } }
        public decimal pl_eigaccom { get { return _pl_eigaccom; } set { if (_pl_eigaccom == value) return; _pl_eigaccom = value; OnPropertyChanged(); } }
        public decimal pl_eigpbm { get { return _pl_eigpbm; } set { if (_pl_eigpbm == value) return; _pl_eigpbm = value; OnPropertyChanged(); } }
        public decimal pl_eigenbijdrage { get { return _pl_eigenbijdrage; } set { if (_pl_eigenbijdrage == value) return; _pl_eigenbijdrage = value; OnPropertyChanged(); } }
        [StringLength(100)]
        public string pl_werk { get { return _pl_werk; } set { if (_pl_werk == value) return; _pl_werk = value; OnPropertyChanged(); } }
        /// <summary>
        /// Plain int, so it starts at 0 and cannot express "unknown" separately from zero.
        /// </summary>
        public int pl_afstandwoonwerk { get { return _pl_afstandwoonwerk; } set { if (_pl_afstandwoonwerk == value) return; _pl_afstandwoonwerk = value; OnPropertyChanged(); } }
        public decimal pl_kmverg { get { return _pl_kmverg; } set { if (_pl_kmverg == value) return; _pl_kmverg = value; OnPropertyChanged(); } }
        /// <summary>
        /// The 65-character limit applies here and to pl_werktijden, and 90 applies to pl_opmerk;
        /// all of them are enforced only by a validator, not by the setters.
        /// </summary>
        [StringLength(65)]
        public string pl_evaluatie { get { return _pl_evaluatie; } set { if (_pl_evaluatie == value) return; _pl_evaluatie = value; OnPropertyChanged(); } }
        [StringLength(90)]
        public string pl_opmerk { get { return _pl_opmerk; } set { if (_pl_opmerk == value) return; _pl_opmerk = value; OnPropertyChanged(); } }
        [StringLength(65)]
        public string pl_werktijden { get { return _pl_werktijden; } set { if (_pl_werktijden == value) return; _pl_werktijden = value; OnPropertyChanged(); } }
        [StringLength(60)]
        public string pl_ordernr { get { return _pl_ordernr; } set { if (_pl_ordernr == value) return; _pl_ordernr = value; OnPropertyChanged(); } }
        public decimal pl_reisurenverg { get { return _pl_reisurenverg; } set { if (_pl_reisurenverg == value) return; _pl_reisurenverg = value; OnPropertyChanged(); } }
        public int? pl_bv_id { get { return _pl_bv_id; } set { if (_pl_bv_id == value) return; _pl_bv_id = value; OnPropertyChanged(); } }
        public int? pl_bt_id { get { return _pl_bt_id; } set { if (_pl_bt_id == value) return; _pl_bt_id = value; OnPropertyChanged(); } }
        public int? pl_ca_id { get { return _pl_ca_id; } set { if (_pl_ca_id == value) return; _pl_ca_id = value; OnPropertyChanged(); } }
        /// <summary>
        /// Each of these three flags has a matching DateTime? property just below, but their
        /// setters are independent. Setting a flag true does not fill in its date, and clearing a
        /// date does not reset the flag, so callers must update both.
        /// </summary>
        public bool pl_opdrachttek { get { return _pl_opdrachttek; } set { if (_pl_opdrachttek == value) return; _pl_opdrachttek = value; OnPropertyChanged(); } }
        public bool pl_uitzendbevesttek { get { return _pl_uitzendbevesttek; } set { if (_pl_uitzendbevesttek == value) return; _pl_uitzendbevesttek = value; OnPropertyChanged(); } }
        public bool pl_aanvangscontrole { get { return _pl_aanvangscontrole; } set { if (_pl_aanvangscontrole == value) return; _pl_aanvangscontrole = value; OnPropertyChanged(); } }
        public DateTime? pl_opdrachttekDat { get { return _pl_opdrachttekDat; } set { if (_pl_opdrachttekDat == value) return; _pl_opdrachttekDat = value; OnPropertyChanged(); } }
        public DateTime? pl_uitzendbevesttekDat { get { return _pl_uitzendbevesttekDat; } set { if (_pl_uitzendbevesttekDat == value) return; _pl_uitzendbevesttekDat = value; OnPropertyChanged(); } }
        public DateTime? pl_aanvangscontroleDat { get { return _pl_aanvangscontroleDat; } set { if (_pl_aanvangscontroleDat == value) return; _pl_aanvangscontroleDat = value; OnPropertyChanged(); } }
        /// <summary>
        /// pl_basisOvkDat has no companion flag in this class and is null until assigned.
        /// </summary>
        public DateTime? pl_basisOvkDat { get { return _pl_basisOvkDat; } set { if (_pl_basisOvkDat == value) return; _pl_basisOvkDat = value; OnPropertyChanged(); } }
        public bool pl_zzp { get { return _pl_zzp; } set { if (_pl_zzp == value) return; _pl_zzp = value; OnPropertyChanged(); } }
        public int? pl_ft_id { get { return _pl_ft_id; } set { if (_pl_ft_id == value) return; _pl_ft_id = value; OnPropertyChanged(); } }
        /// <summary>
        /// Byte properties accept 0 to 255. A caller converting from int needs a cast, and an
        /// unchecked cast wraps: (byte)300 stores 44, which the guard then compares as an ordinary
        /// value.
        /// </summary>
        public byte pl_functiegroep_a { get { return _pl_functiegroep_a; } set { if (_pl_functiegroep_a == value) return; _pl_functiegroep_a = value; OnPropertyChanged(); } }
        public byte pl_functiegroep_b { get { return _pl_functiegroep_b; } set { if (_pl_functiegroep_b == value) return; _pl_functiegroep_b = value; OnPropertyChanged(); } }
        public byte pl_functiegroep_c { get { return _pl_functiegroep_c; } set { if (_pl_functiegroep_c == value) return; _pl_functiegroep_c = value; OnPropertyChanged(); } }
        /// <summary>
        /// pl_functiegroep is stored separately from the _a, _b and _c values; no setter here
        /// computes one from the others or keeps them in step.
        /// </summary>
        public byte pl_functiegroep { get { return _pl_functiegroep; } set { if (_pl_functiegroep == value) return; _pl_functiegroep = value; OnPropertyChanged(); } }
        public byte pl_periodiek { get { return _pl_periodiek; } set { if (_pl_periodiek == value) return; _pl_periodiek = value; OnPropertyChanged(); } }
        public int? pl_av_id { get { return _pl_av_id; } set { if (_pl_av_id == value) return; _pl_av_id = value; OnPropertyChanged(); } }
        public bool pl_caoinlener { get { return _pl_caoinlener; } set { if (_pl_caoinlener == value) return; _pl_caoinlener = value; OnPropertyChanged(); } }
        public decimal pl_caouren { get { return _pl_caouren; } set { if (_pl_caouren == value) return; _pl_caouren = value; OnPropertyChanged(); } }
        public int? pl_ev_id { get { return _pl_ev_id; } set { if (_pl_ev_id == value) return; _pl_ev_id = value; OnPropertyChanged(); } }
        /// <summary>
        /// These two flags and the per-day flags, time strings and hour decimals are all
        /// independent setters. No property keeps a day's flag, its time text and its hour count
        /// consistent with each other.
        /// </summary>
        public bool pl_dpmeturen { get { return _pl_dpmeturen; } set { if (_pl_dpmeturen == value) return; _pl_dpmeturen = value; OnPropertyChanged(); } }
        public bool pl_dpmettijden { get { return _pl_dpmettijden; } set { if (_pl_dpmettijden == value) return; _pl_dpmettijden = value; OnPropertyChanged(); } }
        public bool pl_dpbasisma { get { return _pl_dpbasisma; } set { if (_pl_dpbasisma == value) return; _pl_dpbasisma = value; OnPropertyChanged(); } }
        public bool pl_dpbasisdi { get { return _pl_dpbasisdi; } set { if (_pl_dpbasisdi == value) return; _pl_dpbasisdi = value; OnPropertyChanged(); } }
        public bool pl_dpbasiswo { get { return _pl_dpbasiswo; } set { if (_pl_dpbasiswo == value) return; _pl_dpbasiswo = value; OnPropertyChanged(); } }
        public bool pl_dpbasisdo { get { return _pl_dpbasisdo; } set { if (_pl_dpbasisdo == value) return; _pl_dpbasisdo = value; OnPropertyChanged(); } }
        public bool pl_dpbasisvr { get { return _pl_dpbasisvr; } set { if (_pl_dpbasisvr == value) return; _pl_dpbasisvr = value; OnPropertyChanged(); } }
        public bool pl_dpbasisza { get { return _pl_dpbasisza; } set { if (_pl_dpbasisza == value) return; _pl_dpbasisza = value; OnPropertyChanged(); } }
        public bool pl_dpbasiszo { get { return _pl_dpbasiszo; } set { if (_pl_dpbasiszo == value) return; _pl_dpbasiszo = value; OnPropertyChanged(); } }
        /// <summary>
        /// StringLength(11) on each day's time text is metadata only. The setter will store longer
        /// text, and rejecting it requires running a validator.
        /// </summary>
        [StringLength(11)]
        public string pl_dpbasisma_tijden { get { return _pl_dpbasisma_tijden; } set { if (_pl_dpbasisma_tijden == value) return; _pl_dpbasisma_tijden = value; OnPropertyChanged(); } }
        [StringLength(11)]
        public string pl_dpbasisdi_tijden { get { return _pl_dpbasisdi_tijden; } set { if (_pl_dpbasisdi_tijden == value) return; _pl_dpbasisdi_tijden = value; OnPropertyChanged(); } }
        [StringLength(11)]
        public string pl_dpbasiswo_tijden { get { return _pl_dpbasiswo_tijden; } set { if (_pl_dpbasiswo_tijden == value) return; _pl_dpbasiswo_tijden = value; OnPropertyChanged(); } }
        [StringLength(11)]
        public string pl_dpbasisdo_tijden { get { return _pl_dpbasisdo_tijden; } set { if (_pl_dpbasisdo_tijden == value) return; _pl_dpbasisdo_tijden = value; OnPropertyChanged(); } }
        [StringLength(11)]
        public string pl_dpbasisvr_tijden { get { return _pl_dpbasisvr_tijden; } set { if (_pl_dpbasisvr_tijden == value) return; _pl_dpbasisvr_tijden = value; OnPropertyChanged(); } }
        [StringLength(11)]
        public string pl_dpbasisza_tijden { get { return _pl_dpbasisza_tijden; } set { if (_pl_dpbasisza_tijden == value) return; _pl_dpbasisza_tijden = value; OnPropertyChanged(); } }
        [StringLength(11)]
        public string pl_dpbasiszo_tijden { get { return _pl_dpbasiszo_tijden; } set { if (_pl_dpbasiszo_tijden == value) return; _pl_dpbasiszo_tijden = value; OnPropertyChanged(); } }
        /// <summary>
        /// Per-day hours are plain decimals starting at 0m. This class has no property that totals
        /// them, and nothing stops a negative value from being stored.
        /// </summary>
        public decimal pl_dpbasisma_uren { get { return _pl_dpbasisma_uren; } set { if (_pl_dpbasisma_uren == value) return; _pl_dpbasisma_uren = value; OnPropertyChanged(); } }
        public decimal pl_dpbasisdi_uren { get { return _pl_dpbasisdi_uren; } set { if (_pl_dpbasisdi_uren == value) return; _pl_dpbasisdi_uren = value; OnPropertyChanged(); } }
        public decimal pl_dpbasiswo_uren { get { return _pl_dpbasiswo_uren; } set { if (_pl_dpbasiswo_uren == value) return; _pl_dpbasiswo_uren = value; OnPropertyChanged(); } }
        public decimal pl_dpbasisdo_uren { get { return _pl_dpbasisdo_uren; } set { if (_pl_dpbasisdo_uren == value) return; _pl_dpbasisdo_uren = value; OnPropertyChanged(); } }
        public decimal pl_dpbasisvr_uren { get { return _pl_dpbasisvr_uren; } set { if (_pl_dpbasisvr_uren == value) return; _pl_dpbasisvr_uren = value; OnPropertyChanged(); } }
        public decimal pl_dpbasisza_uren { get { return _pl_dpbasisza_uren; } set { if (_pl_dpbasisza_uren == value) return; _pl_dpbasisza_uren = value; OnPropertyChanged(); } }
        public decimal pl_dpbasiszo_uren { get { return _pl_dpbasiszo_uren; } set { if (_pl_dpbasiszo_uren == value) return; _pl_dpbasiszo_uren = value; OnPropertyChanged(); } }
        /// <summary>
        /// A plain int counter-style value that starts at 0, with the same guard and notify setter
        /// as the rest.
        /// </summary>
        public int pl_docs_alg { get { return _pl_docs_alg; } set { if (_pl_docs_alg == value) return; _pl_docs_alg = value; OnPropertyChanged(); } }

        /// <summary>
        /// Editable(false) on this and the following properties is descriptive metadata only. The
        /// setters remain public and behave like every other setter, so code can fill them in,
        /// while frameworks that honour the attribute may present them as read-only.
        /// </summary>
        [Editable(false)] public string uzknaam { get { return _uzknaam; } set { if (_uzknaam == value) return; _uzknaam = value; OnPropertyChanged(); } }
        [Editable(false)] public string uk_sofinr { get { return _uk_sofinr; } set { if (_uk_sofinr == value) return; _uk_sofinr = value; OnPropertyChanged(); } }
        [Editable(false)] public string uk_persnr { get { return _uk_persnr; } set { if (_uk_persnr == value) return; _uk_persnr = value; OnPropertyChanged(); } }
        /// <summary>
        /// Nullable, so an unknown value stays null rather than 0. It is not recalculated when
        /// uk_geboorte changes.
        /// </summary>
        [Editable(false)] public int? leeftijd { get { return _leeftijd; } set { if (_leeftijd == value) return; _leeftijd = value; OnPropertyChanged(); } }
        [Editable(false)] public DateTime? uk_geboorte { get { return _uk_geboorte; } set { if (_uk_geboorte == value) return; _uk_geboorte = value; OnPropertyChanged(); } }
        [Editable(false)] public string bm_naam { get { return _bm_naam; } set { if (_bm_naam == value) return; _bm_naam = value; OnPropertyChanged(); } }
        [Editable(false)] public string ui_naam { get { return _ui_naam; } set { if (_ui_naam == value) return; _ui_naam = value; OnPropertyChanged(); } }
        [Editable(false)] public string ft_oms { get { return _ft_oms; } set { if (_ft_oms == value) return; _ft_oms = value; OnPropertyChanged(); } }
        [Editable(false)] public string bt_oms { get { return _bt_oms; } set { if (_bt_oms == value) return; _bt_oms = value; OnPropertyChanged(); } }
        [Editable(false)] public string bt_code { get { return _bt_code; } set { if (_bt_code == value) return; _bt_code = value; OnPropertyChanged(); } }
        [Editable(false)] public string bv_oms { get { return _bv_oms; } set { if (_bv_oms == value) return; _bv_oms = value; OnPropertyChanged(); } }
        [Editable(false)] public string bv_code { get { return _bv_code; } set { if (_bv_code == value) return; _bv_code = value; OnPropertyChanged(); } }
        /// <summary>
        /// The only decimal in the Editable(false) group. It starts at 0m, and an assigned 0m is
        /// indistinguishable from never having been set.
        /// </summary>
        [Editable(false)] public decimal bv_wachtdagcomp { get { return _bv_wachtdagcomp; } set { if (_bv_wachtdagcomp == value) return; _bv_wachtdagcomp = value; OnPropertyChanged(); } }
        [Editable(false)] public string kl_naam { get { return _kl_naam; } set { if (_kl_naam == value) return; _kl_naam = value; OnPropertyChanged(); } }
        [Editable(false)] public string kl_plaats { get { return _kl_plaats; } set { if (_kl_plaats == value) return; _kl_plaats = value; OnPropertyChanged(); } }
        [Editable(false)] public string kl_debnr { get { return _kl_debnr; } set { if (_kl_debnr == value) return; _kl_debnr = value; OnPropertyChanged(); } }
        [Editable(false)] public string fu_oms { get { return _fu_oms; } set { if (_fu_oms == value) return; _fu_oms = value; OnPropertyChanged(); } }
        [Editable(false)] public string ca_oms { get { return _ca_oms; } set { if (_ca_oms == value) return; _ca_oms = value; OnPropertyChanged(); } }
        [Editable(false)] public string av_oms { get { return _av_oms; } set { if (_av_oms == value) return; _av_oms = value; OnPropertyChanged(); } }
        [Editable(false)] public string fi_naamklant { get { return _fi_naamklant; } set { if (_fi_naamklant == value) return; _fi_naamklant = value; OnPropertyChanged(); } }
        [Editable(false)] public string fi_naamuzk { get { return _fi_naamuzk; } set { if (_fi_naamuzk == value) return; _fi_naamuzk = value; OnPropertyChanged(); } }
        [Editable(false)] public string af_codeklant { get { return _af_codeklant; } set { if (_af_codeklant == value) return; _af_codeklant = value; OnPropertyChanged(); } }
        [Editable(false)] public string af_codeuzk { get { return _af_codeuzk; } set { if (_af_codeuzk == value) return; _af_codeuzk = value; OnPropertyChanged(); } }

        /// <summary>
        /// pl_ps_id carries no Editable attribute, while ps_naam beside it is marked
        /// Editable(false). Setting a new id does not refresh ps_naam, so the two can disagree
        /// until ps_naam is assigned as well.
        /// </summary>
        public int? pl_ps_id { get { return _pl_ps_id; } set { if (_pl_ps_id == value) return; _pl_ps_id = value; OnPropertyChanged(); } }
        [Editable(false)]
        public string ps_naam { get { return _ps_naam; } set { if (_ps_naam == value) return; _ps_naam = value; OnPropertyChanged(); } }
        /// <summary>
        /// Nullable date, independent of pl_start; no setter here compares the two or orders them.
        /// </summary>
        public DateTime? pl_schemaStart { get { return _pl_schemaStart; } set { if (_pl_schemaStart == value) return; _pl_schemaStart = value; OnPropertyChanged(); } }
        /// <summary>
        /// Decimal starting at 0m; like the other decimals, a value differing only in scale (for
        /// example 5.0m over 5m) leaves the stored value and raises no notification.
        /// </summary>
        public decimal pl_fee { get { return _pl_fee; } set { if (_pl_fee == value) return; _pl_fee = value; OnPropertyChanged(); } }
    }
}
