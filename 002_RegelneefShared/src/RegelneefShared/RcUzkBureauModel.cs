/*
 * Holds one record with three string ids, a name and a message count as a bindable object. Each
 * setter returns early on an equal value and otherwise stores it and then calls OnPropertyChanged
 * with its own name.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class RcUzkBureauModel : ObservableObject
    {
        private string _ub_uid;

        private string _ub_uk_uid;

        private string _ub_bu_uid;

        private string _bu_naam;

        private int _MessageCount;

        /// <summary>
        /// Key is metadata only; the string setter compares ordinally, so a difference in case
        /// alone counts as a change and notifies.
        /// </summary>
        [Key]
        public string ub_uid { get => _ub_uid; set { if (string.Equals(_ub_uid, value)) { return; } _ub_uid = value; OnPropertyChanged(nameof(ub_uid)); } }

        public string ub_uk_uid { get => _ub_uk_uid; set { if (string.Equals(_ub_uk_uid, value)) { return; } _ub_uk_uid = value; OnPropertyChanged(nameof(ub_uk_uid)); } }

        public string ub_bu_uid { get => _ub_bu_uid; set { if (string.Equals(_ub_bu_uid, value)) { return; } _ub_bu_uid = value; OnPropertyChanged(nameof(ub_bu_uid)); } }

        public string bu_naam { get => _bu_naam; set { if (string.Equals(_bu_naam, value)) { return; } _bu_naam = value; OnPropertyChanged(nameof(bu_naam)); } }

        /// <summary>
        /// No range check: negative counts are stored as given.
        /// </summary>
        public int MessageCount { get => _MessageCount; set { if (_MessageCount == value) return; _MessageCount = value; OnPropertyChanged(nameof(MessageCount)); } }
    }
}
