/*
 * Holds one imported customer record as a set of properties that report their own changes: every
 * setter compares the incoming value with its backing field, returns early when they are equal,
 * and otherwise stores the value and calls the inherited OnPropertyChanged with the property's
 * name. Text values are compared ordinally, while numbers, nullable numbers, the decimal and the
 * Guid use their == operator. Data-annotation attributes attach key, editability and
 * maximum-length metadata for whatever validates or maps the record. The constructor puts an empty
 * string into every text property, while all other properties keep their type defaults. The
 * setters share no state with each other, so they can be called in any order.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    /// <summary>
    /// The change notification itself comes from ObservableObject, which sits in the SoltaZa
    /// namespace. This class only decides when OnPropertyChanged is called and which name it is
    /// given, and that name is always the nameof of the property being set.
    /// </summary>
    public class ImportKlantModel:ObservableObject
    {

        /// <summary>
        /// This backing field starts at 0 because the constructor never assigns im_id. A new record
        /// therefore has key 0 until a caller or a mapper sets a real value.
        /// </summary>
        int im_id_;
        /// <summary>
        /// Key and Editable(false) are only metadata read by validators, data layers or UI
        /// generators. The setter below still accepts and stores any int, so nothing in this class
        /// stops code from changing the key.
        /// </summary>
        [Key]
        [Editable(false)]
        public int im_id
        {
            get { return im_id_; }
            set
            {
                // Plain int comparison is used here. Assigning 7 to a record that already holds 7
                // returns at once, so neither the field nor any listener sees a change.
                if (im_id_ == value)
                {
                    return;
                }
                im_id_ = value;
                // The field is written before the notification so that code reacting to the im_id
                // name already reads the new value through the getter.
                OnPropertyChanged(nameof(im_id));
            }
        }



        /// <summary>
        /// Every text property is assigned "" through its public setter, not its field. Each
        /// backing field starts as null, and String.Equals(null, "", Ordinal) is false, so each of
        /// these 35 assignments passes the guard and calls OnPropertyChanged once during
        /// construction.
        /// </summary>
        public ImportKlantModel()
        {            
            // After the constructor, code that reads any text property of a fresh record gets ""
            // rather than null. A setter can still store null later, because none of them rejects
            // it.
            im_naam="";
            im_adres="";
            im_huisnr="";
            im_toev="";
            im_postcode="";
            im_plaats="";
            im_tel="";
            im_fax="";
            im_btwnr="";
            im_debnr="";
            im_contact1="";
            im_contact2="";
            im_errors="";
            im_statusoms="";
            im_admnr = "";
            im_post_straat = "";
            im_post_huisnr = "";
            im_post_toev = "";
            im_post_postcode = "";
            im_post_plaats = "";
            im_email = "";
            im_land = "";
            im_website = "";
            im_kvk = "";
            im_zoeknaam = "";
            im_klanttype = "";
            im_klantniveau = "";
            im_commstatus = "";
            im_relatiebeheerder = "";
            im_commmanager = "";
            im_klantgroepfin = "";
            im_btw = "";
            im_branche = "";
            im_filiaal = "";
            // The numeric, nullable, decimal and Guid properties are left out here, so they stay
            // at 0, null, 0m and Guid.Empty until assigned.
            im_opm = "";

}

        string im_naam_;
        /// <summary>
        /// StringLength(50) does not limit what the setter accepts. A 60-character name is stored
        /// and announced in full, and only a separate validation step that reads this attribute
        /// would report it.
        /// </summary>
        [StringLength(50)]
       
        public string im_naam
        {
            get { return im_naam_; }
            set
            {
                // The ordinal comparison is case- and culture-sensitive at the character level.
                // "Jansen" and "jansen" count as different, so a change of case alone still
                // updates the field and raises a notification. null and "" also count as
                // different.
                if (String.Equals(im_naam_, value,StringComparison.Ordinal))
                {
                    return;
                }
                // Storing the value before calling OnPropertyChanged means a handler that reads
                // im_naam while reacting to the change gets the new text.
                im_naam_ = value;
                // Using nameof keeps the name passed to OnPropertyChanged the same as the property
                // name, even if the property is renamed.
                OnPropertyChanged(nameof(im_naam));
            }
        }


        string im_adres_;
        /// <summary>
        /// The maximum length of 30 is metadata only. Like the other StringLength values, it is
        /// checked only by code that validates against the attributes.
        /// </summary>
        [StringLength(30)]
        public string im_adres
        {
            get { return im_adres_; }
            set
            {
                if (String.Equals(im_adres_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_adres_ = value;
                OnPropertyChanged(nameof(im_adres));
            }
        }

        string im_huisnr_;
        /// <summary>
        /// Five characters is the limit declared for this value. The separate im_post_huisnr below
        /// declares six, so the two house-number properties do not share a single limit.
        /// </summary>
        [StringLength(5)]
        public string im_huisnr
        {
            get { return im_huisnr_; }
            set
            {
                if (String.Equals(im_huisnr_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_huisnr_ = value;
                OnPropertyChanged(nameof(im_huisnr));
            }
        }

        string im_toev_;
        /// <summary>
        /// im_toev and im_post_toev both declare a limit of 4. The setter enforces neither limit.
        /// </summary>
        [StringLength(4)]
        public string im_toev
        {
            get { return im_toev_; }
            set
            {
                if (String.Equals(im_toev_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_toev_ = value;
                OnPropertyChanged(nameof(im_toev));
            }
        }

        string im_postcode_;
        /// <summary>
        /// A declared length of 7 leaves room for six characters plus one separator. A value such
        /// as "1234 AB" is exactly 7 long and passes a StringLength check, while "1234  AB", with
        /// two spaces, would fail it.
        /// </summary>
        [StringLength(7)]
        public string im_postcode
        {
            get { return im_postcode_; }
            set
            {
                if (String.Equals(im_postcode_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_postcode_ = value;
                OnPropertyChanged(nameof(im_postcode));
            }
        }

        string im_plaats_;
        /// <summary>
        /// The limit of 25 is repeated on im_post_plaats further down, so both place properties
        /// validate against the same length.
        /// </summary>
        [StringLength(25)]
        public string im_plaats
        {
            get { return im_plaats_; }
            set
            {
                if (String.Equals(im_plaats_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_plaats_ = value;
                OnPropertyChanged(nameof(im_plaats));
            }
        }


        string im_tel_;
        /// <summary>
        /// im_tel and im_fax both declare 14 characters. Formatting characters such as spaces or
        /// dashes count toward that length in a StringLength check.
        /// </summary>
        [StringLength(14)]
        public string im_tel
        {
            get { return im_tel_; }
            set
            {
                if (String.Equals(im_tel_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_tel_ = value;
                OnPropertyChanged(nameof(im_tel));
            }
        }

        string im_fax_;
        [StringLength(14)]
        public string im_fax
        {
            get { return im_fax_; }
            set
            {
                if (String.Equals(im_fax_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_fax_ = value;
                OnPropertyChanged(nameof(im_fax));
            }
        }

        string im_btwnr_;
        /// <summary>
        /// Like every text setter, this one stores whatever it receives, including null. Code that
        /// reads im_btwnr after an explicit null assignment gets null and not the "" set by the
        /// constructor.
        /// </summary>
        [StringLength(15)]
        public string im_btwnr
        {
            get { return im_btwnr_; }
            set
            {
                if (String.Equals(im_btwnr_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_btwnr_ = value;
                OnPropertyChanged(nameof(im_btwnr));
            }
        }
        string im_debnr_;
        /// <summary>
        /// An eight-character limit is declared. Because the value is kept as text, leading zeros
        /// in the stored string are preserved.
        /// </summary>
        [StringLength(8)]
        public string im_debnr
        {
            get { return im_debnr_; }
            set
            {
                if (String.Equals(im_debnr_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_debnr_ = value;
                OnPropertyChanged(nameof(im_debnr));
            }
        }
        string im_contact1_;
        [StringLength(50)]
        public string im_contact1
        {
            get { return im_contact1_; }
            set
            {
                if (String.Equals(im_contact1_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_contact1_ = value;
                OnPropertyChanged(nameof(im_contact1));
            }
        }
        string im_contact2_;
        [StringLength(50)]
        public string im_contact2
        {
            get { return im_contact2_; }
            set
            {
                if (String.Equals(im_contact2_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_contact2_ = value;
                OnPropertyChanged(nameof(im_contact2));
            }
        }

        /// <summary>
        /// This nullable int has no matching line in the constructor, so a new record holds null
        /// here and not 0.
        /// </summary>
        int? im_kl_id_;
        public int? im_kl_id
        {
            get { return im_kl_id_; }
            set
            {
                // Lifted equality on int? treats two nulls as equal and null versus any number as
                // unequal. Setting null on a fresh record is therefore ignored, while setting 0
                // stores it and calls OnPropertyChanged.
                if (im_kl_id_ == value)
                {
                    return;
                }
                im_kl_id_ = value;
                OnPropertyChanged(nameof(im_kl_id));
            }
        }
        string im_errors_;
        /// <summary>
        /// At 500 characters this is one of the two largest declared limits. The setter still
        /// replaces the whole string on every different assignment and never appends to the old
        /// value.
        /// </summary>
        [StringLength(500)]
        public string im_errors
        {
            get { return im_errors_; }
            set
            {
                // Assigning "" to a record whose im_errors is still the constructor's "" returns
                // early. Clearing an already empty value therefore raises no notification.
                if (String.Equals(im_errors_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_errors_ = value;
                OnPropertyChanged(nameof(im_errors));
            }
        }

        int? im_fi_id_;
        /// <summary>
        /// Like the other nullable ints, this starts as null and becomes a number only when code
        /// assigns one.
        /// </summary>
        public int? im_fi_id
        {
            get { return im_fi_id_; }
            set
            {
                if (im_fi_id_ == value)
                {
                    return;
                }
                im_fi_id_ = value;
                OnPropertyChanged(nameof(im_fi_id));
            }
        }
        string im_statusoms_;
        [StringLength(20)]
        public string im_statusoms
        {
            get { return im_statusoms_; }
            set
            {
                if (String.Equals(im_statusoms_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_statusoms_ = value;
                OnPropertyChanged(nameof(im_statusoms));
            }
        }

        string im_admnr_;
        /// <summary>
        /// A three-character limit is declared. Text such as "0012" would be stored by the setter
        /// but would fail a StringLength(3) validation.
        /// </summary>
        [StringLength(3)]
        public string im_admnr
        {
            get { return im_admnr_; }
            set
            {
                if (String.Equals(im_admnr_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_admnr_ = value;
                OnPropertyChanged(nameof(im_admnr));
            }
        }

        /// <summary>
        /// The im_post_ group of five properties is a second address set next to im_adres,
        /// im_huisnr, im_toev, im_postcode and im_plaats. Most limits match their counterparts, but
        /// the house number allows 6 here instead of 5.
        /// </summary>
        string im_post_straat_;
        [StringLength(30)]
        public string im_post_straat
        {
            get { return im_post_straat_; }
            set
            {
                if (String.Equals(im_post_straat_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_post_straat_ = value;
                OnPropertyChanged(nameof(im_post_straat));
            }
        }

        string im_post_huisnr_;
        /// <summary>
        /// Six characters are declared here, against five for im_huisnr. A value copied from
        /// im_post_huisnr into im_huisnr can therefore be valid in one place and too long in the
        /// other.
        /// </summary>
        [StringLength(6)]
        public string im_post_huisnr
        {
            get { return im_post_huisnr_; }
            set
            {
                if (String.Equals(im_post_huisnr_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_post_huisnr_ = value;
                OnPropertyChanged(nameof(im_post_huisnr));
            }
        }

        string im_post_toev_;
        [StringLength(4)]
        public string im_post_toev
        {
            get { return im_post_toev_; }
            set
            {
                if (String.Equals(im_post_toev_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_post_toev_ = value;
                OnPropertyChanged(nameof(im_post_toev));
            }
        }

        string im_post_postcode_;
        [StringLength(7)]
        public string im_post_postcode
        {
            get { return im_post_postcode_; }
            set
            {
                if (String.Equals(im_post_postcode_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_post_postcode_ = value;
                OnPropertyChanged(nameof(im_post_postcode));
            }
        }

        string im_post_plaats_;
        [StringLength(25)]
        public string im_post_plaats
        {
            get { return im_post_plaats_; }
            set
            {
                if (String.Equals(im_post_plaats_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_post_plaats_ = value;
                OnPropertyChanged(nameof(im_post_plaats));
            }
        }

        string im_email_;
        /// <summary>
        /// An e-mail address is kept as plain text. No format is checked here, and StringLength
        /// only caps the length at 50.
        /// </summary>
        [StringLength(50)]
        public string im_email
        {
            get { return im_email_; }
            set
            {
                if (String.Equals(im_email_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_email_ = value;
                OnPropertyChanged(nameof(im_email));
            }
        }

        string im_land_;
        [StringLength(40)]
        public string im_land
        {
            get { return im_land_; }
            set
            {
                if (String.Equals(im_land_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_land_ = value;
                OnPropertyChanged(nameof(im_land));
            }
        }

        /// <summary>
        /// Because an int is not nullable and is not set in the constructor, a new record reports
        /// 0. The property cannot tell 0 apart from "not supplied".
        /// </summary>
        int im_betaaltermijn_;
        public int im_betaaltermijn
        {
            get { return im_betaaltermijn_; }
            set
            {
                if (im_betaaltermijn_ == value)
                {
                    return;
                }
                im_betaaltermijn_ = value;
                OnPropertyChanged(nameof(im_betaaltermijn));
            }
        }
        /// <summary>
        /// A decimal backing field starts at 0m.
        /// </summary>
        decimal im_krediet_;
        public decimal im_krediet
        {
            get { return im_krediet_; }
            set
            {
                // Decimal == compares numeric value, not scale. Assigning 100.00m when 100m is
                // stored returns early, so the stored value keeps its old scale and no
                // notification is raised.
                if (im_krediet_ == value)
                {
                    return;
                }
                im_krediet_ = value;
                OnPropertyChanged(nameof(im_krediet));
            }
        }
        string im_website_;
        [StringLength(40)]
        public string im_website
        {
            get { return im_website_; }
            set
            {
                if (String.Equals(im_website_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_website_ = value;
                OnPropertyChanged(nameof(im_website));
            }
        }
        string im_kvk_;
        /// <summary>
        /// Ten characters are declared. Like the other text properties, the value is kept as a
        /// string and never parsed as a number.
        /// </summary>
        [StringLength(10)]
        public string im_kvk
        {
            get { return im_kvk_; }
            set
            {
                if (String.Equals(im_kvk_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_kvk_ = value;
                OnPropertyChanged(nameof(im_kvk));
            }
        }
        int? im_la_id_;
        /// <summary>
        /// This starts as null. It is an independent nullable key, and setting it does not change
        /// im_land or any other property.
        /// </summary>
        public int? im_la_id
        {
            get { return im_la_id_; }
            set
            {
                if (im_la_id_ == value)
                {
                    return;
                }
                im_la_id_ = value;
                OnPropertyChanged(nameof(im_la_id));
            }
        }
        string im_zoeknaam_;
        [StringLength(30)]
        public string im_zoeknaam
        {
            get { return im_zoeknaam_; }
            set
            {
                if (String.Equals(im_zoeknaam_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_zoeknaam_ = value;
                OnPropertyChanged(nameof(im_zoeknaam));
            }
        }
        string im_klanttype_;
        /// <summary>
        /// Setting im_klanttype does not touch im_kt_id, and setting im_kt_id does not touch
        /// im_klanttype. Each one guards and notifies only for itself.
        /// </summary>
        [StringLength(20)]
        public string im_klanttype
        {
            get { return im_klanttype_; }
            set
            {
                if (String.Equals(im_klanttype_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_klanttype_ = value;
                OnPropertyChanged(nameof(im_klanttype));
            }
        }
        int? im_kt_id_;
        public int? im_kt_id
        {
            get { return im_kt_id_; }
            set
            {
                if (im_kt_id_ == value)
                {
                    return;
                }
                im_kt_id_ = value;
                OnPropertyChanged(nameof(im_kt_id));
            }
        }
        string im_klantniveau_;
        [StringLength(10)]
        public string im_klantniveau
        {
            get { return im_klantniveau_; }
            set
            {
                if (String.Equals(im_klantniveau_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_klantniveau_ = value;
                OnPropertyChanged(nameof(im_klantniveau));
            }
        }

        int? im_kn_id_;

        /// <summary>
        /// The blank line above separates nothing: im_kn_id_ is still the backing field of this
        /// property.
        /// </summary>
        public int? im_kn_id
        {
            get { return im_kn_id_; }
            set
            {
                if (im_kn_id_ == value)
                {
                    return;
                }
                im_kn_id_ = value;
                OnPropertyChanged(nameof(im_kn_id));
            }
        }
        string im_commstatus_;
        [StringLength(40)]
        public string im_commstatus
        {
            get { return im_commstatus_; }
            set
            {
                if (String.Equals(im_commstatus_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_commstatus_ = value;
                OnPropertyChanged(nameof(im_commstatus));
            }
        }
        int? im_cs_id_;

        public int? im_cs_id
        {
            get { return im_cs_id_; }
            set
            {
                // Assigning the same nullable value twice, such as 3 followed by 3, raises only
                // one notification.
                if (im_cs_id_ == value)
                {
                    return;
                }
                im_cs_id_ = value;
                OnPropertyChanged(nameof(im_cs_id));
            }
        }
        string im_relatiebeheerder_;
        [StringLength(40)]
        public string im_relatiebeheerder
        {
            get { return im_relatiebeheerder_; }
            set
            {
                if (String.Equals(im_relatiebeheerder_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_relatiebeheerder_ = value;
                OnPropertyChanged(nameof(im_relatiebeheerder));
            }
        }
        int? im_us_idrelbeh_;

        /// <summary>
        /// Both im_us_idrelbeh and im_us_idcomman are nullable ints that start at null. Each setter
        /// compares only its own field, so the same id can be stored in both without interference.
        /// </summary>
        public int? im_us_idrelbeh
        {
            get { return im_us_idrelbeh_; }
            set
            {
                if (im_us_idrelbeh_ == value)
                {
                    return;
                }
                im_us_idrelbeh_ = value;
                OnPropertyChanged(nameof(im_us_idrelbeh));
            }
        }
        string im_commmanager_;
        [StringLength(40)]
        public string im_commmanager
        {
            get { return im_commmanager_; }
            set
            {
                if (String.Equals(im_commmanager_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_commmanager_ = value;
                OnPropertyChanged(nameof(im_commmanager));
            }
        }


        int? im_us_idcomman_;

        public int? im_us_idcomman
        {
            get { return im_us_idcomman_; }
            set
            {
                if (im_us_idcomman_ == value)
                {
                    return;
                }
                im_us_idcomman_ = value;
                OnPropertyChanged(nameof(im_us_idcomman));
            }
        }
        string im_klantgroepfin_;
        /// <summary>
        /// The declared limit of 30 characters is checked only by code that validates against the
        /// attributes.
        /// </summary>
        [StringLength(30)]
        public string im_klantgroepfin
        {
            get { return im_klantgroepfin_; }
            set
            {
                if (String.Equals(im_klantgroepfin_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_klantgroepfin_ = value;
                OnPropertyChanged(nameof(im_klantgroepfin));
            }
        }
        int? im_kf_id_;

        public int? im_kf_id
        {
            get { return im_kf_id_; }
            set
            {
                if (im_kf_id_ == value)
                {
                    return;
                }
                im_kf_id_ = value;
                OnPropertyChanged(nameof(im_kf_id));
            }
        }


        string im_btw_;
        /// <summary>
        /// This text property is separate from im_btwnr above, with a limit of 20 instead of 15.
        /// </summary>
        [StringLength(20)]
        public string im_btw
        {
            get { return im_btw_; }
            set
            {
                if (String.Equals(im_btw_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_btw_ = value;
                OnPropertyChanged(nameof(im_btw));
            }
        }

        int? im_bt_id_;

        /// <summary>
        /// This field starts at null, like the other nullable keys. Comparing null with any number
        /// counts as a change.
        /// </summary>
        public int? im_bt_id
        {
            get { return im_bt_id_; }
            set
            {
                if (im_bt_id_ == value)
                {
                    return;
                }
                im_bt_id_ = value;
                OnPropertyChanged(nameof(im_bt_id));
            }
        }
        string im_branche_;
        [StringLength(40)]
        public string im_branche
        {
            get { return im_branche_; }
            set
            {
                if (String.Equals(im_branche_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_branche_ = value;
                OnPropertyChanged(nameof(im_branche));
            }
        }

        int? im_br_id_;

        public int? im_br_id
        {
            get { return im_br_id_; }
            set
            {
                if (im_br_id_ == value)
                {
                    return;
                }
                im_br_id_ = value;
                OnPropertyChanged(nameof(im_br_id));
            }
        }
        string im_filiaal_;
        /// <summary>
        /// Forty characters is the most common limit in this class. im_commstatus,
        /// im_relatiebeheerder, im_commmanager and im_branche declare it too, as do im_land and
        /// im_website.
        /// </summary>
        [StringLength(40)]
        public string im_filiaal
        {
            get { return im_filiaal_; }
            set
            {
                if (String.Equals(im_filiaal_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_filiaal_ = value;
                OnPropertyChanged(nameof(im_filiaal));
            }
        }
        /// <summary>
        /// Guid is a value type that the constructor leaves alone, so a new record holds Guid.Empty
        /// until a value is assigned. Nothing in this class generates one.
        /// </summary>
        Guid im_guid_;
        public Guid im_guid
        {
            get { return im_guid_; }
            set
            {
                // Guid == compares all 16 bytes. Assigning a freshly created Guid always passes
                // this guard unless the same value is already stored.
                if (im_guid_ == value)
                {
                    return;
                }
                im_guid_ = value;
                OnPropertyChanged(nameof(im_guid));
            }
        }
        string im_opm_;
        /// <summary>
        /// 5000 is the largest declared limit in the class. Each different assignment still
        /// replaces the whole string and triggers a single notification.
        /// </summary>
        [StringLength(5000)]
        public string im_opm
        {
            get { return im_opm_; }
            set
            {
                // Like the other text setters, this one uses an ordinal comparison. Changing only
                // trailing whitespace, for example "tekst" to "tekst ", still counts as a change
                // and is stored.
                if (String.Equals(im_opm_, value, StringComparison.Ordinal))
                {
                    return;
                }
                im_opm_ = value;
                OnPropertyChanged(nameof(im_opm));
            }
        }




    }
}
