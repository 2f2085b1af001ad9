/*
 * Bindable option record tied to a type through eo_et_id, with text of up to 30 characters, an
 * integer colour value and a sort order. Setters store a new value and notify only when it differs
 * from the current one.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class EvalTypeOptieModel : ObservableObject
    {
        public EvalTypeOptieModel() : base()
        {
            // eo_oms starts as empty text rather than null.
            eo_oms = "";
        }

        private int _eo_id;
        [Key, EditableAttribute(false)]
        public int eo_id
        {
            get { return _eo_id; }
            set
            {
                if (_eo_id != value)
                {
                    _eo_id = value;
                    OnPropertyChanged("eo_id");
                }
            }
        }

        /// <summary>
        /// Link field named after EvalTypeModel's et_id; it stays 0 until it is set, and its setter
        /// does not check that the id exists.
        /// </summary>
        private int _eo_et_id;
        public int eo_et_id
        {
            get { return _eo_et_id; }
            set
            {
                if (_eo_et_id != value)
                {
                    _eo_et_id = value;
                    OnPropertyChanged("eo_et_id");
                }
            }
        }

        private string _eo_oms;
        [StringLength(30)]
        public string eo_oms
        {
            get { return _eo_oms; }
            set
            {
                if (!string.Equals(_eo_oms, value))
                {
                    _eo_oms = value;
                    OnPropertyChanged("eo_oms");
                }
            }
        }
        /// <summary>
        /// Stored as a plain int; this class does not convert it into any colour type.
        /// </summary>
        private int _eo_kleur;
        public int eo_kleur
        {
            get { return _eo_kleur; }
            set
            {
                if (_eo_kleur != value)
                {
                    _eo_kleur = value;
                    OnPropertyChanged("eo_kleur");
                }
            }
        }

        /// <summary>
        /// Order value with no range check, so negative or duplicate numbers are accepted as they
        /// are.
        /// </summary>
        private int _eo_order;
        public int eo_order
        {
            get { return _eo_order; }
            set
            {
                if (_eo_order != value)
                {
                    _eo_order = value;
                    OnPropertyChanged("eo_order");
                }
            }
        }

    }
}
