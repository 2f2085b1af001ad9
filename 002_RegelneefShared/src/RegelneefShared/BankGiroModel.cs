/*
 * Small change-notifying record with a key id, a description of at most 25 characters and a
 * boolean flag, using the same compare-then-notify setters as the other models.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class BankGiroModel : ObservableObject
    {
        public BankGiroModel()
        {
            bg_oms = "";
        }

        [Key]
        [Editable(false)]
        public int bg_id
        {
            get{return bg_id1;}
             set{ if (bg_id1 != value) { bg_id1 = value; OnPropertyChanged("bg_id"); }}
        }
        int bg_id1;
        
        [StringLength(25)]
        public string bg_oms
        {
            get{return bg_oms1;}
             set{ if (bg_oms1 != value) { bg_oms1 = value; OnPropertyChanged("bg_oms"); }}
        }
        string bg_oms1;

        /// <summary>
        /// Not set by the constructor, so it starts false until assigned.
        /// </summary>
        public bool bg_slapend
        {
            get{return bg_slapend1;}
             set{ if (bg_slapend1 != value) { bg_slapend1 = value; OnPropertyChanged("bg_slapend"); }}
        }
        bool bg_slapend1;

    }
}
