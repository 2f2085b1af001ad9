/*
 * Holds one record's fields (id, description, two codes, a boolean flag, an optional group id and
 * a group description) for data binding. Each setter stores the value and raises PropertyChanged
 * only when it differs from the current one. The flag's setter also notifies the computed
 * fu_slapend_jn text, which has no field of its own.
 */
namespace RegelneefShared
{
    public class FunctieModel : SoltaZa.ObservableObject
    {
        public FunctieModel()
        {
            // The strings start empty rather than null. Setting one to "" afterwards raises no
            // notification, but setting it to null does.
            fu_oms = "";
            fu_code = "";
            fu_readcode = "";
            fg_oms = "";
        }

        private int _fu_id;

        /// <summary>
        /// Key marks fu_id as the record's key. Editable(false) marks it as not editable for
        /// consumers that read data annotations, though the setter stays public.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int fu_id
        {
            get { return _fu_id; }
            set
            {
                // Assigning the current value again is a no-op, so bindings get no redundant
                // change events.
                if ( _fu_id != value )
                {
                    _fu_id = value;
                    OnPropertyChanged("fu_id");
                }
            }
        }

        private string _fu_omschrijving;
        /// <summary>
        /// StringLength only declares a validation limit. The setter stores longer strings
        /// unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string fu_oms
        {
            get { return _fu_omschrijving; }
            set
            {
                // string.Equals here is case-sensitive ordinal equality, and null differs from "".
                // So "abc" to "ABC" notifies.
                if ( !string.Equals( _fu_omschrijving, value ) )
                {
                    _fu_omschrijving = value;
                    OnPropertyChanged("fu_oms");
                }
            }
        }

        private string _fu_code;

        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string fu_code
        {
            get { return _fu_code; }
            set
            {
                if ( !string.Equals( _fu_code, value ) )
                {
                    _fu_code = value;
                    OnPropertyChanged("fu_code");
                }
            }
        }

        private string _fu_readcode;

        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string fu_readcode
        {
            get { return _fu_readcode; }
            set
            {
                if ( !string.Equals( _fu_readcode, value ) )
                {
                    _fu_readcode = value;
                    OnPropertyChanged("fu_readcode");
                }
            }
        }

        private bool _fu_slapend;

        public bool fu_slapend
        {
            get { return _fu_slapend; }
            set
            {
                if ( _fu_slapend != value )
                {
                    _fu_slapend = value;
                    // fu_slapend_jn is derived from this flag and raises no notification itself.
                    // Without this call, anything bound to it would keep showing the old text.
                    OnPropertyChanged("fu_slapend_jn");
                    OnPropertyChanged("fu_slapend");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string fu_slapend_jn
        {
            get
            {
                // false maps to Nee and true to Ja.
                if ( !fu_slapend )
                {
                    return SoltaZa.SoltaZaStrings.Nee;
                }

                return SoltaZa.SoltaZaStrings.Ja;
            }
        }

        private int? _fu_fg_id;

        public int? fu_fg_id
        {
            get { return _fu_fg_id; }
            set
            {
                // The comparison uses lifted nullable equality: null equals null, but null versus
                // 5 counts as a change.
                if ( fu_fg_id != value )
                {
                    _fu_fg_id = value;
                    OnPropertyChanged("fu_fg_id");
                }
            }
        }

        private string _fg_omschrijving;

        /// <summary>
        /// Editable(false) marks this as read-only for annotation consumers, yet the public setter
        /// still allows assignment and notifies.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(35)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string fg_oms
        {
            get { return _fg_omschrijving; }
            set
            {
                if ( !string.Equals( _fg_omschrijving, value ) )
                {
                    _fg_omschrijving = value;
                    OnPropertyChanged("fg_oms");
                }
            }
        }
    }
}
