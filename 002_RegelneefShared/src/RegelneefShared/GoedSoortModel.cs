/*
 * Bindable row with key gs_id, a gs_oms description capped at 30 characters by attribute, and two
 * flags, gs_slapend and gs_eindsign. Each setter skips an equal value and otherwise stores it and
 * calls OnPropertyChanged with its property name.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public partial class GoedSoortModel : ObservableObject
    {
        int _gs_id;
        string _gs_oms;
        bool _gs_slapend;
        bool _gs_eindsign;

        /// <summary>
        /// Only gs_oms gets a start value; the two flags stay false and gs_id stays 0.
        /// </summary>
        public GoedSoortModel()
        {
            gs_oms = "";
        }

        [Key]
        [Editable(false)]
        public int gs_id
        {
            get
            {
                return _gs_id;
            }
            set
            {
                if (_gs_id == value)
                    return;

                _gs_id = value;
                OnPropertyChanged("gs_id");
            }
        }

        [StringLength(30)]
        public string gs_oms
        {
            get
            {
                return _gs_oms;
            }
            set
            {
                if (_gs_oms == value)
                    return;

                _gs_oms = value;
                OnPropertyChanged("gs_oms");
            }
        }

        /// <summary>
        /// Plain bool, whereas GoedModel exposes gs_slapend as bool?, so copying a value from there
        /// needs a choice for null.
        /// </summary>
        public bool gs_slapend
        {
            get
            {
                return _gs_slapend;
            }
            set
            {
                if (_gs_slapend == value)
                    return;

                _gs_slapend = value;
                OnPropertyChanged("gs_slapend");
            }
        }

        public bool gs_eindsign
        {
            get
            {
                return _gs_eindsign;
            }
            set
            {
                if (_gs_eindsign == value)
                    return;

                _gs_eindsign = value;
                OnPropertyChanged("gs_eindsign");
            }
        }
    }
}
