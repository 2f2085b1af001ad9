/*
 * Holds name parts, email, password and language as observable properties. Each setter compares
 * the new value ordinally with the stored one and calls OnPropertyChanged with the property's name
 * only when they differ, so listeners hear only of real changes.
 */
using System;
using SoltaZa;
namespace RegelneefShared
{
    public class RcUzkCreateModel: ObservableObject
    {
        private string _voorl;

        public string Voorl
        {
            get { return _voorl; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free: "Jan" to "jan" notifies,
                // "Jan" to "Jan" does not, and null to "" counts as a change.
                if (string.Equals(_voorl, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _voorl = value;
                // The name passed here is a literal, so renaming the property means updating this
                // string to match.
                OnPropertyChanged("Voorl");
            }
        }
        private string _tussen;

        public string Tussen
        {
            get { return _tussen; }
            set
            {
                if (string.Equals(_tussen, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _tussen = value;
                OnPropertyChanged("Tussen");
            }
        }
        private string _achternaam;

        public string Achternaam
        {
            get { return _achternaam; }
            set
            {
                if (string.Equals(_achternaam, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _achternaam = value;
                OnPropertyChanged("Achternaam");
            }
        }

        private string _roepnaam;

        public string Roepnaam
        {
            get { return _roepnaam; }
            set
            {
                if (string.Equals(_roepnaam, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _roepnaam = value;
                OnPropertyChanged("Roepnaam");
            }
        }



        private string _email;

        public string Email
        {
            get { return _email; }
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _email = value;
                OnPropertyChanged("Email");
            }
        }
        private string _password;

        public string Password
        {
            get { return _password; }
            set
            {
                if (string.Equals(_password, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _password = value;
                OnPropertyChanged("Password");
            }
        }


        private string _taal;

        public string Taal
        {
            get { return _taal; }
            set
            {
                if (string.Equals(_taal, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _taal = value;
                OnPropertyChanged("Taal");
            }
        }
        /// <summary>
        /// Backing fields start null, so every assignment here differs from the stored value and
        /// raises one notification per property during construction.
        /// </summary>
        public RcUzkCreateModel()
        {
            Voorl = "";
            Tussen = "";
            Achternaam = "";
            Roepnaam = "";
            Email = "";
            Password = "";
            // Language defaults to "NL", while every other field starts as empty text.
            Taal = "NL";
        }
    }
}
