/*
 * Observable record with an identity, name parts, email, language, creation and deletion times,
 * uk_ln_id, and the ln_ code and descriptions. Each setter skips unchanged values and otherwise
 * stores the value and calls OnPropertyChanged with the property's name, so listeners see only
 * real changes. There is no constructor, so strings start null, uk_createdon at DateTime.MinValue,
 * uk_deletedon null and uk_ln_id at 0.
 */
using System;
using SoltaZa;
using System.ComponentModel.DataAnnotations;
namespace RegelneefShared
{
    public class RcUzkModel: ObservableObject
    {

        private string _uk_uid;
        /// <summary>
        /// Key marks uk_uid as the entity's key for data-annotation consumers; like the other
        /// strings, it is compared ordinally.
        /// </summary>
        [Key]
        public string uk_uid
        {
            get { return _uk_uid; }
            set
            {
                // Case matters: changing "abc" to "ABC" stores the value and notifies.
                if (string.Equals(_uk_uid, value, StringComparison.Ordinal)) return; //dont notify if not changed

                _uk_uid = value;
                OnPropertyChanged("uk_uid");
            }
        }

        private string _uk_voorl;
        public string uk_voorl
        {
            get { return _uk_voorl; }
            set
            {
                if (string.Equals(_uk_voorl, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _uk_voorl = value;
                OnPropertyChanged("uk_voorl");
            }
        }

        private string _uk_tussen;
        public string uk_tussen
        {
            get { return _uk_tussen; }
            set
            {
                if (string.Equals(_uk_tussen, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _uk_tussen = value;
                OnPropertyChanged("uk_tussen");
            }
        }


        private string _uk_achternaam;
        public string uk_achternaam
        {
            get { return _uk_achternaam; }
            set
            {
                if (string.Equals(_uk_achternaam, value, StringComparison.Ordinal)) return; //dont notify if not changed

                _uk_achternaam = value;
                OnPropertyChanged("uk_achternaam");
            }
        }

        private string _uk_roepnaam;
        public string uk_roepnaam
        {
            get { return _uk_roepnaam; }
            set
            {
                if (string.Equals(_uk_roepnaam, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _uk_roepnaam = value;
                OnPropertyChanged("uk_roepnaam");
            }
        }


        private string _uk_email;
        public string uk_email
        {
            get { return _uk_email; }
            set
            {
                if (string.Equals(_uk_email, value, StringComparison.Ordinal)) return; //dont notify if not changed

                _uk_email = value;
                OnPropertyChanged("uk_email");
            }
        }
        private string _uk_taal;

        public string uk_taal
        {
            get { return _uk_taal; }
            set
            {
                if (string.Equals(_uk_taal, value, StringComparison.Ordinal)) return;  // dont notify if not changed

                _uk_taal = value;
                OnPropertyChanged("uk_taal");
            }
        }

        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _uk_createdon;

        public DateTime uk_createdon
        {
            get { return _uk_createdon; }
            set
            {
                // DateTime.Equals compares ticks only, so replacing a value with the same instant
                // in a different Kind neither stores it nor notifies.
                if (DateTime.Equals(_uk_createdon, value)) return; // dont notify if not changed

                _uk_createdon = value;
                OnPropertyChanged("uk_createdon");
            }
        }

        /// <summary>
        /// Nullable, unlike uk_createdon, so it starts as null.
        /// </summary>
        private DateTime? _uk_deletedon;

        public DateTime? uk_deletedon
        {
            get { return _uk_deletedon; }
            set
            {
                // Compares through the getter, which returns the backing field, so it behaves like
                // the other setters: null to null returns early, null to a date notifies, and
                // equal dates return early.
                if (Nullable.Equals(uk_deletedon, value)) return; //dont notify if not changed

                _uk_deletedon = value;
                OnPropertyChanged("uk_deletedon");
            }
        }

        private int _uk_ln_id;

        public int uk_ln_id
        {
            get { return _uk_ln_id; }
            set
            {
                // Plain integer comparison; setting 0 on a new object does not notify, since 0 is
                // already the default.
                if (_uk_ln_id == value) return;  //dont notify if not changed

                _uk_ln_id = value;
                OnPropertyChanged("uk_ln_id");
            }
        }



        private string _ln_code;

        /// <summary>
        /// The three ln_ strings follow the same ordinal, notify-on-change pattern and are
        /// independent of uk_ln_id in this class: changing the id does not touch them.
        /// </summary>
        public string ln_code
        {
            get { return _ln_code; }
            set
            {
                if (string.Equals(_ln_code, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _ln_code = value;
                OnPropertyChanged("ln_code");
            }
        }
        private string _ln_descNl;

        /// <summary>
        /// ln_descNl and ln_descEn are separate properties, and nothing here chooses between them
        /// by uk_taal.
        /// </summary>
        public string ln_descNl
        {
            get { return _ln_descNl; }
            set
            {
                if (string.Equals(_ln_descNl, value, StringComparison.Ordinal)) return;  // dont notify if not changed

                _ln_descNl = value;
                OnPropertyChanged("ln_descNl");
            }
        }
        private string _ln_descEn;

        public string ln_descEn
        {
            get { return _ln_descEn; }
            set
            {
                if (string.Equals(_ln_descEn, value, StringComparison.Ordinal)) return; //dont notify if not changed

                _ln_descEn = value;
                OnPropertyChanged("ln_descEn");
            }
        }


    }
}
