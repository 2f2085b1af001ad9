/*
 * Bindable row with key gl_id, a gl_oms description capped at 30 characters by attribute and a
 * gl_slapend flag. Every setter returns early on an equal value and otherwise stores it and calls
 * OnPropertyChanged with its own property name.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public partial class GoedLocModel : ObservableObject
    {
        int _gl_id;
        string _gl_oms;
        bool _gl_slapend;

        public GoedLocModel()
        {
            // Only gl_oms is initialised; using the setter replaces null with an empty string.
            gl_oms = "";
        }

        [Key]
        [Editable(false)]
        public int gl_id
        {
            get
            {
                return _gl_id;
            }
            set
            {
                if (_gl_id == value)
                    return;

                _gl_id = value;
                OnPropertyChanged("gl_id");
            }
        }

        /// <summary>
        /// StringLength only takes effect where something validates against the attribute; the
        /// setter itself accepts longer text.
        /// </summary>
        [StringLength(30)]
        public string gl_oms
        {
            get
            {
                return _gl_oms;
            }
            set
            {
                if (_gl_oms == value)
                    return;

                _gl_oms = value;
                OnPropertyChanged("gl_oms");
            }
        }

        public bool gl_slapend
        {
            get
            {
                return _gl_slapend;
            }
            set
            {
                if (_gl_slapend == value)
                    return;

                _gl_slapend = value;
                OnPropertyChanged("gl_slapend");
            }
        }
    }
}
