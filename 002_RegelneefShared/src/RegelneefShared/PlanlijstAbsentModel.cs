using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
    /// <summary>
    /// TABLE: planlijstabsent
    /// </summary>
    public class PlanlijstAbsentModel : ObservableObject {
        /// <summary>
        /// ub_id is marked as the key and as not editable, but those attributes are metadata for
        /// consumers. The public setter below still assigns and notifies like any other property.
        /// </summary>
        private int _ub_id;
        /// <summary>
        /// Type: int(11) unsigned  Primary: True  Nullable: False
        /// </summary>
        [Key]
        [Editable(false)]
        public int ub_id {
        get {  return _ub_id;}       
        set {
            // Every setter in this class follows the same shape: return early on an equal value,
            // otherwise store and notify. Re-assigning an unchanged value therefore never raises
            // an event, which keeps bulk reloads from firing a notification per field.
            if (_ub_id == value)
                return;
            // The field is stored before notifying, so any handler that reads ub_id back during
            // the event sees the new value. Swapping these two lines would give listeners the old
            // value.
            _ub_id = value;
            // nameof keeps the published name in step with the property if it is renamed.
            // Listeners match on this string, and a literal that drifted from the property name
            // would silently stop updates.
            OnPropertyChanged(nameof(ub_id));}
        }

        private int _ub_uk_id;
        /// <summary>
        /// Type: int(11) unsigned  Primary: False  Nullable: False
        /// </summary>
        public int ub_uk_id {
        get {  return _ub_uk_id;}       
        set {
            if (_ub_uk_id == value)
                return;
            _ub_uk_id = value;
            OnPropertyChanged(nameof(ub_uk_id));}
        }

        private string _uzknaam;
        /// <summary>
        /// Type: varchar(41)  Primary: False  Nullable: True
        /// </summary>
        public string uzknaam {
        get {  return _uzknaam;}       
        set {
            // String == compares by value, ordinally and case-sensitively. "Jan" and "jan" differ,
            // and null and "" also differ, so switching between null and an empty string raises a
            // change event.
            if (_uzknaam == value)
                return;
            _uzknaam = value;
            OnPropertyChanged(nameof(uzknaam));}
        }

        private string _uk_naam;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_naam {
        get {  return _uk_naam;}       
        set {
            if (_uk_naam == value)
                return;
            _uk_naam = value;
            OnPropertyChanged(nameof(uk_naam));}
        }

        private string _uk_voornaam;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_voornaam {
        get {  return _uk_voornaam;}       
        set {
            if (_uk_voornaam == value)
                return;
            _uk_voornaam = value;
            OnPropertyChanged(nameof(uk_voornaam));}
        }

        private decimal _uk_uurloon;
        /// <summary>
        /// Type: decimal(9,4)  Primary: False  Nullable: False
        /// </summary>
        public decimal uk_uurloon {
        get {  return _uk_uurloon;}       
        set {
            // Decimal equality ignores scale, so 12.5m and 12.50m count as equal. Assigning 12.50m
            // over a stored 12.5m returns early, keeps the old scale and raises no event, so the
            // text shown stays "12.5".
            if (_uk_uurloon == value)
                return;
            _uk_uurloon = value;
            OnPropertyChanged(nameof(uk_uurloon));}
        }

        private string _uk_sofinr;
        /// <summary>
        /// Type: bigint(20)  Primary: False  Nullable: False
        /// </summary>
        public string uk_sofinr {
        get {  return _uk_sofinr;}       
        set {
            // The value is held as text even though the column metadata says bigint, so equality
            // is textual. "0123" and "123" count as different and both notify, while numerically
            // equal values do not collapse into one.
            if (_uk_sofinr == value)
                return;
            _uk_sofinr = value;
            OnPropertyChanged(nameof(uk_sofinr));}
        }

        private string _uk_persnr;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_persnr {
        get {  return _uk_persnr;}       
        set {
            if (_uk_persnr == value)
                return;
            _uk_persnr = value;
            OnPropertyChanged(nameof(uk_persnr));}
        }

        private string _uk_peselnr;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_peselnr {
        get {  return _uk_peselnr;}       
        set {
            if (_uk_peselnr == value)
                return;
            _uk_peselnr = value;
            OnPropertyChanged(nameof(uk_peselnr));}
        }

        private int _uk_acties;
        /// <summary>
        /// Type: int(11)  Primary: False  Nullable: False
        /// </summary>
        public int uk_acties {
        get {  return _uk_acties;}       
        set {
            if (_uk_acties == value)
                return;
            _uk_acties = value;
            OnPropertyChanged(nameof(uk_acties));}
        }

        private DateTime _ub_start;
        /// <summary>
        /// Type: datetime(19)  Primary: False  Nullable: False
        /// </summary>
        public DateTime ub_start {
        get {  return _ub_start;}       
        set {
            // DateTime equality compares ticks only and ignores Kind. A value with the same ticks
            // but a different Kind (Utc instead of Local, say) is dropped here, and the stored
            // Kind stays as it was.
            if (_ub_start == value)
                return;
            _ub_start = value;
            OnPropertyChanged(nameof(ub_start));}
        }

        private DateTime? _ub_eind;
        /// <summary>
        /// Type: datetime(19)  Primary: False  Nullable: True
        /// </summary>
        public DateTime? ub_eind {
        get {  return _ub_eind;}       
        set {
            // The lifted comparison treats two nulls as equal and null against any date as
            // unequal. Clearing a set end date, or setting one on an open record, always notifies.
            // Kind is ignored here just as in ub_start.
            if (_ub_eind == value)
                return;
            _ub_eind = value;
            OnPropertyChanged(nameof(ub_eind));}
        }

        private string _ub_reden;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string ub_reden {
        get {  return _ub_reden;}       
        set {
            if (_ub_reden == value)
                return;
            _ub_reden = value;
            OnPropertyChanged(nameof(ub_reden));}
        }

        private string _at_oms;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: True
        /// </summary>
        public string at_oms {
        get {  return _at_oms;}       
        set {
            if (_at_oms == value)
                return;
            _at_oms = value;
            OnPropertyChanged(nameof(at_oms));}
        }

        private string _kl_naam;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string kl_naam {
        get {  return _kl_naam;}       
        set {
            if (_kl_naam == value)
                return;
            _kl_naam = value;
            OnPropertyChanged(nameof(kl_naam));}
        }

        private string _pl_locatie;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string pl_locatie {
        get {  return _pl_locatie;}       
        set {
            if (_pl_locatie == value)
                return;
            _pl_locatie = value;
            OnPropertyChanged(nameof(pl_locatie));}
        }

        private string _uzkstatus;
        /// <summary>
        /// Type: varchar(266)  Primary: False  Nullable: True
        /// </summary>
        public string uzkstatus {
        get {  return _uzkstatus;}       
        set {
            if (_uzkstatus == value)
                return;
            _uzkstatus = value;
            OnPropertyChanged(nameof(uzkstatus));}
        }

        private string _uk_waarschuwen;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_waarschuwen {
        get {  return _uk_waarschuwen;}       
        set {
            if (_uk_waarschuwen == value)
                return;
            _uk_waarschuwen = value;
            OnPropertyChanged(nameof(uk_waarschuwen));}
        }

        private string _uk_taalbuffer;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_taalbuffer {
        get {  return _uk_taalbuffer;}       
        set {
            if (_uk_taalbuffer == value)
                return;
            _uk_taalbuffer = value;
            OnPropertyChanged(nameof(uk_taalbuffer));}
        }

        private string _uk_functies;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_functies {
        get {  return _uk_functies;}       
        set {
            if (_uk_functies == value)
                return;
            _uk_functies = value;
            OnPropertyChanged(nameof(uk_functies));}
        }

        private string _la_naamadr;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string la_naamadr {
        get {  return _la_naamadr;}       
        set {
            if (_la_naamadr == value)
                return;
            _la_naamadr = value;
            OnPropertyChanged(nameof(la_naamadr));}
        }

        private string _la_naamgeb;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string la_naamgeb {
        get {  return _la_naamgeb;}       
        set {
            if (_la_naamgeb == value)
                return;
            _la_naamgeb = value;
            OnPropertyChanged(nameof(la_naamgeb));}
        }

        private string _fi_naam;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: False
        /// </summary>
        public string fi_naam {
        get {  return _fi_naam;}       
        set {
            if (_fi_naam == value)
                return;
            _fi_naam = value;
            OnPropertyChanged(nameof(fi_naam));}
        }

        private string _na_oms;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: True
        /// </summary>
        public string na_oms {
        get {  return _na_oms;}       
        set {
            if (_na_oms == value)
                return;
            _na_oms = value;
            OnPropertyChanged(nameof(na_oms));}
        }

        private string _bv_code;
        /// <summary>
        /// Type: varchar(20)  Primary: False  Nullable: True
        /// </summary>
        public string bv_code {
        get {  return _bv_code;}       
        set {
            if (_bv_code == value)
                return;
            _bv_code = value;
            OnPropertyChanged(nameof(bv_code));}
        }

        private string _bv_oms;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: True
        /// </summary>
        public string bv_oms {
        get {  return _bv_oms;}       
        set {
            if (_bv_oms == value)
                return;
            _bv_oms = value;
            OnPropertyChanged(nameof(bv_oms));}
        }

        private string _fa_code;
        /// <summary>
        /// Type: varchar(20)  Primary: False  Nullable: False
        /// </summary>
        public string fa_code {
        get {  return _fa_code;}       
        set {
            if (_fa_code == value)
                return;
            _fa_code = value;
            OnPropertyChanged(nameof(fa_code));}
        }

        private int _dagen;
        /// <summary>
        /// Type: int(11)  Primary: False  Nullable: False
        /// </summary>
        public int dagen {
        get {  return _dagen;}       
        set {
            if (_dagen == value)
                return;
            _dagen = value;
            OnPropertyChanged(nameof(dagen));}
        }

        private string _un_code;
        /// <summary>
        /// Type: varchar(20)  Primary: False  Nullable: True
        /// </summary>
        public string un_code {
        get {  return _un_code;}       
        set {
            if (_un_code == value)
                return;
            _un_code = value;
            OnPropertyChanged(nameof(un_code));}
        }

        private int? _un_forecolor;
        /// <summary>
        /// Type: int(11)  Primary: False  Nullable: True
        /// </summary>
        public int? un_forecolor {
        get {  return _un_forecolor;}       
        set {
            // null and 0 are distinct here. Moving from no colour to 0, or back, counts as a
            // change and notifies.
            if (_un_forecolor == value)
                return;
            _un_forecolor = value;
            OnPropertyChanged(nameof(un_forecolor));}
        }

        private string _bm_naam;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: True
        /// </summary>
        public string bm_naam {
        get {  return _bm_naam;}       
        set {
            if (_bm_naam == value)
                return;
            _bm_naam = value;
            OnPropertyChanged(nameof(bm_naam));}
        }

        private string _ui_naam;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string ui_naam {
        get {  return _ui_naam;}       
        set {
            if (_ui_naam == value)
                return;
            _ui_naam = value;
            OnPropertyChanged(nameof(ui_naam));}
        }

        private string _ac_naam;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string ac_naam {
        get {  return _ac_naam;}       
        set {
            if (_ac_naam == value)
                return;
            _ac_naam = value;
            OnPropertyChanged(nameof(ac_naam));}
        }

        private string _ac_adres;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string ac_adres {
        get {  return _ac_adres;}       
        set {
            if (_ac_adres == value)
                return;
            _ac_adres = value;
            OnPropertyChanged(nameof(ac_adres));}
        }

        private string _ac_postcode;
        /// <summary>
        /// Type: varchar(7)  Primary: False  Nullable: False
        /// </summary>
        public string ac_postcode {
        get {  return _ac_postcode;}       
        set {
            if (_ac_postcode == value)
                return;
            _ac_postcode = value;
            OnPropertyChanged(nameof(ac_postcode));}
        }

        private string _ac_plaats;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string ac_plaats {
        get {  return _ac_plaats;}       
        set {
            if (_ac_plaats == value)
                return;
            _ac_plaats = value;
            OnPropertyChanged(nameof(ac_plaats));}
        }

        private string _slapend;
        /// <summary>
        /// Type: varchar(3)  Primary: False  Nullable: False
        /// </summary>
        public string slapend {
        get {  return _slapend;}       
        set {
            if (_slapend == value)
                return;
            _slapend = value;
            OnPropertyChanged(nameof(slapend));}
        }

        private string _blok;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: True
        /// </summary>
        public string blok {
        get {  return _blok;}       
        set {
            if (_blok == value)
                return;
            _blok = value;
            OnPropertyChanged(nameof(blok));}
        }

        private string _verblijfadres;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string verblijfadres {
        get {  return _verblijfadres;}       
        set {
            if (_verblijfadres == value)
                return;
            _verblijfadres = value;
            OnPropertyChanged(nameof(verblijfadres));}
        }

        private DateTime? _uk_laatstactief;
        /// <summary>
        /// Type: date(10)  Primary: False  Nullable: True
        /// </summary>
        public DateTime? uk_laatstactief {
        get {  return _uk_laatstactief;}       
        set {
            // The column holds a date, but the comparison includes the time of day. Assigning
            // midnight on a date and then noon on that same date counts as a change and raises an
            // event.
            if (_uk_laatstactief == value)
                return;
            _uk_laatstactief = value;
            OnPropertyChanged(nameof(uk_laatstactief));}
        }

        private string _au_kenteken;
        /// <summary>
        /// Type: varchar(20)  Primary: False  Nullable: False
        /// </summary>
        public string au_kenteken {
        get {  return _au_kenteken;}       
        set {
            if (_au_kenteken == value)
                return;
            _au_kenteken = value;
            OnPropertyChanged(nameof(au_kenteken));}
        }

        private string _au_type;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string au_type {
        get {  return _au_type;}       
        set {
            if (_au_type == value)
                return;
            _au_type = value;
            OnPropertyChanged(nameof(au_type));}
        }

        private string _au_autonr;
        /// <summary>
        /// Type: varchar(4)  Primary: False  Nullable: False
        /// </summary>
        public string au_autonr {
        get {  return _au_autonr;}       
        set {
            if (_au_autonr == value)
                return;
            _au_autonr = value;
            OnPropertyChanged(nameof(au_autonr));}
        }

        private string _ar_oms;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: True
        /// </summary>
        public string ar_oms {
        get {  return _ar_oms;}       
        set {
            if (_ar_oms == value)
                return;
            _ar_oms = value;
            OnPropertyChanged(nameof(ar_oms));}
        }

        private string _uk_zorgpolis;
        /// <summary>
        /// Type: varchar(255)  Primary: False  Nullable: False
        /// </summary>
        public string uk_zorgpolis {
        get {  return _uk_zorgpolis;}       
        set {
            if (_uk_zorgpolis == value)
                return;
            _uk_zorgpolis = value;
            OnPropertyChanged(nameof(uk_zorgpolis));}
        }

        private string _zv_naam;
        /// <summary>
        /// Type: varchar(50)  Primary: False  Nullable: False
        /// </summary>
        public string zv_naam {
        get {  return _zv_naam;}       
        set {
            if (_zv_naam == value)
                return;
            _zv_naam = value;
            OnPropertyChanged(nameof(zv_naam));}
        }

        private int _connectstatus;
        /// <summary>
        /// Type: int(1)  Primary: False  Nullable: False
        /// </summary>
        public int connectstatus {
        get {  return _connectstatus;}       
        set {
            if (_connectstatus == value)
                return;
            _connectstatus = value;
            OnPropertyChanged(nameof(connectstatus));}
        }

        private string _us_naamrelbeh_uzk;
        /// <summary>
        /// Type: varchar(64)  Primary: False  Nullable: False
        /// </summary>
        public string us_naamrelbeh_uzk {
        get {  return _us_naamrelbeh_uzk;}       
        set {
            if (_us_naamrelbeh_uzk == value)
                return;
            _us_naamrelbeh_uzk = value;
            OnPropertyChanged(nameof(us_naamrelbeh_uzk));}
        }

        private string _uk_kenmerken;
        /// <summary>
        /// Type: varchar(256)  Primary: False  Nullable: False
        /// </summary>
        public string uk_kenmerken {
        get {  return _uk_kenmerken;}       
        set {
            if (_uk_kenmerken == value)
                return;
            _uk_kenmerken = value;
            OnPropertyChanged(nameof(uk_kenmerken));}
        }

    }
}
