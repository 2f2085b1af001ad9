/*
 * Holds one editable record as bindable properties on the ObservableObject base. Each setter
 * returns early when the new value equals the stored one; otherwise it writes the backing field
 * and passes the property's name to OnPropertyChanged. Strings are compared ordinally, and ints,
 * decimals, bools and nullable ints with ==. The DataAnnotations attributes carry the key, the
 * length limits and the read-only markers for whatever validator or binder reads them, and no
 * setter enforces any of them. The constructor starts every string property at the empty string,
 * so a fresh model never returns null for text until a caller assigns null.
 */
using Newtonsoft.Json;
using System;
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class AccomModel : ObservableObject
    {
        /// <summary>
        /// All 23 string properties are assigned through their setters, not their fields. Each
        /// field starts null and "" differs from null, so every one of these assignments passes the
        /// equality check and calls OnPropertyChanged once. Int, decimal and bool properties keep
        /// their defaults (0, 0m, false), and every nullable id stays null.
        /// </summary>
        public AccomModel() //GELIJKGETROKKEN MET CLIENT
        {
            ac_naam = "";
            ac_adres = "";
            ac_postcode = "";
            ac_plaats = "";
            ac_verhuurder = "";
            ac_contact = "";
            ac_tel = "";
            ac_fax = "";
            ac_opm = "";
            ac_gemeente = "";
            ac_website = "";
            ac_email = "";
            ac_map = "";
            ac_code = "";
            ac_reknr = "";
            ac_mobiel = "";
            an_code = "";
            el_naam = "";
            wl_oms = "";
            at_oms = "";
            la_naam = "";
            fi_naam = "";
            ac_sleutellocatie = "";
        }

        /// <summary>
        /// Backing field for the key; a freshly constructed model reports ac_id as 0 until a caller
        /// assigns one.
        /// </summary>
        private int _ac_id;
        /// <summary>
        /// [Key] marks the primary key and [Editable(false)] tells DataAnnotations-aware consumers
        /// not to offer it for editing; the public setter below still accepts any value and
        /// notifies.
        /// </summary>
        [Key]
        [Editable(false)]
        //our unique rec/pk
        public int ac_id
        {
            get
            {
                return _ac_id;
            }
            set
            {
                // Early return keeps an unchanged value from raising a notification, e.g.
                // assigning 5 while the field already holds 5 does nothing.
                if (value == _ac_id)
                    return;

                // The field is written before OnPropertyChanged, so a listener that reads ac_id in
                // response already sees the new value; the same order holds in every setter of
                // this class.
                _ac_id = value;
                OnPropertyChanged(nameof(ac_id));
            }
        }

        private string _ac_naam;
        /// <summary>
        /// The limit of 40 is metadata only: a 50-character name is still stored by the setter and
        /// is rejected only where DataAnnotations validation is run over the model.
        /// </summary>
        [StringLength(40)]
        public string ac_naam
        {
            get
            {
                return _ac_naam;
            }
            set
            {
                // Ordinal comparison matches character codes exactly with no culture rules, so
                // changing "Hotel" to "hotel" counts as a change and notifies, while assigning
                // null over null returns early.
                if (String.Equals(value, _ac_naam, StringComparison.Ordinal))
                    return;

                _ac_naam = value;
                OnPropertyChanged(nameof(ac_naam));
            }
        }


        string _ac_adres;
        [StringLength(40)]
        public string ac_adres
        {
            get
            {
                return _ac_adres;

            }
            set
            {
                if (String.Equals(value, _ac_adres, StringComparison.Ordinal))
                    return;

                _ac_adres = value;
                OnPropertyChanged(nameof(ac_adres));
            }
        }

        string _ac_postcode;
        /// <summary>
        /// Seven characters is the declared postcode limit; the setter neither trims nor rejects
        /// longer input.
        /// </summary>
        [StringLength(7)]
        public string ac_postcode
        {

            get
            {
                return _ac_postcode;

            }
            set
            {
                if (String.Equals(value, _ac_postcode, StringComparison.Ordinal))
                    return;

                _ac_postcode = value;
                OnPropertyChanged(nameof(ac_postcode));
            }
        }

        string _ac_plaats;
        [StringLength(30)]
        public string ac_plaats
        {
            get
            {
                return _ac_plaats;

            }
            set
            {
                if (String.Equals(value, _ac_plaats, StringComparison.Ordinal))
                    return;

                _ac_plaats = value;
                OnPropertyChanged(nameof(ac_plaats));
            }
        }

        string _ac_verhuurder;
        [StringLength(30)]
        public string ac_verhuurder
        {
            get
            {
                return _ac_verhuurder;

            }
            set
            {
                if (String.Equals(value, _ac_verhuurder, StringComparison.Ordinal))
                    return;

                _ac_verhuurder = value;
                OnPropertyChanged(nameof(ac_verhuurder));
            }
        }

        /// <summary>
        /// ac_capaciteit and ac_capaciteitmax are stored independently; nothing in this class keeps
        /// one below or above the other, and either may be negative.
        /// </summary>
        private int _ac_capaciteit;
        public int ac_capaciteit
        {
            get
            {
                return _ac_capaciteit;
            }
            set
            {
                if (value == _ac_capaciteit)
                    return;

                _ac_capaciteit = value;
                OnPropertyChanged(nameof(ac_capaciteit));
            }
        }

        private int _ac_capaciteitmax;
        public int ac_capaciteitmax
        {
            get
            {
                return _ac_capaciteitmax;
            }
            set
            {
                if (value == _ac_capaciteitmax)
                    return;

                _ac_capaciteitmax = value;
                OnPropertyChanged(nameof(ac_capaciteitmax));
            }
        }



        /// <summary>
        /// Decimal == compares numeric value, not scale, so assigning 12.50m while the field holds
        /// 12.5m returns early: no notification, and the stored value keeps its earlier single
        /// decimal digit.
        /// </summary>
        private decimal _ac_tarief;
        public decimal ac_tarief
        {
            get
            {
                return _ac_tarief;
            }
            set
            {
                if (value == _ac_tarief)
                    return;

                _ac_tarief = value;
                OnPropertyChanged(nameof(ac_tarief));
            }
        }

        /// <summary>
        /// Nullable id, null on construction.
        /// </summary>
        private int? _ac_at_id;
        public int? ac_at_id
        {
            get
            {
                return _ac_at_id;
            }
            set
            {
                // The check reads the property rather than the field, which yields the same value;
                // lifted == treats null == null as equal and null versus 3 as different, so
                // clearing a set id notifies exactly once.
                if (value == ac_at_id)
                    return;

                _ac_at_id = value;
                OnPropertyChanged(nameof(ac_at_id));
            }
        }

        string _ac_contact;
        [StringLength(40)]
        public string ac_contact
        {
            get
            {
                return _ac_contact;

            }
            set
            {
                if (String.Equals(value, _ac_contact, StringComparison.Ordinal))
                    return;

                _ac_contact = value;
                OnPropertyChanged(nameof(ac_contact));
            }
        }

        string _ac_tel;
        /// <summary>
        /// ac_tel, ac_fax and ac_mobiel share a declared limit of 14 characters; the setters check
        /// neither length nor format.
        /// </summary>
        [StringLength(14)]
        public string ac_tel
        {
            get
            {
                return _ac_tel;

            }
            set
            {
                if (String.Equals(value, _ac_tel, StringComparison.Ordinal))
                    return;

                _ac_tel = value;
                OnPropertyChanged(nameof(ac_tel));
            }
        }

        string _ac_fax;
        [StringLength(14)]
        public string ac_fax
        {
            get
            {
                return _ac_fax;

            }
            set
            {
                if (String.Equals(value, _ac_fax, StringComparison.Ordinal))
                    return;

                _ac_fax = value;
                OnPropertyChanged(nameof(ac_fax));
            }
        }

        string _ac_opm;
        /// <summary>
        /// Int32.MaxValue as the maximum means the length attribute sets no practical limit on this
        /// text.
        /// </summary>
        [StringLength(Int32.MaxValue)]
        public string ac_opm
        {
            get
            {
                return _ac_opm;

            }
            set
            {
                if (String.Equals(value, _ac_opm, StringComparison.Ordinal))
                    return;

                _ac_opm = value;
                OnPropertyChanged(nameof(ac_opm));
            }
        }


        /// <summary>
        /// Defaults to false; the setter notifies only when the value actually flips.
        /// </summary>
        private bool _ac_slapend;
        public bool ac_slapend
        {
            get
            {
                return _ac_slapend;
            }
            set
            {
                if (value == _ac_slapend)
                    return;

                _ac_slapend = value;
                OnPropertyChanged(nameof(ac_slapend));
            }
        }

        string _ac_gemeente;
        [StringLength(30)]
        public string ac_gemeente
        {
            get
            {
                return _ac_gemeente;

            }
            set
            {
                if (String.Equals(value, _ac_gemeente, StringComparison.Ordinal))
                    return;

                _ac_gemeente = value;
                OnPropertyChanged(nameof(ac_gemeente));
            }
        }

        string _ac_website;
        [StringLength(40)]
        public string ac_website
        {
            get
            {
                return _ac_website;

            }
            set
            {
                if (String.Equals(value, _ac_website, StringComparison.Ordinal))
                    return;

                _ac_website = value;
                OnPropertyChanged(nameof(ac_website));
            }
        }

        string _ac_email;
        [StringLength(50)]
        public string ac_email
        {
            get
            {
                return _ac_email;

            }
            set
            {
                if (String.Equals(value, _ac_email, StringComparison.Ordinal))
                    return;

                _ac_email = value;
                OnPropertyChanged(nameof(ac_email));
            }
        }

        /// <summary>
        /// ac_an_id and the separate an_id property further down are stored independently, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private int? _ac_an_id;
        public int? ac_an_id
        {
            get
            {
                return _ac_an_id;
            }
            set
            {
                if (value == ac_an_id)
                    return;

                _ac_an_id = value;
                OnPropertyChanged(nameof(ac_an_id));
            }
        }

        string _ac_map;
        /// <summary>
        /// ac_map declares 50 characters; like every other limit here, it has no effect until
        /// validation runs.
        /// </summary>
        [StringLength(50)]
        public string ac_map
        {
            get
            {
                return _ac_map;

            }
            set
            {
                if (String.Equals(value, _ac_map, StringComparison.Ordinal))
                    return;

                _ac_map = value;
                OnPropertyChanged(nameof(ac_map));
            }
        }

        string _ac_code;
        /// <summary>
        /// ac_code declares 15 characters; comparison is ordinal, so a change in letter case alone
        /// notifies.
        /// </summary>
        [StringLength(15)]
        public string ac_code
        {
            get
            {
                return _ac_code;

            }
            set
            {
                if (String.Equals(value, _ac_code, StringComparison.Ordinal))
                    return;

                _ac_code = value;
                OnPropertyChanged(nameof(ac_code));
            }
        }

        /// <summary>
        /// ac_fi_id, ac_el_id and ac_ah_id follow the same nullable pattern: null at construction
        /// and null-safe equality in the setter.
        /// </summary>
        private int? _ac_fi_id;
        public int? ac_fi_id
        {
            get
            {
                return _ac_fi_id;
            }
            set
            {
                if (value == ac_fi_id)
                    return;

                _ac_fi_id = value;
                OnPropertyChanged(nameof(ac_fi_id));
            }
        }

        string _ac_reknr;
        [StringLength(34)]
        public string ac_reknr
        {
            get
            {
                return _ac_reknr;

            }
            set
            {
                if (String.Equals(value, _ac_reknr, StringComparison.Ordinal))
                    return;

                _ac_reknr = value;
                OnPropertyChanged(nameof(ac_reknr));
            }
        }

        private int? _ac_el_id;
        public int? ac_el_id
        {
            get
            {
                return _ac_el_id;
            }
            set
            {
                if (value == ac_el_id)
                    return;

                _ac_el_id = value;
                OnPropertyChanged(nameof(ac_el_id));
            }
        }

        private int? _ac_ah_id;
        public int? ac_ah_id
        {
            get
            {
                return _ac_ah_id;
            }
            set
            {
                if (value == ac_ah_id)
                    return;

                _ac_ah_id = value;
                OnPropertyChanged(nameof(ac_ah_id));
            }
        }

        string _ac_mobiel;
        [StringLength(14)]
        public string ac_mobiel
        {
            get
            {
                return _ac_mobiel;

            }
            set
            {
                if (String.Equals(value, _ac_mobiel, StringComparison.Ordinal))
                    return;

                _ac_mobiel = value;
                OnPropertyChanged(nameof(ac_mobiel));
            }
        }

        private int _ac_acties;
        public int ac_acties
        {
            get
            {
                return _ac_acties;
            }
            set
            {
                if (value == _ac_acties)
                    return;

                _ac_acties = value;
                OnPropertyChanged(nameof(ac_acties));
            }
        }

        /// <summary>
        /// ac_wl_id and ac_la_id behave the same way; assigning null to an id that is already null
        /// returns early without notifying.
        /// </summary>
        private int? _ac_wl_id;
        public int? ac_wl_id
        {
            get
            {
                return _ac_wl_id;
            }
            set
            {
                if (value == ac_wl_id)
                    return;

                _ac_wl_id = value;
                OnPropertyChanged(nameof(ac_wl_id));
            }
        }

        private int? _ac_la_id;
        public int? ac_la_id
        {
            get
            {
                return _ac_la_id;
            }
            set
            {
                if (value == ac_la_id)
                    return;

                _ac_la_id = value;
                OnPropertyChanged(nameof(ac_la_id));
            }
        }

        /// <summary>
        /// From here through fi_naam, properties marked [Editable(false)] still have ordinary
        /// public setters that store and notify; only consumers reading the attribute treat them as
        /// read-only.
        /// </summary>
        private int? _an_id;
        [Editable(false)]
        public int? an_id
        {
            get
            {
                return _an_id;
            }
            set
            {
                if (value == an_id)
                    return;

                _an_id = value;
                OnPropertyChanged(nameof(an_id));
            }
        }

        /// <summary>
        /// an_code declares 10 characters and is one of the strings the constructor starts at "".
        /// </summary>
        string _an_code;
        [StringLength(10)]
        [Editable(false)]
        public string an_code
        {
            get
            {
                return _an_code;

            }
            set
            {
                if (String.Equals(value, _an_code, StringComparison.Ordinal))
                    return;

                _an_code = value;
                OnPropertyChanged(nameof(an_code));
            }
        }

        private int? _el_id;
        [Editable(false)]
        public int? el_id
        {
            get
            {
                return _el_id;
            }
            set
            {
                if (value == el_id)
                    return;

                _el_id = value;
                OnPropertyChanged(nameof(el_id));
            }
        }

        string _el_naam;
        [StringLength(40)]
        [Editable(false)]
        public string el_naam
        {
            get
            {
                return _el_naam;

            }
            set
            {
                if (String.Equals(value, _el_naam, StringComparison.Ordinal))
                    return;

                _el_naam = value;
                OnPropertyChanged(nameof(el_naam));
            }
        }

        private int? _wl_id;
        [Editable(false)]
        public int? wl_id
        {
            get
            {
                return _wl_id;
            }
            set
            {
                if (value == wl_id)
                    return;

                _wl_id = value;
                OnPropertyChanged(nameof(wl_id));
            }
        }

        string _wl_oms;
        [StringLength(40)]
        [Editable(false)]
        public string wl_oms
        {
            get
            {
                return _wl_oms;

            }
            set
            {
                if (String.Equals(value, _wl_oms, StringComparison.Ordinal))
                    return;

                _wl_oms = value;
                OnPropertyChanged(nameof(wl_oms));
            }
        }

        /// <summary>
        /// Unlike most strings here, at_oms declares no StringLength, so validation applies no
        /// length limit to it; fi_naam below is the same.
        /// </summary>
        string _at_oms;
        [Editable(false)]
        public string at_oms
        {
            get
            {
                return _at_oms;

            }
            set
            {
                if (String.Equals(value, _at_oms, StringComparison.Ordinal))
                    return;

                _at_oms = value;
                OnPropertyChanged(nameof(at_oms));
            }
        }

        string _la_naam;
        [StringLength(40)]
        [Editable(false)]
        public string la_naam
        {
            get
            {
                return _la_naam;

            }
            set
            {
                if (String.Equals(value, _la_naam, StringComparison.Ordinal))
                    return;

                _la_naam = value;
                OnPropertyChanged(nameof(la_naam));
            }
        }

        /// <summary>
        /// Unlike the other ac_*_id links, ac_fo_id is a non-nullable int, so it defaults to 0 and
        /// cannot be cleared to null.
        /// </summary>
        private int _ac_fo_id;

        public int ac_fo_id
        {
            get
            {
                return _ac_fo_id;
            }
            set
            {
                if (value == _ac_fo_id)
                    return;

                _ac_fo_id = value;
                OnPropertyChanged(nameof(ac_fo_id));
            }
        }

        string _fi_naam;
        [Editable(false)]
        public string fi_naam
        {
            get
            {
                return _fi_naam;

            }
            set
            {
                if (String.Equals(value, _fi_naam, StringComparison.Ordinal))
                    return;

                _fi_naam = value;
                OnPropertyChanged(nameof(fi_naam));
            }
        }

        /// <summary>
        /// The last string the constructor sets to ""; its 35-character limit is metadata only.
        /// </summary>
        string _ac_sleutellocatie;
        [StringLength(35)]
        public string ac_sleutellocatie
        {
            get
            {
                return _ac_sleutellocatie;

            }
            set
            {
                if (String.Equals(value, _ac_sleutellocatie, StringComparison.Ordinal))
                    return;

                _ac_sleutellocatie = value;
                OnPropertyChanged(nameof(ac_sleutellocatie));
            }
        }

        /// <summary>
        /// Nullable and not touched by the constructor, so it starts null.
        /// </summary>
        private int? _ac_av_id;
        public int? ac_av_id
        {
            get
            {
                return _ac_av_id;
            }
            set
            {
                if (value == ac_av_id)
                    return;

                _ac_av_id = value;
                OnPropertyChanged(nameof(ac_av_id));
            }
        }
    }
}
