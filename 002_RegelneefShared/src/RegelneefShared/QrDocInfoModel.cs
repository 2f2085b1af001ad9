/*
 * Holds one record with an integer id and two strings as a bindable object, calling
 * OnPropertyChanged from ObservableObject only when a setter gets a different value.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class QrDocInfoModel : ObservableObject
    {
        private int _di_id;

        private string _di_targetname;

        private string _di_code;

        public QrDocInfoModel()
        {
            // Going through the setters replaces null with "", so both strings start non-null and
            // each raises one notification during construction.
            di_targetname = "";
            di_code = "";
        }

        [Key]
        [Editable(false)]
        public int di_id { get => _di_id; set { if (_di_id == value) return; _di_id = value; OnPropertyChanged(nameof(di_id)); } }

        /// <summary>
        /// StringLength(100) is metadata only; the setter stores longer strings without checking.
        /// </summary>
        [StringLength(100)]
        public string di_targetname { get => _di_targetname; set { if (string.Equals(_di_targetname, value)) { return; } _di_targetname = value; OnPropertyChanged(nameof(di_targetname)); } }

        [StringLength(15)]
        public string di_code { get => _di_code; set { if (string.Equals(_di_code, value)) { return; } _di_code = value; OnPropertyChanged(nameof(di_code)); } }
    }
}
