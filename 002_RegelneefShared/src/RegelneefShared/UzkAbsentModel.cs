/*
 * Row model for tblUserAbsent columns plus joined display text, built on SoltaZa.ObservableObject.
 * Each setter stores the value and calls OnPropertyChanged with its property name only when the
 * new value differs, so reassigning an equal value makes no call. The DataAnnotations attributes
 * are metadata; the setters check neither length nor editability.
 */
using System;

using System.ComponentModel;   //INotifyPropertyChanged
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class UzkAbsentModel : SoltaZa.ObservableObject
    {
        /// <summary>
        /// The three text properties are set through their setters; since the fields start null and
        /// "" differs from null, each assignment already calls OnPropertyChanged during
        /// construction.
        /// </summary>
        public UzkAbsentModel()
        {
            ub_reden = "";   //default
            us_naam = "";
            at_oms = "";
        }

        //tblUserAbsent - relevante kolommen
        //--------------------------------------------------------------
        [Key]
        [Editable(false)]
        public int ub_id
        {
            get { return _ub_id; }
            set
            {
                if (_ub_id != value)
                {
                    // The field is written before OnPropertyChanged, so a handler reading ub_id
                    // during the call already sees the new value.
                    _ub_id = value;
                    OnPropertyChanged("ub_id");
                }
            }
        }
        private int _ub_id;


        public System.Nullable<int> ub_uk_id
        {
            get { return _ub_uk_id; }
            set
            {
                // Lifted comparison on int?: two nulls count as equal, but null and 0 differ, so
                // changing null to 0 still notifies.
                if (_ub_uk_id != value)
                {
                    _ub_uk_id = value;
                    OnPropertyChanged("ub_uk_id");
                }
            }
        }
        private System.Nullable<int> _ub_uk_id;


        public System.Nullable<System.DateTime> ub_start
        {
            get { return _ub_start; }
            set
            {
                // The DateTime? comparison includes the time part, so two values on the same day
                // at different times count as a change.
                if (_ub_start != value)
                {
                    _ub_start = value;
                    OnPropertyChanged("ub_start");
                }
            }
        }
        private System.Nullable<System.DateTime> _ub_start;


        public System.Nullable<System.DateTime> ub_eind
        {
            get { return _ub_eind; }
            set
            {
                if (_ub_eind != value)
                {
                    _ub_eind = value;
                    OnPropertyChanged("ub_eind");
                }
            }
        }
        private System.Nullable<System.DateTime> _ub_eind;


        /// <summary>
        /// StringLength(80) is not checked by the setter; an 81-character ub_reden is stored and
        /// notified like any other.
        /// </summary>
        [StringLength(80)]
        public string ub_reden   //New item displays ""; Edit form displays NULL.
        {
            get { return _ub_reden; }
            set
            {
                // String != compares content, not references, so assigning an equal copy does
                // nothing, while assigning null over "" counts as a change.
                if (_ub_reden != value)
                {
                    _ub_reden = value;
                    OnPropertyChanged("ub_reden");
                }
            }
        }
        private string _ub_reden;


        public System.Nullable<int> ub_us_id
        {
            get { return _ub_us_id; }
            set
            {
                if (_ub_us_id != value)
                {
                    _ub_us_id = value;
                    OnPropertyChanged("ub_us_id");
                }
            }
        }
        private System.Nullable<int> _ub_us_id;


        public System.Nullable<int> ub_at_id
        {
            get { return _ub_at_id; }
            set
            {
                if (_ub_at_id != value)
                {
                    _ub_at_id = value;
                    OnPropertyChanged("ub_at_id");
                }
            }
        }
        private System.Nullable<int> _ub_at_id;


        //tblUser - related
        [StringLength(40)]
        [Editable(false)]
        public string us_naam   //New item displays ""; Edit form displays NULL.
        {
            get { return _us_naam; }
            set
            {
                // Editable(false) does not block this setter; any code can still assign us_naam,
                // and it notifies like the other properties.
                if (_us_naam != value)
                {
                    _us_naam = value;
                    OnPropertyChanged("us_naam");
                }
            }
        }
        private string _us_naam;


        //tblAbsentType - related
        [StringLength(20)]
        [Editable(false)]
        public string at_oms   //New item displays ""; Edit form displays NULL.
        {
            get { return _at_oms; }
            set
            {
                if (_at_oms != value)
                {
                    _at_oms = value;
                    OnPropertyChanged("at_oms");
                }
            }
        }
        private string _at_oms;


        //tblUitvoerder - related
        [Editable(false)]
        public string uzknaam
        {
            get { return _uzknaam; }
            set
            {
                if (_uzknaam != value)
                {
                    _uzknaam = value;
                    OnPropertyChanged("uzknaam");
                }
            }
        }
        private string _uzknaam;
    }
}
