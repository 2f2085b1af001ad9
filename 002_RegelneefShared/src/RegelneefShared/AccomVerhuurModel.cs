/*
 * Bindable record with an integer key and eight text fields, on the same pattern as the other
 * ObservableObject models. Each setter returns early when the new value equals the stored one;
 * otherwise it stores the value and passes the property's name to OnPropertyChanged. Strings are
 * compared ordinally. The constructor starts every string at "", and the StringLength attributes
 * record limits that only DataAnnotations validation checks.
 */
using Newtonsoft.Json;
using System;
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class AccomVerhuurModel : ObservableObject
    {
        /// <summary>
        /// Each assignment runs through its setter, so each of the eight fields moves from null to
        /// "" and notifies once during construction.
        /// </summary>
        public AccomVerhuurModel() //GELIJKGETROKKEN MET CLIENT
        {
            av_naam = "";
            av_contactpersoon = "";
            av_tel = "";
            av_fax = "";
            av_mobiel = "";
            av_email = "";
            av_website = "";
            av_reknr = "";
        }

        /// <summary>
        /// Starts at 0; the [Key] and [Editable(false)] attributes mark it as the primary key and
        /// as not for editing, yet the setter accepts any value.
        /// </summary>
        private int _av_id;
        [Key]
        [Editable(false)]
        //our unique rec/pk
        public int av_id
        {
            get
            {
                return _av_id;
            }
            set
            {
                // Integer equality, so reassigning the same id neither writes nor notifies.
                if (value == _av_id)
                    return;

                _av_id = value;
                OnPropertyChanged(nameof(av_id));
            }
        }

        string _av_naam;
        [StringLength(30)]
        public string av_naam
        {
            get
            {
                return _av_naam;

            }
            set
            {
                // Ordinal comparison treats "ABC" and "abc" as different and notifies, while
                // assigning null over null returns early.
                if (String.Equals(value, _av_naam, StringComparison.Ordinal))
                    return;

                _av_naam = value;
                OnPropertyChanged(nameof(av_naam));
            }
        }

        string _av_contactpersoon;
        [StringLength(40)]
        public string av_contactpersoon
        {
            get
            {
                return _av_contactpersoon;

            }
            set
            {
                if (String.Equals(value, _av_contactpersoon, StringComparison.Ordinal))
                    return;

                _av_contactpersoon = value;
                OnPropertyChanged(nameof(av_contactpersoon));
            }
        }

        string _av_tel;
        /// <summary>
        /// av_tel, av_fax and av_mobiel each declare 14 characters; the setters check neither
        /// length nor format.
        /// </summary>
        [StringLength(14)]
        public string av_tel
        {
            get
            {
                return _av_tel;

            }
            set
            {
                if (String.Equals(value, _av_tel, StringComparison.Ordinal))
                    return;

                _av_tel = value;
                OnPropertyChanged(nameof(av_tel));
            }
        }

        string _av_fax;
        [StringLength(14)]
        public string av_fax
        {
            get
            {
                return _av_fax;

            }
            set
            {
                if (String.Equals(value, _av_fax, StringComparison.Ordinal))
                    return;

                _av_fax = value;
                OnPropertyChanged(nameof(av_fax));
            }
        }

        string _av_mobiel;
        [StringLength(14)]
        public string av_mobiel
        {
            get
            {
                return _av_mobiel;

            }
            set
            {
                if (String.Equals(value, _av_mobiel, StringComparison.Ordinal))
                    return;

                _av_mobiel = value;
                OnPropertyChanged(nameof(av_mobiel));
            }
        }

        string _av_email;
        /// <summary>
        /// The email limit of 50 is metadata; the setter checks no format.
        /// </summary>
        [StringLength(50)]
        public string av_email
        {
            get
            {
                return _av_email;

            }
            set
            {
                if (String.Equals(value, _av_email, StringComparison.Ordinal))
                    return;

                _av_email = value;
                OnPropertyChanged(nameof(av_email));
            }
        }

        string _av_website;
        [StringLength(40)]
        public string av_website
        {
            get
            {
                return _av_website;

            }
            set
            {
                if (String.Equals(value, _av_website, StringComparison.Ordinal))
                    return;

                _av_website = value;
                OnPropertyChanged(nameof(av_website));
            }
        }

        string _av_reknr;
        /// <summary>
        /// av_reknr declares 34 characters and, like every field here, is stored exactly as given.
        /// </summary>
        [StringLength(34)]
        public string av_reknr
        {
            get
            {
                return _av_reknr;

            }
            set
            {
                if (String.Equals(value, _av_reknr, StringComparison.Ordinal))
                    return;

                _av_reknr = value;
                OnPropertyChanged(nameof(av_reknr));
            }
        }
    }
}
