/*
 * Bindable record for one type inside a group, with a key, text of up to 100 characters, a sort
 * order, a column width and the et_eg_id link to a group. It also holds two fields marked
 * non-editable: eg_oms, which has the same name and 40-character limit as the group text field,
 * and the heeftopties flag. Like the other bindable models, every setter raises OnPropertyChanged
 * only when the stored value changes.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    // Bijv. eg_id==0, et_oms=='plus', et_order=0: kleur beoordeling 'plus' (goed) (deze record gebruiken we niet)
    // Bijv. eg_id==1, et_oms=='sluittijden met klachten'

    public class EvalTypeModel : ObservableObject
    {
        public EvalTypeModel() : base()
        {
            // Both text fields start empty so neither is null before data is loaded.
            et_oms = "";
            eg_oms = "";
        }

        private int _et_id;
        [Key, EditableAttribute(false)]
        public int et_id
        {
            get { return _et_id; }
            set
            {
                if (_et_id != value)
                {
                    _et_id = value;
                    OnPropertyChanged("et_id");
                }
            }
        }

        private string _et_oms;
        [StringLength(100)]
        public string et_oms
        {
            get { return _et_oms; }
            set
            {
                if (!string.Equals(_et_oms, value))
                {
                    _et_oms = value;
                    OnPropertyChanged("et_oms");
                }
            }
        }
        /// <summary>
        /// Sort position, an int that reads 0 until it is set; 0 is also the order that the header
        /// comment gives for its 'plus' example.
        /// </summary>
        private int _et_order;
        public int et_order
        {
            get { return _et_order; }
            set
            {
                if (_et_order != value)
                {
                    _et_order = value;
                    OnPropertyChanged("et_order");
                }
            }
        }

        /// <summary>
        /// Column width value, an int with no default or range check, so it reads 0 until a loader
        /// sets it.
        /// </summary>
        private int _et_colwidth;
        public int et_colwidth
        {
            get { return _et_colwidth; }
            set
            {
                if (_et_colwidth != value)
                {
                    _et_colwidth = value;
                    OnPropertyChanged("et_colwidth");
                }
            }
        }

        /// <summary>
        /// Group link; it stays 0 until assigned, which is the same value the header comment uses
        /// for the 'plus' example record.
        /// </summary>
        private int _et_eg_id;
        public int et_eg_id
        {
            get { return _et_eg_id; }
            set
            {
                if (_et_eg_id != value)
                {
                    _et_eg_id = value;
                    OnPropertyChanged("et_eg_id");
                }
            }
        }

        private string _eg_oms;
        /// <summary>
        /// Editable(false) keeps editors from changing this value on the type row, while code can
        /// still assign it and trigger a notification.
        /// </summary>
        [StringLength(40), EditableAttribute(false)]
        public string eg_oms
        {
            get { return _eg_oms; }
            set
            {
                if (!string.Equals(_eg_oms, value))
                {
                    _eg_oms = value;
                    OnPropertyChanged("eg_oms");
                }
            }
        }


        private bool _heeftopties;
        /// <summary>
        /// A flag that whoever loads the row must set; nothing in this class works it out from
        /// option rows.
        /// </summary>
        [EditableAttribute(false)]
        public bool heeftopties
        {
            get { return _heeftopties; }
            set
            {
                if (_heeftopties != value)
                {
                    _heeftopties = value;
                    OnPropertyChanged("heeftopties");
                }
            }
        }
    }
}
