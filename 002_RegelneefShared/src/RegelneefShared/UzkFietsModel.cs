/*
 * Holds a bindable record with a key, two optional integer links, optional start and end dates and
 * an fs_nr string. Each setter stores its value and calls OnPropertyChanged only when it differs.
 * The constructor sets fs_nr to "" and leaves the nullable values null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class UzkFietsModel:ObservableObject
    {
        [Key]
        [Editable(false)]
        public int uf_id 
        { 
            get { return _uf_id; } 
            set
            {
                if (_uf_id == value)
                    return;
                _uf_id = value;
                OnPropertyChanged(nameof(uf_id));
            }
        }
        private int _uf_id;

        public int? uf_uk_id 
        { 
            get { return this._uf_uk_id; } 
            set
            {
                // Nullable.Equals counts null and null as equal and null versus any number as
                // different, so clearing the link notifies.
                if (Nullable.Equals(uf_uk_id, value)) return;
                this._uf_uk_id = value;
                OnPropertyChanged(nameof (uf_uk_id));
            }
        }
        private int? _uf_uk_id;

        public int? uf_fs_id 
        { 
            get { return this._uf_fs_id; } 
            set
            {
                if (Nullable.Equals(uf_fs_id, value)) return;
                this._uf_fs_id = value;
                OnPropertyChanged(nameof (uf_fs_id));
            }
        }
        private int? _uf_fs_id;

        public DateTime? uf_start 
        { 
            get { return this._uf_start; } 
            set
            {
                // DateTime equality compares ticks, so a change of a single second notifies, while
                // a value that differs only in Kind does not. Nothing here checks that uf_start
                // comes before uf_eind.
                if (Nullable.Equals(uf_start, value)) return;
                this._uf_start = value;
                OnPropertyChanged(nameof (uf_start));
            }
        }
        private DateTime? _uf_start;

        public DateTime? uf_eind  
        { 
            get { return this._uf_eind; } 
            set
            {
                if (Nullable.Equals(uf_eind, value)) return;
                this._uf_eind = value;
                OnPropertyChanged(nameof (uf_eind));
            }
        }
        private DateTime? _uf_eind;

        /// <summary>
        /// Editable(false) and StringLength(10) are annotations only; the setter accepts any
        /// string.
        /// </summary>
        [StringLength(10)]
        [Editable(false)]
        public string fs_nr    
        { 
            get { return this._fs_nr; } 
            set
            {
                if (string.Equals(_fs_nr, value, StringComparison.Ordinal)) return;
                this._fs_nr = value;
                OnPropertyChanged(nameof (fs_nr));
            }
        }
        private string _fs_nr;

        public UzkFietsModel()
        {
            fs_nr = "";
        }
    }
}
