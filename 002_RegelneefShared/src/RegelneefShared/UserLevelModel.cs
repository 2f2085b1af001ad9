/*
 * Observable record made of an id and two text fields. Each setter returns early when the value is
 * unchanged; otherwise it stores the value and calls the inherited OnPropertyChanged with the
 * property name as a literal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class UserLevelModel : ObservableObject
    {
        /// <summary>
        /// Both strings start empty rather than null, so they stay non-null until a caller assigns
        /// null.
        /// </summary>
        public UserLevelModel()
        {
            ul_oms = "";
            ul_opm = "";
        }

        int _ul_id;
        /// <summary>
        /// Key and Editable(false) are data-annotation metadata that mark ul_id as the identifier
        /// and not user-editable; the setter itself still accepts any value.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ul_id
        {
            get { return _ul_id; }
            set
            {
                if (_ul_id == value)
                    return;

                _ul_id = value;
                // The literal must match the property name, or listeners watching ul_id will not
                // see the change.
                OnPropertyChanged("ul_id");
            }
        }

        string _ul_oms;
        /// <summary>
        /// StringLength(25) is only metadata for validators; the setter neither truncates nor
        /// rejects longer text. The 70 limit on ul_opm works the same way.
        /// </summary>
        [StringLength(25)]
        public string ul_oms
        {
            get { return _ul_oms; }
            set
            {
                if (string.Equals(_ul_oms, value, StringComparison.Ordinal))
                    return;

                _ul_oms = value;
                OnPropertyChanged("ul_oms");
            }
        }

        string _ul_opm;
        [StringLength(70)]
        public string ul_opm
        {
            get { return _ul_opm; }
            set
            {
                if (string.Equals(_ul_opm, value, StringComparison.Ordinal))
                    return;

                _ul_opm = value;
                OnPropertyChanged("ul_opm");
            }
        }
    }
}
