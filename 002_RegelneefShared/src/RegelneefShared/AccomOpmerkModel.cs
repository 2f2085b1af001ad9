/*
 * Bindable record for one dated text entry carrying an integer ao_ac_id, a nullable ao_us_id and
 * an us_naam marked [Editable(false)]. Its setters follow the same skip-if-equal,
 * store-then-notify pattern as the other ObservableObject models, comparing strings ordinally and
 * the date with Nullable.Equals.
 */
using Newtonsoft.Json;
using System;
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class AccomOpmerkModel : ObservableObject
    {
        /// <summary>
        /// Only the two strings get ""; ao_datum and ao_us_id stay null and both int ids stay 0.
        /// </summary>
        public AccomOpmerkModel() //GELIJKGETROKKEN MET CLIENT
        {
            ao_opm = "";
            us_naam = "";
        }

        private int _ao_id;
        [Key]
        [Editable(false)]
        //our unique rec/pk
        public int ao_id
        {
            get
            {
                return _ao_id;
            }
            set
            {
                if (value == _ao_id)
                    return;

                _ao_id = value;
                OnPropertyChanged(nameof(ao_id));
            }
        }

        DateTime? _ao_datum;
        public DateTime? ao_datum
        {
            get
            {
                return _ao_datum;

            }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares DateTime
                // values, which ignore Kind, so replacing a local time with a UTC time of the same
                // ticks returns early and keeps the old Kind.
                if (Nullable.Equals(value, _ao_datum))
                    return;

                _ao_datum = value;
                OnPropertyChanged(nameof(ao_datum));
            }
        }

        string _ao_opm;
        /// <summary>
        /// 5000 characters is the declared limit for the text; the setter stores longer text
        /// unchanged.
        /// </summary>
        [StringLength(5000)]
        public string ao_opm
        {
            get
            {
                return _ao_opm;

            }
            set
            {
                if (String.Equals(value, _ao_opm, StringComparison.Ordinal))
                    return;

                _ao_opm = value;
                OnPropertyChanged(nameof(ao_opm));
            }
        }

        private int? _ao_us_id;
        public int? ao_us_id
        {
            get
            {
                return _ao_us_id;
            }
            set
            {
                if (value == ao_us_id)
                    return;

                _ao_us_id = value;
                OnPropertyChanged(nameof(ao_us_id));
            }
        }

        string _us_naam;
        [StringLength(40)]
        [Editable(false)]
        public string us_naam
        {
            get
            {
                return _us_naam;

            }
            set
            {
                if (String.Equals(value, _us_naam, StringComparison.Ordinal))
                    return;

                _us_naam = value;
                OnPropertyChanged(nameof(us_naam));
            }
        }

        /// <summary>
        /// Non-nullable, so a new instance starts with ao_ac_id 0.
        /// </summary>
        private int _ao_ac_id;
        public int ao_ac_id
        {
            get
            {
                return _ao_ac_id;
            }
            set
            {
                if (value == _ao_ac_id)
                    return;

                _ao_ac_id = value;
                OnPropertyChanged(nameof(ao_ac_id));
            }
        }
    }
}
