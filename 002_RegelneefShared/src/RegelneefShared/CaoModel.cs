/*
 * Observable record keyed by an int id. It holds a description, an hours decimal, a memo, an
 * optional date, a flag, an int reference and a second string. Every setter returns early on an
 * equal value; otherwise it stores the value and calls OnPropertyChanged with its own name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{

    /// <summary>
    /// Collectief ArbeidsOvereenkomst
    /// </summary>
    public class CaoModel : SoltaZa.ObservableObject
    {
        private int _ca_id;
        [Key]
        [Editable(false)]
        public int ca_id { get { return _ca_id; }
            set
            {
                if (_ca_id == value)
                    return;
                _ca_id = value;
                OnPropertyChanged("ca_id");
            }
        }

        private string _ca_oms;
        [StringLength(50)]
        public string ca_oms {
            get { return _ca_oms; }
            set
            {
                if (String.Equals(_ca_oms, value, StringComparison.Ordinal))
                    return;
                _ca_oms = value;
                OnPropertyChanged("ca_oms");
            }
        }

        private decimal _ca_uren;
        
        public decimal ca_uren {
            get { return _ca_uren; }
            set
            {
                // decimal.Equals is numeric, so assigning 8.0 over a stored 8 counts as unchanged
                // and keeps the stored scale.
                if (decimal.Equals(_ca_uren, value))
                    return;
                _ca_uren = value;
                OnPropertyChanged("ca_uren");
            }
        }

        private string _ca_memo;
        /// <summary>
        /// StringLength(int.MaxValue) sets no practical limit, so validators treat ca_memo as
        /// effectively unbounded.
        /// </summary>
        [StringLength(int.MaxValue)]
        public string ca_memo {
            get { return _ca_memo; }
            set
            {
                if (String.Equals(_ca_memo, value, StringComparison.Ordinal))
                    return;
                _ca_memo = value;
                OnPropertyChanged("ca_memo");
            }
        }

        private DateTime? _ca_geldigtot;
        
        public DateTime? ca_geldigtot {
            get { return _ca_geldigtot; }
            set
            {
                // With nullable values, two nulls compare equal and null against a date differs.
                // Two dates compare by ticks, so a change of DateTimeKind alone is neither stored
                // nor reported.
                if (DateTime.Equals(_ca_geldigtot, value))
                    return;
                _ca_geldigtot = value;
                OnPropertyChanged("ca_geldigtot");
            }
        }

        private bool _ca_slapend;
        
        public bool ca_slapend { 
            get { return _ca_slapend; }
            set
            {
                if (_ca_slapend == value)
                    return;
                _ca_slapend = value;
                OnPropertyChanged("ca_slapend");
            }
        }


        /// <summary>
        /// ca_fo_id carries no annotations and stays 0 until it is set.
        /// </summary>
        private int _ca_fo_id;

        public int ca_fo_id
        {
            get { return _ca_fo_id; }
            set
            {
                if (_ca_fo_id == value)
                    return;
                _ca_fo_id = value;
                OnPropertyChanged("ca_fo_id");
            }
        }

        private string _ca_map;
        [StringLength(50)]
        public string ca_map
        {
            get { return _ca_map; }
            set
            {
                if (String.Equals(_ca_map, value, StringComparison.Ordinal))
                    return;
                _ca_map = value;
                OnPropertyChanged("ca_map");
            }
        }

        /// <summary>
        /// The strings start as null, so each assignment here differs ordinally and calls
        /// OnPropertyChanged. ca_uren stays 0, ca_geldigtot null and ca_slapend false.
        /// </summary>
        public CaoModel()
        {
            ca_oms = "";
            ca_memo = "";
            ca_map = string.Empty;
        }
    }
}
