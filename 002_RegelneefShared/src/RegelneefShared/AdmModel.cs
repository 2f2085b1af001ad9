/*
 * Bindable record in which each property keeps a private backing field and calls the inherited
 * OnPropertyChanged with its own name as a string literal. Each setter compares the old and new
 * value and returns early when they are equal, so it notifies only on a real change. Strings start
 * empty and af_id starts at zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;

namespace RegelneefShared
{
    public class AdmModel : ObservableObject
    {
        /// <summary>
        /// The backing fields start null, and "" differs from null under ordinal comparison, so
        /// each assignment here stores "" and raises a notification while the object is being
        /// built.
        /// </summary>
        public AdmModel()
        {
            af_code = "";
            af_oms = "";
            af_loonheffingnr = "";
            af_easyflexkey = "";
            af_guid = "";
        }

        private int m_af_id;

        /// <summary>
        /// Key and Editable(false) are metadata only; the setter still accepts and stores any
        /// value.
        /// </summary>
        [Key()]
        [EditableAttribute(false)]
        public Int32 af_id
        {
            get
            {
                return m_af_id;
            }
            set
            {
                if (m_af_id == value) return;
                m_af_id = value;
                // This literal must match the property name, so renaming the property without
                // updating it breaks listeners that filter by name.
                OnPropertyChanged("af_id");
            }
        }



        private String m_af_code;

        /// <summary>
        /// StringLength only declares the 3-character limit; the setter stores a longer value
        /// unchanged.
        /// </summary>
        [StringLength(3)]
        public String af_code
        {
            get
            {
                return m_af_code;
            }
            set
            {
                // The ordinal comparison is case-sensitive, so changing "abc" to "ABC" notifies
                // while assigning "abc" again does not.
                if (String.Equals(m_af_code, value, StringComparison.Ordinal)) return;
                m_af_code = value;
                OnPropertyChanged("af_code");
            }
        }



        private String m_af_oms;

        [StringLength(30)]
        public String af_oms
        {
            get
            {
                return m_af_oms;
            }
            set
            {
                if (String.Equals(m_af_oms, value, StringComparison.Ordinal)) return;
                m_af_oms = value;
                OnPropertyChanged("af_oms");
            }
        }

        private String m_af_loonheffingnr;

        [StringLength(12)]
        public String af_loonheffingnr
        {
            get
            {
                return m_af_loonheffingnr;
            }
            set
            {
                if (String.Equals(m_af_loonheffingnr, value, StringComparison.Ordinal)) return;
                m_af_loonheffingnr = value;
                OnPropertyChanged("af_loonheffingnr");
            }
        }


        private String m_af_easyflexkey;

        [StringLength(1000)]
        public String af_easyflexkey
        {
            get
            {
                return m_af_easyflexkey;
            }
            set
            {
                if (String.Equals(m_af_easyflexkey, value, StringComparison.Ordinal)) return;
                m_af_easyflexkey = value;
                OnPropertyChanged("af_easyflexkey");
            }
        }

        private String m_af_guid;

        [StringLength(36)]
        public String af_guid
        {
            get
            {
                return m_af_guid;
            }
            set
            {
                if (String.Equals(m_af_guid, value, StringComparison.Ordinal)) return;
                m_af_guid = value;
                OnPropertyChanged("af_guid");
            }
        }
    }
}
