/*
 * Holds an int key and one string. Each setter calls OnPropertyChanged only when the new value
 * really differs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class WaterLevModel : ObservableObject
    {
        #region fields

        private int _wlId;
        private string _wlOms;

        #endregion

        public WaterLevModel()
        {
            // Starting at "" instead of null matters for the setter's comparison. Assigning ""
            // later raises nothing, while assigning null does notify.
            wl_oms = ""; // no nulls
        }

        [Key]
        [Editable(false)]
        public int wl_id
        {
            get => _wlId;
            set
            {
                if (_wlId == value)
                    return;
                _wlId = value;
                OnPropertyChanged(nameof(wl_id));
            }
        }

        [StringLength(40)]
        public string wl_oms
        {
            get => _wlOms;
            set
            {
                if (string.Equals(_wlOms, value, StringComparison.Ordinal))
                    return;
                _wlOms = value;
                OnPropertyChanged(nameof(wl_oms));
            }
        }
    }
}
