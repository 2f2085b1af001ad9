/*
 * Change-notifying record pairing an integer key with text limited by metadata to 65 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class PlaatsingEvalModel : ObservableObject
    {
        public PlaatsingEvalModel()
        {
            // pvOms starts null, so this first assignment of "" counts as a change and raises one
            // notification.
            pv_oms = "";
        }
        [Key]
        [Editable(false)]
        public int pv_id
        {
            get { return pvId; }
            set { if (pvId == value) { return; } pvId = value; OnPropertyChanged("pv_id"); }
        }
        private int pvId;

        [StringLength(65)]
        public string pv_oms
        {
            get { return pvOms; }
            set { if (string.Equals(pvOms, value, StringComparison.Ordinal)) { return; } pvOms = value; OnPropertyChanged("pv_oms"); }
        }
        private string pvOms;
    }
}
