/*
 * Holds a bindable set of export choices: an integer key, a length-annotated up_oms text, 29
 * boolean flags and a CertList of UzkExportProfileCertModel entries. Every property setter stores
 * its value and calls the inherited OnPropertyChanged only when the value actually changes. There
 * is no constructor, so a new instance has up_oms null, all flags false and CertList null.
 * SetDefaults brings the text and flags to a starting state and must be called explicitly.
 * CertList is a plain field that neither SetDefaults nor any notification touches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class UzkExportProfileModel:ObservableObject
    {
        /// <summary>
        /// Key and Editable(false) only annotate up_id for consumers of data annotations; the
        /// public setter still writes and notifies on change.
        /// </summary>
        [Key]
        [Editable(false)]
        public int up_id
        {
            get { return _up_id; }
            set
            {
                if (_up_id == value)
                    return;
                _up_id = value;
                OnPropertyChanged(nameof(up_id));
            }
        }
        private int _up_id;

        [StringLength(30)]
        public string up_oms
        {
            get { return this._up_oms; }

            set
            {
                // up_oms stays null until assigned or until SetDefaults sets it to "";
                // StringLength(30) is not checked here, and the ordinal comparison makes a
                // case-only edit count as a change.
                if (string.Equals(this._up_oms, value, StringComparison.Ordinal)) return;

                this._up_oms = value;

                OnPropertyChanged(nameof(up_oms));
            }
        }
        private string _up_oms;

        /// <summary>
        /// up_full is the only flag that SetDefaults leaves false, so calling SetDefaults on a
        /// fresh instance raises no notification for it.
        /// </summary>
        public bool up_full
        {
            get { return this._up_full; }

            set
            {
                // Each boolean setter below uses the same guard: an equal assignment returns early
                // with no notification, so repeated SetDefaults calls only report flags that a
                // caller changed in between.
                if (this._up_full == value) return;

                this._up_full = value;
                OnPropertyChanged(nameof(up_full));
            }
        }
        private bool _up_full;

        public bool up_naam
        {
            get { return this._up_naam; }

            set
            {
                if (this._up_naam == value) return;

                this._up_naam = value;
                OnPropertyChanged(nameof(up_naam));
            }
        }
        private bool _up_naam;

        public bool up_bsn
        {
            get { return this._up_bsn; }

            set
            {
                if (this._up_bsn == value) return;

                this._up_bsn = value;
                OnPropertyChanged(nameof(up_bsn));
            }
        }
        private bool _up_bsn;

        public bool up_eigenvervoer
        {
            get { return this._up_eigenvervoer; }

            set
            {
                if (this._up_eigenvervoer == value) return;

                this._up_eigenvervoer = value;
                OnPropertyChanged(nameof(up_eigenvervoer));
            }
        }
        private bool _up_eigenvervoer;

        public bool up_email
        {
            get { return this._up_email; }

            set
            {
                if (this._up_email == value) return;

                this._up_email = value;
                OnPropertyChanged(nameof(up_email));
            }
        }
        private bool _up_email;

        public bool up_geboorteland
        {
            get { return this._up_geboorteland; }

            set
            {
                if (this._up_geboorteland == value) return;

                this._up_geboorteland = value;
                OnPropertyChanged(nameof(up_geboorteland));
            }
        }
        private bool _up_geboorteland;

        public bool up_geboorteplaats
        {
            get { return this._up_geboorteplaats; }

            set
            {
                if (this._up_geboorteplaats == value) return;

                this._up_geboorteplaats = value;
                OnPropertyChanged(nameof(up_geboorteplaats));
            }
        }
        private bool _up_geboorteplaats;

        public bool up_geslacht
        {
            get { return this._up_geslacht; }

            set
            {
                if (this._up_geslacht == value) return;

                this._up_geslacht = value;
                OnPropertyChanged(nameof(up_geslacht));
            }
        }
        private bool _up_geslacht;

        public bool up_idnr
        {
            get { return this._up_idnr; }

            set
            {
                if (this._up_idnr == value) return;

                this._up_idnr = value;
                OnPropertyChanged(nameof(up_idnr));
            }
        }
        private bool _up_idnr;

        public bool up_idtype
        {
            get { return this._up_idtype; }

            set
            {
                if (this._up_idtype == value) return;

                this._up_idtype = value;
                OnPropertyChanged(nameof(up_idtype));
            }
        }
        private bool _up_idtype;

        public bool up_idgeldig
        {
            get { return this._up_idgeldig; }

            set
            {
                if (this._up_idgeldig == value) return;

                this._up_idgeldig = value;
                OnPropertyChanged(nameof(up_idgeldig));
            }
        }
        private bool _up_idgeldig;

        public bool up_land
        {
            get { return this._up_land; }

            set
            {
                if (this._up_land == value) return;

                this._up_land = value;
                OnPropertyChanged(nameof(up_land));
            }
        }
        private bool _up_land;

        public bool up_nationaliteit
        {
            get { return this._up_nationaliteit; }

            set
            {
                if (this._up_nationaliteit == value) return;

                this._up_nationaliteit = value;
                OnPropertyChanged(nameof(up_nationaliteit));
            }
        }
        private bool _up_nationaliteit;

        public bool up_personeelsnummer
        {
            get { return this._up_personeelsnummer; }

            set
            {
                if (this._up_personeelsnummer == value) return;

                this._up_personeelsnummer = value;
                OnPropertyChanged(nameof(up_personeelsnummer));
            }
        }
        private bool _up_personeelsnummer;

        public bool up_plaats
        {
            get { return this._up_plaats; }

            set
            {
                if (this._up_plaats == value) return;

                this._up_plaats = value;
                OnPropertyChanged(nameof(up_plaats));
            }
        }
        private bool _up_plaats;

        public bool up_postcode
        {
            get { return this._up_postcode; }

            set
            {
                if (this._up_postcode == value) return;

                this._up_postcode = value;
                OnPropertyChanged(nameof(up_postcode));
            }
        }
        private bool _up_postcode;

        public bool up_rijbewijs
        {
            get { return this._up_rijbewijs; }

            set
            {
                if (this._up_rijbewijs == value) return;

                this._up_rijbewijs = value;
                OnPropertyChanged(nameof(up_rijbewijs));
            }
        }
        private bool _up_rijbewijs;

        public bool up_roepnaam
        {
            get { return this._up_roepnaam; }

            set
            {
                if (this._up_roepnaam == value) return;

                this._up_roepnaam = value;
                OnPropertyChanged(nameof(up_roepnaam));
            }
        }
        private bool _up_roepnaam;

        public bool up_adres
        {
            get { return this._up_adres; }

            set
            {
                if (this._up_adres == value) return;

                this._up_adres = value;
                OnPropertyChanged(nameof(up_adres));
            }
        }
        private bool _up_adres;

        public bool up_telefoon
        {
            get { return this._up_telefoon; }

            set
            {
                if (this._up_telefoon == value) return;

                this._up_telefoon = value;
                OnPropertyChanged(nameof(up_telefoon));
            }
        }
        private bool _up_telefoon;

        /// <summary>
        /// up_telefoon, up_telefoon2 and up_telefoon3 are independent flags; setting one neither
        /// reads nor notifies for the others.
        /// </summary>
        public bool up_telefoon2
        {
            get { return this._up_telefoon2; }

            set
            {
                if (this._up_telefoon2 == value) return;

                this._up_telefoon2 = value;
                OnPropertyChanged(nameof(up_telefoon2));
            }
        }
        private bool _up_telefoon2;

        public bool up_telefoon3
        {
            get { return this._up_telefoon3; }

            set
            {
                if (this._up_telefoon3 == value) return;

                this._up_telefoon3 = value;
                OnPropertyChanged(nameof(up_telefoon3));
            }
        }
        private bool _up_telefoon3;

        public bool up_uitlener
        {
            get { return this._up_uitlener; }

            set
            {
                if (this._up_uitlener == value) return;

                this._up_uitlener = value;
                OnPropertyChanged(nameof(up_uitlener));
            }
        }
        private bool _up_uitlener;

        public bool up_verblijfnr
        {
            get { return this._up_verblijfnr; }

            set
            {
                if (this._up_verblijfnr == value) return;

                this._up_verblijfnr = value;
                OnPropertyChanged(nameof(up_verblijfnr));
            }
        }
        private bool _up_verblijfnr;

        public bool up_verblijfgeldig
        {
            get { return this._up_verblijfgeldig; }

            set
            {
                if (this._up_verblijfgeldig == value) return;

                this._up_verblijfgeldig = value;
                OnPropertyChanged(nameof(up_verblijfgeldig));
            }
        }
        private bool _up_verblijfgeldig;

        public bool up_inschrijfdatum
        {
            get { return this._up_inschrijfdatum; }

            set
            {
                if (this._up_inschrijfdatum == value) return;

                this._up_inschrijfdatum = value;
                OnPropertyChanged(nameof(up_inschrijfdatum));
            }
        }
        private bool _up_inschrijfdatum;

        public bool up_geboortedatum
        {
            get { return this._up_geboortedatum; }

            set
            {
                if (this._up_geboortedatum == value) return;

                this._up_geboortedatum = value;
                OnPropertyChanged(nameof(up_geboortedatum));
            }
        }
        private bool _up_geboortedatum;

        public bool up_functies
        {
            get { return this._up_functies; }

            set
            {
                if (this._up_functies == value) return;

                this._up_functies = value;
                OnPropertyChanged(nameof(up_functies));
            }
        }
        private bool _up_functies;

        /// <summary>
        /// up_certificaten is only a flag; setting it neither fills nor clears CertList, which is
        /// kept separately.
        /// </summary>
        public bool up_certificaten
        {
            get { return this._up_certificaten; }

            set
            {
                if (this._up_certificaten == value) return;

                this._up_certificaten = value;
                OnPropertyChanged(nameof(up_certificaten));
            }
        }
        private bool _up_certificaten;

        /// <summary>
        /// CertList is a public field, not a property, so assigning or replacing it raises no
        /// change notification. It stays null until a caller assigns a list, so readers must check
        /// for null. Editable(false) is metadata and does not stop writes.
        /// </summary>
        [Editable(false)]
        public List<UzkExportProfileCertModel> CertList;

        /// <summary>
        /// Resets the text and every flag through the property setters, so each value that actually
        /// changes raises its own notification, while up_id and CertList are left untouched. For
        /// example, on a new instance up_oms goes from null to "" and the 28 flags from up_naam to
        /// up_certificaten go from false to true, giving 29 notifications; up_full is already false
        /// and reports nothing.
        /// </summary>
        public void SetDefaults()
        {
            up_oms = "";

            // up_full is set to false explicitly, so calling SetDefaults on an instance where it
            // was true turns it off again and notifies.
            up_full = false;
            // Every flag from here down is switched on, so a profile fresh from SetDefaults has
            // all flags set except up_full.
            up_naam = true;
            up_bsn = true;
            up_eigenvervoer = true;
            up_email = true;
            up_geboorteland = true;
            up_geboorteplaats = true;
            up_geslacht = true;
            up_idnr = true;
            up_idtype = true;
            up_idgeldig = true;
            up_land = true;
            up_nationaliteit = true;
            up_personeelsnummer = true;
            up_plaats = true;
            up_postcode = true;
            up_rijbewijs = true;
            up_roepnaam = true;
            up_adres = true;
            up_telefoon = true;
            up_telefoon2 = true;
            up_telefoon3 = true;
            up_uitlener = true;
            up_verblijfnr = true;
            up_verblijfgeldig = true;
            up_inschrijfdatum = true;
            up_geboortedatum = true;
            up_functies = true;
            // The order of these assignments only decides the order in which notifications arrive;
            // no setter reads another flag.
            up_certificaten = true;
        }
    }
}
