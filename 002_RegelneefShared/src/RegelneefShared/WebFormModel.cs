/*
 * Holds two ints and three strings, each behind a setter that skips equal values and otherwise
 * calls OnPropertyChanged with its own name. There is no constructor, so the strings start null
 * and the ints start at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class WebFormModel : ObservableObject
    {
        private int _wfId;
        private string _wfOms;
        private int _wfUpId;
        private string _wfUrl;
        private string _upOms;

        /// <summary>
        /// Key and Editable(false) only describe the property to DataAnnotations readers. The
        /// setter still stores any new value.
        /// </summary>
        [Key]
        [Editable(false)]
        public int wf_id
        {
            get => _wfId;
            set
            {
                if (_wfId == value)
                    return;
                _wfId = value;
                OnPropertyChanged(nameof(wf_id));
            }
        }

        [StringLength(30)]
        public string wf_oms
        {
            get => _wfOms;
            set
            {
                // The ordinal comparison is case-sensitive, so "Form" to "form" counts as a change
                // and notifies.
                if (string.Equals(_wfOms, value, System.StringComparison.Ordinal))
                    return;
                _wfOms = value;
                OnPropertyChanged(nameof(wf_oms));
            }
        }

        public int wf_up_id
        {
            get => _wfUpId;
            set
            {
                // This is a plain int comparison. Because the field starts at 0, assigning 0 to a
                // fresh object raises no notification.
                if (_wfUpId == value)
                    return;
                _wfUpId = value;
                OnPropertyChanged(nameof(wf_up_id));
            }
        }

        [StringLength(100)]
        public string wf_url
        {
            get => _wfUrl;
            set
            {
                if (string.Equals(_wfUrl, value, System.StringComparison.Ordinal))
                    return;
                _wfUrl = value;
                OnPropertyChanged(nameof(wf_url));
            }
        }

        /// <summary>
        /// StringLength(30) and Editable(false) are only metadata. The setter stores any value of
        /// any length.
        /// </summary>
        [StringLength(30)]
        [Editable(false)]
        public string up_oms
        {
            get => _upOms;
            set
            {
                if (string.Equals(_upOms, value, System.StringComparison.Ordinal))
                    return;
                _upOms = value;
                OnPropertyChanged(nameof(up_oms));
            }
        }
    }
}
