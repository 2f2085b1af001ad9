/*
 * Change-notifying record with an integer key and three strings; each setter stores the value and
 * calls OnPropertyChanged only when it differs from the current one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class NatioModel : ObservableObject
    {
        /// <summary>
        /// Starting the strings at "" means consumers see empty text instead of null; because the
        /// backing fields start null, each of these assignments also counts as a change and
        /// notifies.
        /// </summary>
        public NatioModel()
        {
            na_oms = "";
            na_code = "";
            na_codefin = "";
        }

        [Key]
        [Editable(false)]
        public int na_id
        {
            get { return naId; }
            set { if (naId == value) { return; } naId = value; OnPropertyChanged("na_id"); }
        }
        private int naId;

        [StringLength(40)]
        public string na_oms
        {
            get { return naOms; }
            set { if (string.Equals(naOms, value, StringComparison.Ordinal)) { return; } naOms = value; OnPropertyChanged("na_oms"); }
        }
        private string naOms;

        /// <summary>
        /// StringLength is metadata only: the setter stores a longer value, such as a
        /// five-character code, unchanged unless a validator reads these attributes.
        /// </summary>
        [StringLength(3)]
        public string na_code
        {
            get { return naCode; }
            set { if (string.Equals(naCode, value, StringComparison.Ordinal)) { return; } naCode = value; OnPropertyChanged("na_code"); }
        }
        private string naCode;

        [StringLength(3)]
        public string na_codefin
        {
            get { return naCodefin; }
            set { if (string.Equals(naCodefin, value, StringComparison.Ordinal)) { return; } naCodefin = value; OnPropertyChanged("na_codefin"); }
        }
        private string naCodefin;
    }
}
