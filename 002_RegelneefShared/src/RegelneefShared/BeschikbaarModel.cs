/*
 * Minimal change-notifying record with a key id and a description capped at 20 characters by
 * attribute.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class BeschikbaarModel : ObservableObject
    {
        /// <summary>
        /// The empty default keeps bb_oms non-null and raises one notification, since the field
        /// starts null.
        /// </summary>
        public BeschikbaarModel()
        {
            bb_oms = "";
        }

        [Key]
        [Editable(false)]
        public int bb_id
        {
            get{return bb_id1;}
             set{ if (bb_id1 != value) { bb_id1 = value; OnPropertyChanged("bb_id"); }}
        }
        int bb_id1;
        
        [StringLength(20)]
        public string bb_oms
        {
            get{return bb_oms1;}
             set{ if (bb_oms1 != value) { bb_oms1 = value; OnPropertyChanged("bb_oms"); }}
        }
        string bb_oms1;

    }
}
