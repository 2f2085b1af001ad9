/*
 * Observable record with a string key and a name annotated to at most 40 characters. Each setter
 * compares the new value ordinally with the stored one, and calls OnPropertyChanged with the
 * property's name only when they differ.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class BureauModel : ObservableObject
    {
        private string _bu_uid;
        [Key]
        public string bu_uid {
            get { return _bu_uid; }
            set
            {
                if (String.Equals(_bu_uid, value, StringComparison.Ordinal))
                    return;
                _bu_uid = value;
                OnPropertyChanged("bu_uid");
            }
        }

        private string _bu_naam;
        [StringLength(40)]
        public string bu_naam {
            get { return _bu_naam; }
            set
            {
                if (String.Equals(_bu_naam, value, StringComparison.Ordinal))
                    return;
                _bu_naam = value;
                OnPropertyChanged("bu_naam");
            }
        }

        /// <summary>
        /// The backing fields start as null, so both assignments differ ordinally and each calls
        /// OnPropertyChanged during construction.
        /// </summary>
        public BureauModel()
        {
            bu_uid = "";
            bu_naam = "";
        }
    }    
}
