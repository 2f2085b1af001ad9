/*
 * Change-notifying record with a key id, a code of at most two characters, a description and a
 * decimal percentage, using the compare-then-notify setter pattern.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class BtwModel : ObservableObject
    {
        public BtwModel()
        {
            bt_code = "";
            bt_oms = "";
        }

        [Key]
        [Editable(false)]
        public int bt_id
        {
            get{return bt_id1;}
             set{ if (bt_id1 != value) { bt_id1 = value; OnPropertyChanged("bt_id"); }}
        }
        int bt_id1;
        
        [StringLength(2)]
        public string bt_code
        {
            get{return bt_code1;}
             set{ if (bt_code1 != value) { bt_code1 = value; OnPropertyChanged("bt_code"); }}
        }
        string bt_code1;

        [StringLength(20)]
        public string bt_oms
        {
            get{return bt_oms1;}
             set{ if (bt_oms1 != value) { bt_oms1 = value; OnPropertyChanged("bt_oms"); }}
        }
        string bt_oms1;

        /// <summary>
        /// Decimal comparison is numeric, so assigning 21.00 when 21 is stored is no change and
        /// raises no notification. Like bt_id, this value is not set by the constructor and starts
        /// at 0.
        /// </summary>
        public decimal bt_perc
        {
            get{return bt_perc1;}
             set{ if (bt_perc1 != value) { bt_perc1 = value; OnPropertyChanged("bt_perc"); }}
        }
        decimal bt_perc1;

    }
}
