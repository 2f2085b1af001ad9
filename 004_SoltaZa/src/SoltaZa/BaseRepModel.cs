/*
 * Bindable model of a record with an id key, a name, an optional parent id and a text of up to 200
 * characters; each setter raises PropertyChanged only on a real change. PocoFact.Create copies all
 * four values into a BaseRep entity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
    public class BaseRepModel : ObservableObject
    {

        /// <summary>
        /// Only br_naam is set here; br_ignoreParentFields stays null and br_idParent has no value
        /// until assigned.
        /// </summary>
        public BaseRepModel()
        {
            this.br_naam = "";
        }


        [Key]
        [Editable(false)]
        public int br_id
        {
            get
            {
                return _br_id;
            }
            set
            {
                if (_br_id != value)
                {
                    _br_id = value;
                    this.OnPropertyChanged("br_id");
                }
            }                 
        }
        private int _br_id;


        [StringLength(40)]
        public string br_naam
        {
            get
            {
                return _br_naam;
            }
            set
            {
                if (String.Compare(_br_naam, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _br_naam = value;
                    this.OnPropertyChanged("br_naam");
                }
            }                 
        }
        private string _br_naam;


        /// <summary>
        /// The lifted != treats null and a number as different, so null to 5 or 5 to null notifies,
        /// while null to null does not.
        /// </summary>
        public Nullable<int> br_idParent
        {
            get
            {
                return _br_idParent;
            }
            set
            {
                if (_br_idParent != value)
                {
                    _br_idParent = value;
                    this.OnPropertyChanged("br_idParent");
                }
            }                 
        }
        private Nullable<int> _br_idParent;


        /// <summary>
        /// Limited to 200 characters by annotation only; the setter stores longer text as given and
        /// compares it ordinally.
        /// </summary>
        [StringLength(200)]
        public string br_ignoreParentFields
        {
            get
            {
                return _br_ignoreParentFields;
            }
            set
            {
                if (String.Compare(_br_ignoreParentFields, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _br_ignoreParentFields = value;
                    this.OnPropertyChanged("br_ignoreParentFields");
                }
            }                 
        }
        private string _br_ignoreParentFields;
    }
}
