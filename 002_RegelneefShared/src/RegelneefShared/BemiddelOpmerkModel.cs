/*
 * Change-notifying record for a dated text entry of up to 5000 characters, with two integer
 * references, bo_us_id and bo_bm_id, and a non-editable us_naam string. All properties use the
 * same change-only notification setters.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class BemiddelOpmerkModel : ObservableObject
    {
        /// <summary>
        /// Only the two strings get empty defaults; bo_datum stays at default(DateTime), the
        /// minimum DateTime value, until assigned.
        /// </summary>
        public BemiddelOpmerkModel()
        {
            bo_opm = "";
            us_naam = "";
        }

        [Key]
        [Editable(false)]
        public int bo_id
        {
            get{return bo_id1;}
             set{ if (bo_id1 != value) { bo_id1 = value; OnPropertyChanged("bo_id"); }}
        }
        int bo_id1;
        
        public DateTime bo_datum
        {
            get{return bo_datum1;}
             set{ if (bo_datum1 != value) { bo_datum1 = value; OnPropertyChanged("bo_datum"); }}
        }
        DateTime bo_datum1;

        [StringLength(5000)]
        public string bo_opm
        {
            get{return bo_opm1;}
             set{ if (bo_opm1 != value) { bo_opm1 = value; OnPropertyChanged("bo_opm"); }}
        }
        string bo_opm1;
        
        public int bo_us_id
        {
            get{return bo_us_id1;}
             set{ if (bo_us_id1 != value) { bo_us_id1 = value; OnPropertyChanged("bo_us_id"); }}
        }
        int bo_us_id1;

        /// <summary>
        /// Stored separately from bo_us_id; setting the id does not refresh this name.
        /// </summary>
        [StringLength(40)]
        [Editable(false)]
        public string us_naam
        {
            get{return us_naam1;}
             set{ if (us_naam1 != value) { us_naam1 = value; OnPropertyChanged("us_naam"); }}
        }
        string us_naam1;

        /// <summary>
        /// A plain int, so an unassigned link reads as 0 rather than null.
        /// </summary>
        public int bo_bm_id
        {
            get{return bo_bm_id1;}
             set{ if (bo_bm_id1 != value) { bo_bm_id1 = value; OnPropertyChanged("bo_bm_id"); }}
        }
        int bo_bm_id1;

    }
}
