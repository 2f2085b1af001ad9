/*
 * Holds one pay component as an observable object: an id, a code, descriptions, a pay amount, an
 * invoice amount, a unit text, a link id and a dormant flag. Every setter compares the new value
 * with its backing field and calls OnPropertyChanged with the property name only when they differ.
 * The DataAnnotations attributes only describe limits for validators and editors; the setters
 * themselves accept any length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class LoonCompModel : ObservableObject
    {
        /// <summary>
        /// The string fields start as null, and string.Equals(null, "") is false, so each of these
        /// four assignments also calls OnPropertyChanged during construction.
        /// </summary>
        public LoonCompModel()
        {
            lc_code = "";
            lc_oms = "";
            lc_eenheidoms = "";
            lp_oms = "";
        }

        /// <summary>
        /// Key marks lc_id as the identifying property, and Editable(false) tells annotation-aware
        /// editors not to offer it for editing.
        /// </summary>
        [Editable(false), Key()]
        public int lc_id
        {
            get => _lc_id;
            set
            {
                if (_lc_id == value)
                    return;
                _lc_id = value;
                OnPropertyChanged("lc_id");
            }
        }
        private int _lc_id;

        [StringLength(2)]
        public string lc_code
        {
            get => _lc_code;
            set
            {
                // The static string.Equals compares ordinally and handles null on either side, so
                // assigning null over null does not notify.
                if (string.Equals(_lc_code, value))
                    return;
                _lc_code = value;
                OnPropertyChanged("lc_code");
            }
        }
        private string _lc_code;

        [StringLength(30)]
        public string lc_oms
        {
            get => _lc_oms;
            set
            {
                if (string.Equals(_lc_oms, value))
                    return;
                _lc_oms = value;
                OnPropertyChanged("lc_oms");
            }
        }
        private string _lc_oms;

        public decimal lc_loonbedrag
        {
            get => _lc_loonbedrag;
            set
            {
                // decimal.Equals compares numeric value and ignores scale, so changing 1.0m to
                // 1.00m leaves the stored value and its scale untouched and raises no
                // notification.
                if (decimal.Equals(_lc_loonbedrag, value))
                    return;
                _lc_loonbedrag = value;
                OnPropertyChanged("lc_loonbedrag");
            }
        }
        private decimal _lc_loonbedrag;

        public decimal lc_factbedrag
        {
            get => _lc_factbedrag;
            set
            {
                if (decimal.Equals(_lc_factbedrag, value))
                    return;
                _lc_factbedrag = value;
                OnPropertyChanged("lc_factbedrag");
            }
        }
        private decimal _lc_factbedrag;

        [StringLength(6)]
        public string lc_eenheidoms
        {
            get => _lc_eenheidoms;
            set
            {
                if (string.Equals(_lc_eenheidoms, value))
                    return;
                _lc_eenheidoms = value;
                OnPropertyChanged("lc_eenheidoms");
            }
        }
        private string _lc_eenheidoms;

        /// <summary>
        /// An int that defaults to 0 until it is set.
        /// </summary>
        public int lc_lp_id
        {
            get => _lc_lp_id;
            set
            {
                if (_lc_lp_id == value)
                    return;
                _lc_lp_id = value;
                OnPropertyChanged("lc_lp_id");
            }
        }
        private int _lc_lp_id;

        public bool lc_slapend
        {
            get => _lc_slapend;
            set
            {
                if (_lc_slapend == value)
                    return;
                _lc_slapend = value;
                OnPropertyChanged("lc_slapend");
            }
        }
        private bool _lc_slapend;

        /// <summary>
        /// Has the same name and 20-character limit as LoonCompPerModel.lp_oms, but is marked not
        /// editable here.
        /// </summary>
        [Editable(false), StringLength(20)]
        public string lp_oms
        {
            get => _lp_oms;
            set
            {
                if (string.Equals(_lp_oms, value))
                    return;
                _lp_oms = value;
                OnPropertyChanged("lp_oms");
            }
        }
        private string _lp_oms;
    }
}
