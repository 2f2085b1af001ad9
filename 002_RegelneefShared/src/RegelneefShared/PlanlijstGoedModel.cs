/*
 * Holds one wide row of data as a change-notifying object, built from the same pattern repeated
 * for every property. Each property has a private backing field and a getter that returns it. Its
 * setter compares the incoming value with the stored one and returns if they are equal; otherwise
 * it stores the value and calls the inherited OnPropertyChanged with the property name. The
 * comparison follows the type: ordinal for strings, Nullable.Equals for the nullable dates and the
 * nullable int, DateTime.Equals and decimal.Equals for those types, and == for ints. No setter
 * touches another property, so each assignment yields at most one notification, for that property
 * only.
 */
namespace RegelneefShared
{
    using SoltaZa;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PlanlijstGoedModel : ObservableObject
    {
        private int _ug_id;
        /// <summary>
        /// ug_id carries the Key and Editable(false) annotations, so data-annotation consumers
        /// treat it as a read-only identity, even though the setter accepts changes made from code.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ug_id
        {
            get
            {
                return _ug_id;
            }

            set
            {
                // Because the value is compared before it is stored, assigning 0 to a new
                // instance, whose field already defaults to 0, raises no notification.
                if (_ug_id == value)
                {
                    return;
                }

                _ug_id = value;
                OnPropertyChanged("ug_id");
            }
        }

        private DateTime _ug_start;
        public DateTime ug_start
        {
            get
            {
                return _ug_start;
            }

            set
            {
                // Equality here is by ticks and ignores DateTimeKind. For example, a Utc and a
                // Local value with the same ticks are judged equal, so the setter returns and the
                // earlier Kind stays.
                if (DateTime.Equals(_ug_start, value))
                {
                    return;
                }

                _ug_start = value;
                OnPropertyChanged("ug_start");
            }
        }
        private Nullable<DateTime> _ug_eind;
        public Nullable<DateTime> ug_eind
        {
            get
            {
                return _ug_eind;
            }

            set
            {
                // Nullable.Equals treats two nulls as equal and null versus a date as different.
                // Clearing a set ug_eind to null notifies, while clearing an already empty one
                // does not.
                if (Nullable.Equals<DateTime>(_ug_eind, value))
                {
                    return;
                }

                _ug_eind = value;
                OnPropertyChanged("ug_eind");
            }
        }
        private string _uzknaam;
        public string uzknaam
        {
            get
            {
                return _uzknaam;
            }

            set
            {
                // With ordinal comparison, strings that differ only in case or in trailing spaces
                // count as changes and trigger a notification; nothing is trimmed or normalised
                // before storing.
                if (string.Equals(_uzknaam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uzknaam = value;
                OnPropertyChanged("uzknaam");
            }
        }
        private string _uk_sofinr;
        public string uk_sofinr
        {
            get
            {
                return _uk_sofinr;
            }

            set
            {
                if (string.Equals(_uk_sofinr, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The value is stored exactly as given, including null or an empty string; no
                // format check is done on uk_sofinr.
                _uk_sofinr = value;
                OnPropertyChanged("uk_sofinr");
            }
        }
        private string _uk_persnr;
        public string uk_persnr
        {
            get
            {
                return _uk_persnr;
            }

            set
            {
                // uk_persnr, uk_sofinr and uk_peselnr are separate strings with separate
                // notifications; setting one of them leaves the others unchanged.
                if (string.Equals(_uk_persnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_persnr = value;
                OnPropertyChanged("uk_persnr");
            }
        }
        private string _uk_peselnr;
        public string uk_peselnr
        {
            get
            {
                return _uk_peselnr;
            }

            set
            {
                if (string.Equals(_uk_peselnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_peselnr = value;
                OnPropertyChanged("uk_peselnr");
            }
        }
        private int _uk_acties;
        public int uk_acties
        {
            get
            {
                return _uk_acties;
            }

            set
            {
                // Any int, including a negative one, is accepted; only equality with the current
                // value prevents the store.
                if (_uk_acties == value)
                {
                    return;
                }

                _uk_acties = value;
                OnPropertyChanged("uk_acties");
            }
        }
        private string _gd_oms;
        public string gd_oms
        {
            get
            {
                return _gd_oms;
            }

            set
            {
                if (string.Equals(_gd_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _gd_oms = value;
                OnPropertyChanged("gd_oms");
            }
        }
        private string _gd_certnr;
        public string gd_certnr
        {
            get
            {
                return _gd_certnr;
            }

            set
            {
                if (string.Equals(_gd_certnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Null and the empty string differ under the ordinal check, so switching gd_certnr
                // from null to "" raises a notification even though both look blank.
                _gd_certnr = value;
                OnPropertyChanged("gd_certnr");
            }
        }
        private Nullable<DateTime> _gd_geldigtot;
        public Nullable<DateTime> gd_geldigtot
        {
            get
            {
                return _gd_geldigtot;
            }

            set
            {
                // A null gd_geldigtot is a distinct state, not DateTime.MinValue, so switching
                // between null and MinValue counts as a change and notifies.
                if (Nullable.Equals<DateTime>(_gd_geldigtot, value))
                {
                    return;
                }

                _gd_geldigtot = value;
                OnPropertyChanged("gd_geldigtot");
            }
        }
        private string _gs_oms;
        public string gs_oms
        {
            get
            {
                return _gs_oms;
            }

            set
            {
                if (string.Equals(_gs_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                // gs_oms and gl_oms are set independently; assigning both raises two
                // notifications, in the order the caller sets them.
                _gs_oms = value;
                OnPropertyChanged("gs_oms");
            }
        }
        private string _gl_oms;
        public string gl_oms
        {
            get
            {
                return _gl_oms;
            }

            set
            {
                if (string.Equals(_gl_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _gl_oms = value;
                OnPropertyChanged("gl_oms");
            }
        }
        private string _uzkstatus;
        public string uzkstatus
        {
            get
            {
                return _uzkstatus;
            }

            set
            {
                // uzkstatus is a free string rather than a fixed set of values, so any text is
                // stored and compared ordinally.
                if (string.Equals(_uzkstatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uzkstatus = value;
                OnPropertyChanged("uzkstatus");
            }
        }
        private string _kl_naam;
        public string kl_naam
        {
            get
            {
                return _kl_naam;
            }

            set
            {
                if (string.Equals(_kl_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _kl_naam = value;
                // kl_naam also exists on PlanlijstUzk2Model as a plain auto-property without
                // notification; copying a value between the two does not keep them linked
                // afterwards.
                OnPropertyChanged("kl_naam");
            }
        }
        private string _pl_locatie;
        public string pl_locatie
        {
            get
            {
                return _pl_locatie;
            }

            set
            {
                if (string.Equals(_pl_locatie, value, StringComparison.Ordinal))
                {
                    return;
                }

                _pl_locatie = value;
                OnPropertyChanged("pl_locatie");
            }
        }
        private string _fi_naam;
        public string fi_naam
        {
            get
            {
                return _fi_naam;
            }

            set
            {
                if (string.Equals(_fi_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fi_naam = value;
                OnPropertyChanged("fi_naam");
            }
        }
        private string _gd_code;
        public string gd_code
        {
            get
            {
                return _gd_code;
            }

            set
            {
                if (string.Equals(_gd_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _gd_code = value;
                // Setting gd_code raises only its own notification; no other property, such as
                // gd_oms, is recomputed or notified alongside it.
                OnPropertyChanged("gd_code");
            }
        }
        private string _telefoon;
        public string telefoon
        {
            get
            {
                return _telefoon;
            }

            set
            {
                if (string.Equals(_telefoon, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The class does no formatting or validation of telefoon; it stores whatever
                // string it is given.
                _telefoon = value;
                OnPropertyChanged("telefoon");
            }
        }
        private string _ug_info;
        public string ug_info
        {
            get
            {
                return _ug_info;
            }

            set
            {
                if (string.Equals(_ug_info, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Re-assigning identical text costs one ordinal comparison and raises nothing, so
                // bindings are not refreshed needlessly.
                _ug_info = value;
                OnPropertyChanged("ug_info");
            }
        }
        /// <summary>
        /// The ac_ fields are four independent strings. Updating all of them raises one
        /// notification per field that actually changed; for example, two if only ac_adres and
        /// ac_postcode differ.
        /// </summary>
        private string _ac_adres;
        public string ac_adres
        {
            get
            {
                return _ac_adres;
            }

            set
            {
                if (string.Equals(_ac_adres, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_adres = value;
                OnPropertyChanged("ac_adres");
            }
        }
        private string _ac_naam;
        public string ac_naam
        {
            get
            {
                return _ac_naam;
            }

            set
            {
                if (string.Equals(_ac_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_naam = value;
                OnPropertyChanged("ac_naam");
            }
        }
        private string _ac_plaats;
        public string ac_plaats
        {
            get
            {
                return _ac_plaats;
            }

            set
            {
                if (string.Equals(_ac_plaats, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_plaats = value;
                OnPropertyChanged("ac_plaats");
            }
        }
        private string _ac_postcode;
        public string ac_postcode
        {
            get
            {
                return _ac_postcode;
            }

            set
            {
                if (string.Equals(_ac_postcode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_postcode = value;
                OnPropertyChanged("ac_postcode");
            }
        }
        private string _blok;
        public string blok
        {
            get
            {
                return _blok;
            }

            set
            {
                if (string.Equals(_blok, value, StringComparison.Ordinal))
                {
                    return;
                }

                // blok is stored and compared as text, so "1" and "01" are different values.
                _blok = value;
                OnPropertyChanged("blok");
            }
        }
        private string _un_code;
        public string un_code
        {
            get
            {
                return _un_code;
            }

            set
            {
                if (string.Equals(_un_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _un_code = value;
                OnPropertyChanged("un_code");
            }
        }
        private int? _un_forecolor;
        public int? un_forecolor
        {
            get
            {
                return _un_forecolor;
            }

            set
            {
                // un_forecolor is a nullable int, so having no value differs from 0: changing null
                // to 0 notifies, while changing 0 to 0 does not.
                if (Nullable.Equals<int>(_un_forecolor, value))
                {
                    return;
                }

                _un_forecolor = value;
                OnPropertyChanged("un_forecolor");
            }
        }
        private string _verblijfadres;
        public string verblijfadres
        {
            get
            {
                return _verblijfadres;
            }

            set
            {
                if (string.Equals(_verblijfadres, value, StringComparison.Ordinal))
                {
                    return;
                }

                // verblijfadres is a single string beside the separate ac_ fields; the class does
                // nothing to keep it in step with them.
                _verblijfadres = value;
                OnPropertyChanged("verblijfadres");
            }
        }
        private decimal _ug_kosten;
        public decimal ug_kosten
        {
            get
            {
                return _ug_kosten;
            }

            set
            {
                // decimal.Equals compares numeric value and ignores scale. Assigning 1.00m when
                // 1.0m is stored therefore returns early, and the stored value keeps its single
                // decimal place.
                if (decimal.Equals(_ug_kosten, value))
                {
                    return;
                }

                _ug_kosten = value;
                OnPropertyChanged("ug_kosten");
            }
        }
        private string _kostenuzk;
        public string kostenuzk
        {
            get
            {
                return _kostenuzk;
            }

            set
            {
                // kostenuzk is kept as a string beside the decimal ug_kosten; the two are set
                // independently and nothing here relates one to the other.
                if (string.Equals(_kostenuzk, value, StringComparison.Ordinal))
                {
                    return;
                }

                _kostenuzk = value;
                OnPropertyChanged("kostenuzk");
            }
        }
        private string _ug_afmeting;
        public string ug_afmeting
        {
            get
            {
                return _ug_afmeting;
            }

            set
            {
                if (string.Equals(_ug_afmeting, value, StringComparison.Ordinal))
                {
                    return;
                }

                // ug_afmeting is free text with no unit handling or numeric parsing, so comparison
                // is character by character.
                _ug_afmeting = value;
                OnPropertyChanged("ug_afmeting");
            }
        }
        private string _uk_zorgpolis;
        public string uk_zorgpolis
        {
            get
            {
                return _uk_zorgpolis;
            }

            set
            {
                if (string.Equals(_uk_zorgpolis, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_zorgpolis = value;
                OnPropertyChanged("uk_zorgpolis");
            }
        }
        private int _leeftijd;
        public int leeftijd
        {
            get
            {
                return _leeftijd;
            }

            set
            {
                // leeftijd is not derived from any date in this class; it changes only when a
                // caller assigns it.
                if (_leeftijd == value)
                {
                    return;
                }

                _leeftijd = value;
                OnPropertyChanged("leeftijd");
            }
        }
        private string _br_oms;
        public string br_oms
        {
            get
            {
                return _br_oms;
            }

            set
            {
                if (string.Equals(_br_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _br_oms = value;
                OnPropertyChanged("br_oms");
            }
        }
        private string _na_oms;
        public string na_oms
        {
            get
            {
                return _na_oms;
            }

            set
            {
                if (string.Equals(_na_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _na_oms = value;
                OnPropertyChanged("na_oms");
            }
        }
        private string _fu_oms;
        public string fu_oms
        {
            get
            {
                return _fu_oms;
            }

            set
            {
                if (string.Equals(_fu_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                // fu_oms is independent of the other _oms strings, and PlanlijstUzk2Model has a
                // fu_oms of its own that raises no notification.
                _fu_oms = value;
                OnPropertyChanged("fu_oms");
            }
        }
        private string _ui_naam;
        public string ui_naam
        {
            get
            {
                return _ui_naam;
            }

            set
            {
                if (string.Equals(_ui_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ui_naam = value;
                OnPropertyChanged("ui_naam");
            }
        }
        private int _ug_uk_id;
        public int ug_uk_id
        {
            get
            {
                return _ug_uk_id;
            }

            set
            {
                if (_ug_uk_id == value)
                {
                    return;
                }

                // ug_uk_id has no annotations, unlike ug_id; it is an ordinary int compared with
                // == before storing.
                _ug_uk_id = value;
                OnPropertyChanged("ug_uk_id");
            }
        }
        private int _useddays;
        public int useddays
        {
            get
            {
                return _useddays;
            }

            set
            {
                if (_useddays == value)
                {
                    return;
                }

                // The value is stored before OnPropertyChanged is called, so any handler that
                // reads useddays during the notification sees the new value.
                _useddays = value;
                OnPropertyChanged("useddays");
            }
        }
        private int _connectstatus;
        public int connectstatus
        {
            get
            {
                return _connectstatus;
            }

            set
            {
                if (_connectstatus == value)
                {
                    return;
                }

                // connectstatus is an int code, and the setter does not restrict it to any range.
                _connectstatus = value;
                OnPropertyChanged("connectstatus");
            }
        }
        private string _us_naamrelbeh_uzk;
        public string us_naamrelbeh_uzk
        {
            get
            {
                return _us_naamrelbeh_uzk;
            }

            set
            {
                if (string.Equals(_us_naamrelbeh_uzk, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The notification passes the exact literal "us_naamrelbeh_uzk", so this long name
                // must be kept in sync by hand if the property is renamed.
                _us_naamrelbeh_uzk = value;
                OnPropertyChanged("us_naamrelbeh_uzk");
            }
        }
        private string _uk_kenmerken;
        public string uk_kenmerken
        {
            get
            {
                return _uk_kenmerken;
            }

            set
            {
                if (string.Equals(_uk_kenmerken, value, StringComparison.Ordinal))
                {
                    return;
                }

                // A new property follows the same pattern: a backing field, the equality check
                // suited to its type, and a matching name literal, since none of these is
                // generated automatically.
                _uk_kenmerken = value;
                OnPropertyChanged("uk_kenmerken");
            }
        }
    }
}
