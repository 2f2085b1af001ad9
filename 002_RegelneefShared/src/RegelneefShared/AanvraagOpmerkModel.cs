/*
 * Holds one ao_ record with a required int ao_av_id, a nullable date, a text of up to 5000
 * declared characters, optional ao_us_id and ao_os_id values, and three members marked not
 * editable. Each setter returns early on an equal value and otherwise stores it and calls
 * OnPropertyChanged with the property's name. The constructor makes ao_opm and us_naam empty
 * strings, leaving fi_naam and os_oms null until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SoltaZa;

namespace RegelneefShared
{
    public class AanvraagOpmerkModel : ObservableObject
{
        [Key]
        [Editable(false)]
        public int ao_id
        {
            get => _ao_id;
            set
            {
                if (_ao_id == value)
                    return;
                _ao_id = value;
                OnPropertyChanged("ao_id");
            }
        }
        private int _ao_id;

         /// <summary>
         /// ao_datum compares by ticks and ignores DateTime Kind, so the same instant marked with a
         /// different Kind does not replace the stored value.
         /// </summary>
         public DateTime? ao_datum
        {
            get => _ao_datum;
            set
            {
                if (_ao_datum == value)
                    return;
                _ao_datum = value;
                OnPropertyChanged("ao_datum");
            }
        }
        private DateTime? _ao_datum;

          [StringLength(5000)]
        public string ao_opm
        {
            get => _ao_opm;
            set
            {
                if (_ao_opm == value)
                    return;
                _ao_opm = value;
                OnPropertyChanged("ao_opm");
            }
        }
        private string _ao_opm;

         public int? ao_us_id
        {
            get => _ao_us_id;
            set
            {
                if (_ao_us_id == value)
                    return;
                _ao_us_id = value;
                OnPropertyChanged("ao_us_id");
            }
        }
        private int? _ao_us_id;

        [StringLength(40)]
        [Editable(false)]
        public string us_naam
        {
            get => _us_naam;
            set
            {
                if (_us_naam == value)
                    return;
                _us_naam = value;
                OnPropertyChanged("us_naam");
            }
        }
        private string _us_naam;

        /// <summary>
        /// fi_naam has no StringLength and is not set by the constructor, so it reads null until
        /// assigned.
        /// </summary>
        [Editable(false)]
        public string fi_naam
        {
            get => _fi_naam;
            set
            {
                if (_fi_naam == value)
                    return;
                _fi_naam = value;
                OnPropertyChanged("fi_naam");
            }
        }
        private string _fi_naam;

          /// <summary>
          /// ao_av_id is a non-nullable int, so it always holds a value, 0 when never assigned,
          /// while ao_us_id and ao_os_id may be null.
          /// </summary>
          public int ao_av_id
        {
            get => _ao_av_id;
            set
            {
                if (_ao_av_id == value)
                    return;
                _ao_av_id = value;
                OnPropertyChanged("ao_av_id");
            }
        }
        private int _ao_av_id;

          public int? ao_os_id
        {
            get => _ao_os_id;
            set
            {
                if (_ao_os_id == value)
                    return;
                _ao_os_id = value;
                OnPropertyChanged("ao_os_id");
            }
        }
        private int? _ao_os_id;

        /// <summary>
        /// os_oms declares the same 25-character limit as os_oms in AanvraagOpmerkSoortModel, and
        /// us_naam above declares the same 40 as us_naam in AanvraagModel.
        /// </summary>
        [StringLength(25)]
        [Editable(false)]
        public string os_oms
        {
            get => _os_oms;
            set
            {
                if (_os_oms == value)
                    return;
                _os_oms = value;
                OnPropertyChanged("os_oms");
            }
        }
        private string _os_oms;

        public AanvraagOpmerkModel()
        {
            ao_opm = "";
            us_naam = "";
        }
    }
}
