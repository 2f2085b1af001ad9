/*
 * Holds a bindable record. Each setter stores its value and calls the inherited OnPropertyChanged
 * only when the new value differs, using ordinal comparison for strings and value equality for
 * numbers. Three setters (ue_fu_id, ue_altfunctie and fu_oms) also report functie, a read-only
 * value computed from them, so anything bound to functie sees it change. The constructor fills
 * every string with "", so a new instance hands out no null strings until a caller assigns null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class UzkErvaringModel: ObservableObject
    {
        /// <summary>
        /// Key and Editable(false) are data annotations read by whatever consumes them; the setter
        /// itself still accepts any int and does not block writes.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ue_id 
        { 
            get { return _ue_id; } 
            set
            {
                // The equality guard skips the notification when the value is unchanged, so
                // assigning 5 twice in a row reports only the first assignment.
                if (_ue_id == value)
                    return;
                _ue_id = value;
                OnPropertyChanged(nameof(ue_id));
            }
        }
        private int _ue_id;

        public int ue_uk_id         
        { 
            get { return _ue_uk_id; } 
            set
            {
                if (_ue_uk_id == value)
                    return;
                _ue_uk_id = value;
                OnPropertyChanged(nameof(ue_uk_id));
            }
        }
        private int _ue_uk_id;


        /// <summary>
        /// StringLength(50) is metadata only: the setter stores a longer string without trimming or
        /// rejecting it.
        /// </summary>
        [StringLength(50)]
        public string ue_bedrijf      
        { 
            get { return this._ue_bedrijf; } 
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "Abc" counts as a
                // change and notifies.
                if (string.Equals(this._ue_bedrijf, value, StringComparison.Ordinal)) return;
                this._ue_bedrijf = value;
                OnPropertyChanged(nameof (ue_bedrijf));
            }
        }
        private string _ue_bedrijf;

        [StringLength(25)]
        public string ue_plaats       
        { 
            get { return this._ue_plaats; } 
            set
            {
                if (string.Equals(this._ue_plaats, value, StringComparison.Ordinal)) return;
                this._ue_plaats = value;
                OnPropertyChanged(nameof (ue_plaats));
            }
        }
        private string _ue_plaats;

        [StringLength(50)]
        public string ue_periode      
        { 
            get { return this._ue_periode; } 
            set
            {
                if (string.Equals(this._ue_periode, value, StringComparison.Ordinal)) return;
                this._ue_periode = value;
                OnPropertyChanged(nameof (ue_periode));
            }
        }
        private string _ue_periode;

        public int? ue_fu_id          
        { 
            get { return this._ue_fu_id; } 
            set
            {
                // Nullable.Equals treats null and null as equal and null versus 0 as different, so
                // switching between no value and 0 still notifies; it reads the getter, which
                // returns the same backing field.
                if (Nullable.Equals(ue_fu_id, value)) return;
                this._ue_fu_id = value;
                // functie is reported because its result depends on whether ue_fu_id has a value:
                // with fu_oms "A" and ue_altfunctie "B", setting ue_fu_id from null to 3 flips
                // functie from "B" to "A".
                OnPropertyChanged(nameof (functie));
                OnPropertyChanged(nameof (ue_fu_id));
            }
        }
        private int? _ue_fu_id;

        [StringLength(30)]
        public string ue_altfunctie   
        { 
            get { return this._ue_altfunctie; } 
            set
            {
                if (string.Equals(this._ue_altfunctie, value, StringComparison.Ordinal)) return;
                this._ue_altfunctie = value;
                // functie only shows ue_altfunctie while ue_fu_id is null, but it is reported on
                // every change here regardless.
                OnPropertyChanged(nameof (functie));
                OnPropertyChanged(nameof (ue_altfunctie));
            }
        }
        private string _ue_altfunctie;

        [StringLength(35)]
        [Editable(false)]
        public string fu_oms 
        { 
            get { return this._fu_oms; } 
            set
            {
                if (string.Equals(this._fu_oms, value, StringComparison.Ordinal)) return;
                this._fu_oms = value;
                // Editable(false) does not stop this public setter; each change re-reports
                // functie, which returns this value whenever ue_fu_id has a value.
                OnPropertyChanged(nameof (functie));
                OnPropertyChanged(nameof (fu_oms));
            }
        }
        private string _fu_oms;

        /// <summary>
        /// StringLength(Int32.MaxValue) sets no practical length limit on ue_werk.
        /// </summary>
        [StringLength(Int32.MaxValue)]
        public string ue_werk         
        { 
            get { return this._ue_werk; } 
            set
            {
                if (string.Equals(this._ue_werk, value, StringComparison.Ordinal)) return;
                this._ue_werk = value;
                OnPropertyChanged(nameof (ue_werk));
            }
        }
        private string _ue_werk;

        [StringLength(100)]
        public string ue_referentie   
        { 
            get { return this._ue_referentie; } 
            set
            {
                if (string.Equals(this._ue_referentie, value, StringComparison.Ordinal)) return;
                this._ue_referentie = value;
                OnPropertyChanged(nameof (ue_referentie));
            }
        }
        private string _ue_referentie;

        [StringLength(100)]
        public string ue_redenvertrek 
        { 
            get { return this._ue_redenvertrek; } 
            set
            {
                if (string.Equals(this._ue_redenvertrek, value, StringComparison.Ordinal)) return;
                this._ue_redenvertrek = value;
                OnPropertyChanged(nameof (ue_redenvertrek));
            }
        }
        private string _ue_redenvertrek;

        public int ue_order           
        { 
            get { return this._ue_order; } 
            set
            {
                if (_ue_order == value)
                    return;
                _ue_order = value;
                OnPropertyChanged(nameof(ue_order));
            }
        }
        private int _ue_order;

        [Editable(false)]
        public string functie 
        { 
            get
            {
                // functie has no setter or backing field; it picks fu_oms when ue_fu_id has any
                // value, including 0, and ue_altfunctie otherwise, so it changes only through the
                // three setters that report it.
                return ue_fu_id.HasValue ? fu_oms : ue_altfunctie;
            }
        }

        public UzkErvaringModel()
        {
            // These assignments go through the setters, so each moves a field from null to "" and
            // raises a notification during construction; afterwards functie returns "" because
            // ue_fu_id starts null and ue_altfunctie is "".
            ue_bedrijf = "";
            ue_plaats = "";
            ue_periode = "";
            ue_altfunctie = "";
            fu_oms = "";
            ue_werk = "";
            ue_referentie = "";
            ue_redenvertrek = "";
        }
    }
}
