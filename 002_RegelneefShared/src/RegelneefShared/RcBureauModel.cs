/*
 * Holds one record keyed by the string bu_uid, plus a name, an int and a code. Each setter returns
 * early on an equal value and otherwise stores it and then calls OnPropertyChanged with its own
 * name.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class RcBureauModel : ObservableObject
    {
        private string _bu_uid;

        private string _bu_naam;

        private int _bu_lc_id;

        private string _lc_klantcode;

        /// <summary>
        /// string.Equals here is ordinal and case-sensitive, so changing "ab" to "AB" counts as a
        /// change and notifies.
        /// </summary>
        [Key]
        public string bu_uid { get => _bu_uid; set { if (string.Equals(_bu_uid, value)) { return; } _bu_uid = value; OnPropertyChanged(nameof(bu_uid)); } }

        public string bu_naam { get => _bu_naam; set { if (string.Equals(_bu_naam, value)) { return; } _bu_naam = value; OnPropertyChanged(nameof(bu_naam)); } }

        public int bu_lc_id { get => _bu_lc_id; set { if (_bu_lc_id == value) return; _bu_lc_id = value; OnPropertyChanged(nameof(bu_lc_id)); } }

        public string lc_klantcode { get => _lc_klantcode; set { if (string.Equals(_lc_klantcode, value)) { return; } _lc_klantcode = value; OnPropertyChanged(nameof(lc_klantcode)); } }
    }
}
