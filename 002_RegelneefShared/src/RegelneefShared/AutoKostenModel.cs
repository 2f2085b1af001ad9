/*
 * Bindable record that follows the same pattern in every property: a private field, an equality
 * check that returns early, then a store and an OnPropertyChanged call with the property name.
 * Each type uses its own equality test: ints use ==, strings use ordinal String.Equals, and the
 * DateTime and Decimal properties use their Equals methods. The constructor makes ak_opmerk and
 * ks_oms empty strings instead of null.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;

namespace RegelneefShared
{
    public class AutoKostenModel : ObservableObject
    {
        /// <summary>
        /// Both fields start null, so these two assignments each store "" and raise a notification
        /// during construction.
        /// </summary>
        public AutoKostenModel()
        {
            ak_opmerk = "";
            ks_oms = "";
        }

        private Int32 m_ak_id;

        [Key()]
        [EditableAttribute(false)]
        public Int32 ak_id
        {
            get
            {
                return m_ak_id;
            }
            set
            {
                if (m_ak_id == value) return;
                m_ak_id = value;
                OnPropertyChanged("ak_id");
            }
        }


        private Int32 m_ak_ks_id;

        /// <summary>
        /// Setting ak_ks_id does not touch ks_oms, so the two are kept in step only by whoever
        /// assigns them.
        /// </summary>
        public Int32 ak_ks_id
        {
            get
            {
                return m_ak_ks_id;
            }
            set
            {
                if (m_ak_ks_id == value) return;
                m_ak_ks_id = value;
                OnPropertyChanged("ak_ks_id");
            }
        }


        private DateTime m_ak_datum;

        public DateTime ak_datum
        {
            get
            {
                return m_ak_datum;
            }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind returns here and keeps the old Kind.
                if (DateTime.Equals(m_ak_datum, value)) return;
                m_ak_datum = value;
                OnPropertyChanged("ak_datum");
            }
        }


        private String m_ak_opmerk;

        /// <summary>
        /// StringLength(40) is metadata only, and this setter stores longer text as given.
        /// </summary>
        [StringLength(40)]
        public String ak_opmerk
        {
            get
            {
                return m_ak_opmerk;
            }
            set
            {
                if (String.Equals(m_ak_opmerk, value, StringComparison.Ordinal)) return;
                m_ak_opmerk = value;
                OnPropertyChanged("ak_opmerk");
            }
        }

        private Int32 m_ak_au_id;

        public Int32 ak_au_id
        {
            get
            {
                return m_ak_au_id;
            }
            set
            {
                if (m_ak_au_id == value) return;
                m_ak_au_id = value;
                OnPropertyChanged("ak_au_id");
            }
        }


        private Decimal m_ak_bedrag;

        public Decimal ak_bedrag
        {
            get
            {
                return m_ak_bedrag;
            }
            set
            {
                // Decimal.Equals compares numeric value, so 1.0m and 1.00m are equal; the new
                // scale is then neither stored nor notified.
                if (Decimal.Equals(m_ak_bedrag, value)) return;
                m_ak_bedrag = value;
                OnPropertyChanged("ak_bedrag");
            }
        }


        private String m_ks_oms;

        /// <summary>
        /// Editable(false) only marks ks_oms as not user-editable, while the public setter still
        /// changes it and notifies.
        /// </summary>
        [StringLength(50)]
        [EditableAttribute(false)]
        public String ks_oms
        {
            get
            {
                return m_ks_oms;
            }
            set
            {
                if (String.Equals(m_ks_oms, value, StringComparison.Ordinal)) return;
                m_ks_oms = value;
                OnPropertyChanged("ks_oms");
            }
        }

    }
}
