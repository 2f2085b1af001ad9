/*
 * Change-notifying record with an integer key and a name limited by metadata to 100 characters;
 * setters notify only on a real change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class OpleidModel : ObservableObject
    {
        public OpleidModel()
        {
            // Because opNaam starts null, this assignment counts as a change and calls
            // OnPropertyChanged once.
            op_naam = "";
        }
        [Key]
        [Editable(false)]
        public int op_id
        {
            get { return opId; }
            set { if (opId == value) { return; } opId = value; OnPropertyChanged("op_id"); }
        }
        private int opId;

        [StringLength(100)]
        public string op_naam
        {
            get { return opNaam; }
            set { if (string.Equals(opNaam, value, StringComparison.Ordinal)) { return; } opNaam = value; OnPropertyChanged("op_naam"); }
        }
        private string opNaam;
    }
}
