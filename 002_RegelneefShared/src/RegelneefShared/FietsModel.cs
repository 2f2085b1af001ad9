/*
 * Bindable record with an integer key, three short text fields limited to 10 or 15 characters, a
 * remark of up to 2000 characters, two bool flags and a non-editable fs_fietstype. Every setter
 * raises OnPropertyChanged only when the new value differs from the stored one. The constructor
 * gives all five strings empty text, so none of them is null on a fresh object.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class FietsModel : ObservableObject
    {
        public FietsModel() : base()
        {
            // The setters below would also notify on a first assignment from null, so this seeding
            // means that only real changes raise events.
            fs_nr = "";
            fs_framenr = "";
            fs_sleutelnr = "";
            fs_opm = "";
            fs_fietstype = "";
        }

        private int _fs_id;
        /// <summary>
        /// Key marks fs_id as the identity, and Editable(false) keeps it out of editable columns.
        /// </summary>
        [Key, EditableAttribute(false)]
        public int fs_id
        {
            get { return _fs_id; }
            set
            {
                if (_fs_id != value)
                {
                    _fs_id = value;
                    OnPropertyChanged("fs_id");
                }
            }
        }

        private string _fs_nr;
        /// <summary>
        /// StringLength is metadata only: the setter stores longer text unchanged, and only a
        /// validator that reads the attribute will reject it.
        /// </summary>
        [StringLength(10)]
        public string fs_nr
        {
            get { return _fs_nr; }
            set
            {
                if (!string.Equals(_fs_nr, value))
                {
                    _fs_nr = value;
                    OnPropertyChanged("fs_nr");
                }
            }
        }
        private string _fs_framenr;
        [StringLength(15)]
        public string fs_framenr
        {
            get { return _fs_framenr; }
            set
            {
                if (!string.Equals(_fs_framenr, value))
                {
                    _fs_framenr = value;
                    OnPropertyChanged("fs_framenr");
                }
            }
        }


        /// <summary>
        /// A bool, false until it is set, so a fresh record reports false.
        /// </summary>
        private bool _fs_dames;
        public bool fs_dames
        {
            get { return _fs_dames; }
            set
            {
                if (_fs_dames != value)
                {
                    _fs_dames = value;
                    OnPropertyChanged("fs_dames");
                }
            }
        }

        private string _fs_sleutelnr;
        [StringLength(15)]
        public string fs_sleutelnr
        {
            get { return _fs_sleutelnr; }
            set
            {
                if (!string.Equals(_fs_sleutelnr, value))
                {
                    _fs_sleutelnr = value;
                    OnPropertyChanged("fs_sleutelnr");
                }
            }
        }

        private string _fs_opm;
        /// <summary>
        /// The largest limit in this class; a remark of up to 2000 characters passes validation.
        /// </summary>
        [StringLength(2000)]
        public string fs_opm
        {
            get { return _fs_opm; }
            set
            {
                if (!string.Equals(_fs_opm, value))
                {
                    _fs_opm = value;
                    OnPropertyChanged("fs_opm");
                }
            }
        }


        /// <summary>
        /// Also false by default; its setter follows the same compare-then-notify rule as the
        /// others.
        /// </summary>
        private bool _fs_ressleutel;
        public bool fs_ressleutel
        {
            get { return _fs_ressleutel; }
            set
            {
                if (_fs_ressleutel != value)
                {
                    _fs_ressleutel = value;
                    OnPropertyChanged("fs_ressleutel");
                }
            }
        }


        private string _fs_fietstype;
        /// <summary>
        /// Besides its 10-character limit, Editable(false) tells consumers that this value is shown
        /// but not edited on this record.
        /// </summary>
        [StringLength(10), EditableAttribute(false)]
        public string fs_fietstype
        {
            get { return _fs_fietstype; }
            set
            {
                if (!string.Equals(_fs_fietstype, value))
                {
                    _fs_fietstype = value;
                    OnPropertyChanged("fs_fietstype");
                }
            }
        }
    }
}
