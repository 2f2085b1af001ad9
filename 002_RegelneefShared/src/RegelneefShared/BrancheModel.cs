/*
 * Minimal change-notifying record with a key id and a description limited to 40 characters, twice
 * the limit of the similar BeschikbaarModel.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class BrancheModel : ObservableObject
    {
        public BrancheModel()
        {
            br_oms = "";
        }

        [Key]
        [Editable(false)]
        public int br_id
        {
            get{return br_id1;}
             set{ if (br_id1 != value) { br_id1 = value; OnPropertyChanged("br_id"); }}
        }
        int br_id1;
        
        /// <summary>
        /// The limit is only an attribute; the setter itself accepts longer text.
        /// </summary>
        [StringLength(40)]
        public string br_oms
        {
            get{return br_oms1;}
             set{ if (br_oms1 != value) { br_oms1 = value; OnPropertyChanged("br_oms"); }}
        }
        string br_oms1;

    }
}
