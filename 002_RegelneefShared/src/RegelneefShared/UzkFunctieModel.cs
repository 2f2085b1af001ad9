/*
 * Holds a bindable record that links two integer ids, plus two strings, fu_readcode and fu_oms,
 * annotated as not editable. Each setter stores its value and calls OnPropertyChanged only when it
 * differs, using ordinal comparison for strings. The constructor sets both strings to "", so they
 * start non-null while the ints start at 0.
 */
using System;
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class UzkFunctieModel:ObservableObject
    {
        [Key]
        [Editable(false)]
        public int uf_id 
        { 
            get { return _uf_id; } 
            set
            {
                if (_uf_id == value) return;
                _uf_id = value;
                OnPropertyChanged(nameof(uf_id));
            }
        }
        private int _uf_id;

        /// <summary>
        /// uf_uk_id and uf_fu_id are non-nullable, so an unset link reads as 0 rather than null,
        /// and assigning 0 on a new instance raises no notification.
        /// </summary>
        public int uf_uk_id 
        { 
            get { return this._uf_uk_id; } 
            set
            {
                if (_uf_uk_id == value) return;
                this._uf_uk_id = value;
                OnPropertyChanged(nameof (uf_uk_id));
            }
        }
        private int _uf_uk_id;

        public int uf_fu_id 
        { 
            get { return this._uf_fu_id; } 
            set
            {
                if (_uf_fu_id == value) return;
                this._uf_fu_id = value;
                OnPropertyChanged(nameof (uf_fu_id));
            }
        }
        private int _uf_fu_id;

        /// <summary>
        /// StringLength(5) and Editable(false) are annotations only; the public setter accepts any
        /// string, and a case-only edit counts as a change.
        /// </summary>
        [StringLength(5)]
        [Editable(false)]
        public string fu_readcode 
        { 
            get { return this._fu_readcode; } 
            set
            {
                if (string.Equals(this._fu_readcode, value, StringComparison.Ordinal)) return;
                this._fu_readcode = value;
                OnPropertyChanged(nameof (fu_readcode));
            }
        }
        private string _fu_readcode;

        [StringLength(35)]
        [Editable(false)]
        public string fu_oms 
        { 
            get { return this._fu_oms; } 
            set
            {
                if (string.Equals(this._fu_oms, value, StringComparison.Ordinal)) return;
                this._fu_oms = value;
                OnPropertyChanged(nameof (fu_oms));
            }
        }
        private string _fu_oms;

        public UzkFunctieModel()
        {
            fu_readcode = "";
            fu_oms = "";
        }
    }
}
