/*
 * Holds an id and a description, each setter calling OnPropertyChanged only when the value
 * actually changes.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class WerktijdModel : ObservableObject
    {

        public WerktijdModel()
        {
            // Passes through the setter, so going from null to an empty string counts as a change
            // and raises one notification.
            wt_oms = "";
        }

        private int _wt_id;
        [Key, Editable(false)]
        public int wt_id
        {
            get
            {
                return _wt_id;
            }
            set
            {
                if (_wt_id == value)
                    return;

                _wt_id = value;

                OnPropertyChanged("wt_id");
            }
        }

        private string _wt_oms;
        /// <summary>
        /// The setter does not enforce this limit; longer text is stored, and only validators that
        /// read the attribute reject it.
        /// </summary>
        [StringLength(65)]
        public string wt_oms
        {
            get
            {
                return _wt_oms;
            }
            set
            {
                if (string.Equals(_wt_oms, value, StringComparison.Ordinal))
                    return;

                _wt_oms = value;

                OnPropertyChanged("wt_oms");
            }
        }

    }
}
