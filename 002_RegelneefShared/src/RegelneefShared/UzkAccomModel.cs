/*
 * Row model for tblUseraccommodation columns plus display text from tblAccommodation,
 * tblAccommodationtype and tblUitvoerder, built on SoltaZa.ObservableObject. Each setter stores
 * the new value and calls OnPropertyChanged with its own property name only when the value differs
 * from the current one. Unlike UzkAbsentModel, ua_uk_id and ua_ac_id are plain int, so a new
 * instance holds 0 in both rather than null. DataAnnotations attributes are metadata only; nothing
 * in the setters enforces them.
 */
using System;
using System.ComponentModel;   //INotifyPropertyChanged
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class UzkAccomModel : SoltaZa.ObservableObject
    {
        /// <summary>
        /// All six text properties go through their setters, so each fires OnPropertyChanged once
        /// here, because "" differs from the initial null.
        /// </summary>
        public UzkAccomModel()
        {
            //Defaults
            ua_opm = ""; 
            ac_naam = ""; 
            ac_plaats = ""; 
            ac_adres = ""; 
            at_oms = ""; 
            // uzknaam gets "" here, while UzkAbsentModel leaves its uzknaam null after
            // construction.
            uzknaam = "";
        }

        //tblUseraccommodation - relevante kolommen
        //--------------------------------------------------------------
        [Key]
        [Editable(false)]
        public int ua_id
        {
            get { return _ua_id; }
            set
            {
                if (_ua_id != value)
                {
                    // The backing field is updated before OnPropertyChanged, so handlers reading
                    // ua_id during the call see the new value.
                    _ua_id = value;
                    OnPropertyChanged("ua_id");
                }
            }
        }
        private int _ua_id;


        /// <summary>
        /// Non-nullable, so an unset link cannot be null; a fresh instance reports 0.
        /// </summary>
        public int ua_uk_id
        {
            get { return _ua_uk_id; }
            set
            {
                if (_ua_uk_id != value)
                {
                    _ua_uk_id = value;
                    OnPropertyChanged("ua_uk_id");
                }
            }
        }
        private int _ua_uk_id;


        public int ua_ac_id
        {
            get { return _ua_ac_id; }
            set
            {
                if (_ua_ac_id != value)
                {
                    _ua_ac_id = value;
                    OnPropertyChanged("ua_ac_id");
                }
            }
        }
        private int _ua_ac_id;


        public System.Nullable<System.DateTime> ua_start
        {
            get { return _ua_start; }
            set
            {
                // Comparing DateTime? values also compares time of day; midnight and noon on the
                // same day count as different and notify.
                if (_ua_start != value)
                {
                    _ua_start = value;
                    OnPropertyChanged("ua_start");
                }
            }
        }
        private System.Nullable<System.DateTime> _ua_start;


        public System.Nullable<System.DateTime> ua_eind
        {
            get { return _ua_eind; }
            set
            {
                if (_ua_eind != value)
                {
                    _ua_eind = value;
                    OnPropertyChanged("ua_eind");
                }
            }
        }
        private System.Nullable<System.DateTime> _ua_eind = null;


        public decimal ua_tarief
        {
            get { return _ua_tarief; }
            set
            {
                // decimal equality is by numeric value, so setting 12.50 after 12.5 is no change:
                // the stored 12.5 keeps its scale and no notification fires.
                if (_ua_tarief != value)
                {
                    _ua_tarief = value;
                    OnPropertyChanged("ua_tarief");
                }
            }
        }
        private decimal _ua_tarief;


        public System.Nullable<int> ua_at_id
        {
            get { return _ua_at_id; }
            set
            {
                // Going from null to 0 notifies, since null and 0 differ under the lifted
                // comparison; null to null does not.
                if (_ua_at_id != value)
                {
                    _ua_at_id = value;
                    OnPropertyChanged("ua_at_id");
                }
            }
        }
        private System.Nullable<int> _ua_at_id;


        /// <summary>
        /// StringLength(80) is not checked by this setter; longer text is stored as is.
        /// </summary>
        [StringLength(80)]
        public string ua_opm   //New item displays ""; Edit form displays NULL.
        {
            get { return _ua_opm; }
            set
            {
                // Content comparison: reassigning identical text is ignored, but replacing "" with
                // null is a change and notifies.
                if (_ua_opm != value)
                {
                    _ua_opm = value;
                    OnPropertyChanged("ua_opm");
                }
            }
        }
        private string _ua_opm;

        //--------------------------------------------------------------


        //tblAccommodation - related
        //--------------------------------------------------------------
        [StringLength(40)]
        [Editable(false)]
        public string ac_naam   //New item displays ""; Edit form displays NULL.
        {
            get { return _ac_naam; }
            set
            {
                if (_ac_naam != value)
                {
                    _ac_naam = value;
                    OnPropertyChanged("ac_naam");
                }
            }
        }
        private string _ac_naam;


        [StringLength(30)]
        [Editable(false)]
        public string ac_plaats   //New item displays ""; Edit form displays NULL.
        {
            get { return _ac_plaats; }
            set
            {
                // Editable(false) is metadata only; the public setter still accepts and notifies
                // any new value.
                if (_ac_plaats != value)
                {
                    _ac_plaats = value;
                    OnPropertyChanged("ac_plaats");
                }
            }
        }
        private string _ac_plaats;


        [StringLength(40)]
        [Editable(false)]
        public string ac_adres   //New item displays ""; Edit form displays NULL.
        {
            get { return _ac_adres; }
            set
            {
                if (_ac_adres != value)
                {
                    _ac_adres = value;
                    OnPropertyChanged("ac_adres");
                }
            }
        }
        private string _ac_adres;
        //--------------------------------------------------------------


        //tblAccommodationtype- related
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


        //tblUitvoerder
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
