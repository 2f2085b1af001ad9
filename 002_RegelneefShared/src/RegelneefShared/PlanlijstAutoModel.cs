/*
 * Declares one observable data class whose properties each pair a private backing field with a
 * getter that returns it and a setter that compares, stores, then calls OnPropertyChanged. State
 * lives only in those fields. No property computes its value from another, so every amount, count
 * and date holds exactly what a caller last assigned. The equality test is chosen per type:
 * ordinal comparison for strings, == for ints, decimal.Equals and DateTime.Equals for the
 * non-nullable value types, and Nullable.Equals for the nullable ones. The Key and Editable
 * attributes on ut_id are metadata for DataAnnotations-aware consumers, and the setter does not
 * act on them.
 */
namespace RegelneefShared
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using SoltaZa;

    /// <summary>
    /// Observable row for one car assignment on a planning list. Every property follows one rule:
    /// the setter returns early when the new value equals the stored one, so bound views get a
    /// change notification only for a real change. Values are stored as given. No setter checks
    /// ranges, and none checks one field against another.
    /// </summary>
    public class PlanlijstAutoModel : ObservableObject
    {
        /// <summary>
        /// The backing field starts at 0 on a new instance. Setting ut_id to 0 before anything else
        /// has been assigned is therefore a no-op and raises no notification.
        /// </summary>
        private int _ut_id;
        /// <summary>
        /// Sleutel
        /// </summary>
        [Key]
        [Editable(false)]
        public int ut_id
        {
            get { return _ut_id; }
            // Editable(false) is metadata that DataAnnotations-aware tools read. This setter is
            // still public and stores any int that differs from the current one, so code can
            // change the key after construction.
            set
            {
                // Assigning the same id again is a no-op and raises no notification.
                if (_ut_id == value)
                {
                    return;
                }

                // The field is written before OnPropertyChanged is called. Anything that reads
                // ut_id from inside that call therefore already sees the new id. With the two
                // lines reversed, that code would read the old id. Every setter in the class uses
                // the same order.
                _ut_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Like every string field here, this starts as null. A freshly created row reports null
        /// for naamvol until something assigns it.
        /// </summary>
        private string _naamvol;
        public string naamvol
        {
            get { return _naamvol; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-insensitive. Changing "abc" to
                // "ABC" therefore still notifies, while assigning null over null does not. Null
                // and the empty string count as different, so switching between them raises a
                // notification.
                if (string.Equals(_naamvol, value, StringComparison.Ordinal))
                {
                    return;
                }

                _naamvol = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// naamtussen is stored on its own. Setting naamvol does not touch it, and this class never
        /// joins the name parts into a single string.
        /// </summary>
        private string _naamtussen;
        public string naamtussen
        {
            get { return _naamtussen; }
            set
            {
                if (string.Equals(_naamtussen, value, StringComparison.Ordinal))
                {
                    return;
                }

                _naamtussen = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_voornaam is independent of naamvol and naamtussen, and no setter copies one name
        /// field into another.
        /// </summary>
        private string _uk_voornaam;
        public string uk_voornaam
        {
            get { return _uk_voornaam; }
            set
            {
                if (string.Equals(_uk_voornaam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_voornaam = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_telefoon1, uk_telefoon2 and uk_telefoon3 are three independent strings. Clearing an
        /// earlier one does not move the later values up, so uk_telefoon1 can be null while
        /// uk_telefoon3 holds text.
        /// </summary>
        private string _uk_telefoon1;
        public string uk_telefoon1
        {
            get { return _uk_telefoon1; }
            set
            {
                if (string.Equals(_uk_telefoon1, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_telefoon1 = value;
                OnPropertyChanged();
            }
        }

        private string _uk_telefoon2;
        public string uk_telefoon2
        {
            get { return _uk_telefoon2; }
            set
            {
                if (string.Equals(_uk_telefoon2, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_telefoon2 = value;
                OnPropertyChanged();
            }
        }

        private string _uk_telefoon3;
        public string uk_telefoon3
        {
            get { return _uk_telefoon3; }
            set
            {
                if (string.Equals(_uk_telefoon3, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_telefoon3 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// No length limit applies. Any string, however long, is stored exactly as given, including
        /// null.
        /// </summary>
        private string _ut_opmerk;
        public string ut_opmerk
        {
            get { return _ut_opmerk; }
            set
            {
                if (string.Equals(_ut_opmerk, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Remarks are compared ordinally. A change in whitespace alone still counts as a
                // change and notifies.
                _ut_opmerk = value;
                OnPropertyChanged();
            }
        }

        private string _av_naam;
        public string av_naam
        {
            get { return _av_naam; }
            set
            {
                if (string.Equals(_av_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _av_naam = value;
                OnPropertyChanged();
            }
        }

        private string _au_type;
        public string au_type
        {
            get { return _au_type; }
            set
            {
                if (string.Equals(_au_type, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_type = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// No trimming or normalising is done before the ordinal comparison. "AB-12" and "AB12" are
        /// two different values, and switching between them stores the new text and notifies.
        /// </summary>
        private string _au_kenteken;
        public string au_kenteken
        {
            get { return _au_kenteken; }
            set
            {
                if (string.Equals(_au_kenteken, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_kenteken = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// au_autonr is a string, not a number. "007" and "7" stay distinct, are both kept exactly
        /// as written, and replacing one with the other notifies.
        /// </summary>
        private string _au_autonr;
        public string au_autonr
        {
            get { return _au_autonr; }
            set
            {
                if (string.Equals(_au_autonr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_autonr = value;
                OnPropertyChanged();
            }
        }

        private string _au_kleur;
        public string au_kleur
        {
            get { return _au_kleur; }
            set
            {
                if (string.Equals(_au_kleur, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_kleur = value;
                OnPropertyChanged();
            }
        }

        private string _au_brandstof;
        public string au_brandstof
        {
            get { return _au_brandstof; }
            set
            {
                if (string.Equals(_au_brandstof, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_brandstof = value;
                OnPropertyChanged();
            }
        }

        private string _au_tankpas;
        public string au_tankpas
        {
            get { return _au_tankpas; }
            set
            {
                if (string.Equals(_au_tankpas, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_tankpas = value;
                OnPropertyChanged();
            }
        }

        private string _au_leasemij;
        public string au_leasemij
        {
            get { return _au_leasemij; }
            set
            {
                if (string.Equals(_au_leasemij, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_leasemij = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// au_bijtelling is an int, unlike the decimal fields below. It starts at 0 and accepts any
        /// int, including negative values.
        /// </summary>
        private int _au_bijtelling;
        public int au_bijtelling
        {
            get { return _au_bijtelling; }
            set
            {
                if (_au_bijtelling == value)
                {
                    return;
                }

                _au_bijtelling = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The backing field starts at 0m. Assigning 0.00m to a new instance compares equal under
        /// decimal.Equals, so nothing is raised and the stored value keeps its original scale.
        /// </summary>
        private decimal _au_fiscalewaarde;
        public decimal au_fiscalewaarde
        {
            get { return _au_fiscalewaarde; }
            set
            {
                // decimal.Equals ignores scale. Replacing 1.0 with 1.00 counts as no change, so no
                // notification is raised, and the stored value keeps its old scale.
                if (decimal.Equals(_au_fiscalewaarde, value))
                {
                    return;
                }

                _au_fiscalewaarde = value;
                OnPropertyChanged();
            }
        }

        private decimal _ut_tarief;
        public decimal ut_tarief
        {
            get { return _ut_tarief; }
            set
            {
                // Same scale rule as au_fiscalewaarde. Changing this rate does not recalculate
                // subtotaal or useddays. Those hold whatever value was last assigned to them.
                if (decimal.Equals(_ut_tarief, value))
                {
                    return;
                }

                _ut_tarief = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// au_acties is a plain int that starts at 0. No setter in this class increments it or ties
        /// it to any other field.
        /// </summary>
        private int _au_acties;
        public int au_acties
        {
            get { return _au_acties; }
            set
            {
                if (_au_acties == value)
                {
                    return;
                }

                _au_acties = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ut_uk_id, ut_au_id and ut_ar_id are plain ints. Changing one of them does not load or
        /// clear any text field. For example, ar_oms keeps its old value when ut_ar_id changes,
        /// until ar_oms is set separately.
        /// </summary>
        private int _ut_uk_id;
        public int ut_uk_id
        {
            get { return _ut_uk_id; }
            set
            {
                if (_ut_uk_id == value)
                {
                    return;
                }

                _ut_uk_id = value;
                OnPropertyChanged();
            }
        }

        private int _ut_au_id;
        public int ut_au_id
        {
            get { return _ut_au_id; }
            set
            {
                if (_ut_au_id == value)
                {
                    return;
                }

                _ut_au_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Compared ordinally, so leading zeros and spaces are part of the value. "0123" and "123"
        /// are distinct, and switching between them notifies.
        /// </summary>
        private string _uk_persnr;
        public string uk_persnr
        {
            get { return _uk_persnr; }
            set
            {
                if (string.Equals(_uk_persnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_persnr = value;
                OnPropertyChanged();
            }
        }

        private int _ut_ar_id;
        public int ut_ar_id
        {
            get { return _ut_ar_id; }
            set
            {
                if (_ut_ar_id == value)
                {
                    return;
                }

                _ut_ar_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ar_oms is kept only as assigned. Nothing here derives it from ut_ar_id.
        /// </summary>
        private string _ar_oms;
        public string ar_oms
        {
            get { return _ar_oms; }
            set
            {
                if (string.Equals(_ar_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ar_oms = value;
                OnPropertyChanged();
            }
        }

        private int _ut_kmstart;
        /// <summary>
        /// The start and end mileage are independent. Nothing stops ut_kmeind from being lower than
        /// ut_kmstart, and a consumer that computes a distance from the two must handle that case.
        /// </summary>
        public int ut_kmstart
        {
            get { return _ut_kmstart; }
            set
            {
                // Any int is accepted, including negatives. The only comparison is against the
                // stored value.
                if (_ut_kmstart == value)
                {
                    return;
                }

                _ut_kmstart = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This starts at 0, like ut_kmstart. On a row where only ut_kmstart = 1200 has been set,
        /// ut_kmeind - ut_kmstart gives -1200, because neither setter looks at the other field.
        /// </summary>
        private int _ut_kmeind;
        public int ut_kmeind
        {
            get { return _ut_kmeind; }
            set
            {
                if (_ut_kmeind == value)
                {
                    return;
                }

                _ut_kmeind = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// contract is free text with no format check. Null, empty and whitespace-only strings are
        /// all accepted and kept distinct.
        /// </summary>
        private string _contract;
        public string contract
        {
            get { return _contract; }
            set
            {
                if (string.Equals(_contract, value, StringComparison.Ordinal))
                {
                    return;
                }

                _contract = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_sofinr and uk_peselnr are separate strings. Setting one never clears the other, so a
        /// row can hold both, one, or neither.
        /// </summary>
        private string _uk_sofinr;
        public string uk_sofinr
        {
            get { return _uk_sofinr; }
            set
            {
                if (string.Equals(_uk_sofinr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_sofinr = value;
                OnPropertyChanged();
            }
        }

        private string _uk_peselnr;
        public string uk_peselnr
        {
            get { return _uk_peselnr; }
            set
            {
                if (string.Equals(_uk_peselnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_peselnr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_acties is independent of au_acties. The two ints share nothing through this class,
        /// and each starts at 0.
        /// </summary>
        private int _uk_acties;
        public int uk_acties
        {
            get { return _uk_acties; }
            set
            {
                if (_uk_acties == value)
                {
                    return;
                }

                _uk_acties = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This date is not nullable, so a new row starts at DateTime.MinValue rather than null.
        /// Assigning default(DateTime) to a fresh instance is therefore a no-op with no
        /// notification.
        /// </summary>
        private DateTime _ut_startdat;
        public DateTime ut_startdat
        {
            get { return _ut_startdat; }
            set
            {
                // DateTime.Equals compares ticks only and ignores DateTimeKind. A value with the
                // same ticks but a different Kind counts as unchanged. It is not stored and raises
                // no notification.
                if (DateTime.Equals(_ut_startdat, value))
                {
                    return;
                }

                _ut_startdat = value;
                OnPropertyChanged();
            }
        }

        private string _ut_starttijd;
        /// <summary>
        /// The start time is kept as free text, separate from ut_startdat. It is compared
        /// ordinally, so "8:00" and "08:00" count as different values.
        /// </summary>
        public string ut_starttijd
        {
            get { return _ut_starttijd; }
            set
            {
                if (string.Equals(_ut_starttijd, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ut_starttijd = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable, so a new row starts with no end date. Nothing compares it with ut_startdat, so
        /// an end date earlier than the start date is stored as given.
        /// </summary>
        private DateTime? _ut_einddat;
        public DateTime? ut_einddat
        {
            get { return _ut_einddat; }
            set
            {
                // This check reads the property getter rather than the field. Because the getter
                // returns the field unchanged, the result is the same. Nullable.Equals treats two
                // nulls as equal. A null and any date count as different, so clearing a set end
                // date does raise a notification.
                if (Nullable.Equals(ut_einddat, value))
                {
                    return;
                }

                _ut_einddat = value;
                OnPropertyChanged();
            }
        }

        private string _ut_eindtijd;
        /// <summary>
        /// Like ut_starttijd, this is text that is not tied to ut_einddat by any check.
        /// </summary>
        public string ut_eindtijd
        {
            get { return _ut_eindtijd; }
            set
            {
                if (string.Equals(_ut_eindtijd, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ut_eindtijd = value;
                OnPropertyChanged();
            }
        }

        private int _useddays;
        /// <summary>
        /// useddays is stored, not derived. Changing the start or end date does not update it.
        /// </summary>
        public int useddays
        {
            get { return _useddays; }
            set
            {
                if (_useddays == value)
                {
                    return;
                }

                _useddays = value;
                OnPropertyChanged();
            }
        }

        private decimal _subtotaal;
        /// <summary>
        /// subtotaal is stored, not derived from ut_tarief or useddays. For example, with a rate of
        /// 10 and 5 used days, it stays at whatever was last assigned, not 50, until the caller
        /// sets it.
        /// </summary>
        public decimal subtotaal
        {
            get { return _subtotaal; }
            set
            {
                if (decimal.Equals(_subtotaal, value))
                {
                    return;
                }

                _subtotaal = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// la_naamadr is a stored string. It is not built from uk_adres, uk_postcode or uk_plaats,
        /// and changing those leaves it as it was.
        /// </summary>
        private string _la_naamadr;
        public string la_naamadr
        {
            get { return _la_naamadr; }
            set
            {
                if (string.Equals(_la_naamadr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_naamadr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// la_naamgeb is independent of la_naamadr. The two strings are set and compared
        /// separately.
        /// </summary>
        private string _la_naamgeb;
        public string la_naamgeb
        {
            get { return _la_naamgeb; }
            set
            {
                if (string.Equals(_la_naamgeb, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_naamgeb = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as null. Reading it on a new row gives no date rather than DateTime.MinValue,
        /// unlike ut_startdat.
        /// </summary>
        private DateTime? _au_apkdat;
        public DateTime? au_apkdat
        {
            get { return _au_apkdat; }
            set
            {
                // This uses the same getter-based null-aware comparison as ut_einddat. Null means
                // no date is set, and going from a date to null notifies.
                if (Nullable.Equals(au_apkdat, value))
                {
                    return;
                }

                _au_apkdat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// au_onderhouddat has no link to au_apkdat or au_onderhoudstand. Each keeps its own value.
        /// </summary>
        private DateTime? _au_onderhouddat;
        public DateTime? au_onderhouddat
        {
            get { return _au_onderhouddat; }
            set
            {
                // This uses the same null-aware comparison as au_apkdat.
                if (Nullable.Equals(au_onderhouddat, value))
                {
                    return;
                }

                _au_onderhouddat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// au_onderhoudstand is an int separate from au_kmstand and ut_kmstart. No check keeps it
        /// below or above either of them.
        /// </summary>
        private int _au_onderhoudstand;
        public int au_onderhoudstand
        {
            get { return _au_onderhoudstand; }
            set
            {
                if (_au_onderhoudstand == value)
                {
                    return;
                }

                _au_onderhoudstand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uzkstatus is free text with no fixed set of allowed values. Any string, including an
        /// empty one, is stored.
        /// </summary>
        private string _uzkstatus;
        public string uzkstatus
        {
            get { return _uzkstatus; }
            set
            {
                if (string.Equals(_uzkstatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uzkstatus = value;
                OnPropertyChanged();
            }
        }

        private string _pl_locatie;
        public string pl_locatie
        {
            get { return _pl_locatie; }
            set
            {
                if (string.Equals(_pl_locatie, value, StringComparison.Ordinal))
                {
                    return;
                }

                _pl_locatie = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Free text compared ordinally. "x" and "X" count as different values, so a change in case
        /// alone notifies.
        /// </summary>
        private string _pl_werktijden;
        public string pl_werktijden
        {
            get { return _pl_werktijden; }
            set
            {
                if (string.Equals(_pl_werktijden, value, StringComparison.Ordinal))
                {
                    return;
                }

                _pl_werktijden = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// kl_naam, fi_naamauto and fi_naamuzk are independent strings. None of them is filled in
        /// from an id in this class.
        /// </summary>
        private string _kl_naam;
        public string kl_naam
        {
            get { return _kl_naam; }
            set
            {
                if (string.Equals(_kl_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _kl_naam = value;
                OnPropertyChanged();
            }
        }

        private string _fi_naamauto;
        public string fi_naamauto
        {
            get { return _fi_naamauto; }
            set
            {
                if (string.Equals(_fi_naamauto, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fi_naamauto = value;
                OnPropertyChanged();
            }
        }

        private string _fi_naamuzk;
        public string fi_naamuzk
        {
            get { return _fi_naamuzk; }
            set
            {
                if (string.Equals(_fi_naamuzk, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fi_naamuzk = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// telefoonuzk is separate from the three uk_telefoon properties. Setting it does not
        /// change any of them.
        /// </summary>
        private string _telefoonuzk;
        public string telefoonuzk
        {
            get { return _telefoonuzk; }
            set
            {
                if (string.Equals(_telefoonuzk, value, StringComparison.Ordinal))
                {
                    return;
                }

                _telefoonuzk = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_adres, uk_postcode and uk_plaats are three separate strings. Nothing combines them or
        /// checks them against each other.
        /// </summary>
        private string _uk_adres;
        public string uk_adres
        {
            get { return _uk_adres; }
            set
            {
                if (string.Equals(_uk_adres, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_adres = value;
                OnPropertyChanged();
            }
        }

        private string _uk_postcode;
        public string uk_postcode
        {
            get { return _uk_postcode; }
            set
            {
                if (string.Equals(_uk_postcode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_postcode = value;
                OnPropertyChanged();
            }
        }

        private string _uk_plaats;
        public string uk_plaats
        {
            get { return _uk_plaats; }
            set
            {
                if (string.Equals(_uk_plaats, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_plaats = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ac_naam, ac_adres, ac_postcode and ac_plaats form a second set of address strings, held
        /// apart from the uk_ address fields. Setting one set never copies into the other.
        /// </summary>
        private string _ac_naam;
        public string ac_naam
        {
            get { return _ac_naam; }
            set
            {
                if (string.Equals(_ac_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_naam = value;
                OnPropertyChanged();
            }
        }

        private string _ac_adres;
        public string ac_adres
        {
            get { return _ac_adres; }
            set
            {
                if (string.Equals(_ac_adres, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_adres = value;
                OnPropertyChanged();
            }
        }

        private string _ac_postcode;
        public string ac_postcode
        {
            get { return _ac_postcode; }
            set
            {
                if (string.Equals(_ac_postcode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_postcode = value;
                OnPropertyChanged();
            }
        }

        private string _ac_plaats;
        public string ac_plaats
        {
            get { return _ac_plaats; }
            set
            {
                if (string.Equals(_ac_plaats, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ac_plaats = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// leeftijd is a stored int that starts at 0. Nothing in this class derives it from a date,
        /// so it changes only when assigned directly.
        /// </summary>
        private int _leeftijd;
        public int leeftijd
        {
            get { return _leeftijd; }
            set
            {
                if (_leeftijd == value)
                {
                    return;
                }

                _leeftijd = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// verblijfadres is independent of uk_adres and adresvolafw. Each is compared and stored on
        /// its own.
        /// </summary>
        private string _verblijfadres;
        public string verblijfadres
        {
            get { return _verblijfadres; }
            set
            {
                if (string.Equals(_verblijfadres, value, StringComparison.Ordinal))
                {
                    return;
                }

                _verblijfadres = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// un_code and un_forecolor are separate. Changing un_code does not reset or look up
        /// un_forecolor.
        /// </summary>
        private string _un_code;
        public string un_code
        {
            get { return _un_code; }
            set
            {
                if (string.Equals(_un_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _un_code = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The backing field starts as null, so a new row reports no value rather than 0.
        /// </summary>
        private int? _un_forecolor;
        public int? un_forecolor
        {
            get { return _un_forecolor; }
            set
            {
                // Nullable.Equals on int? treats null and 0 as different, so moving from null to 0
                // raises a notification.
                if (Nullable.Equals(un_forecolor, value))
                {
                    return;
                }

                _un_forecolor = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ui_naam, bm_naam, us_naamrelbeh and us_naamrelbeh_uzk are four independent strings, each
        /// compared ordinally and notifying separately.
        /// </summary>
        private string _ui_naam;
        public string ui_naam
        {
            get { return _ui_naam; }
            set
            {
                if (string.Equals(_ui_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ui_naam = value;
                OnPropertyChanged();
            }
        }

        private string _bm_naam;
        public string bm_naam
        {
            get { return _bm_naam; }
            set
            {
                if (string.Equals(_bm_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _bm_naam = value;
                OnPropertyChanged();
            }
        }

        private string _us_naamrelbeh;
        public string us_naamrelbeh
        {
            get { return _us_naamrelbeh; }
            set
            {
                if (string.Equals(_us_naamrelbeh, value, StringComparison.Ordinal))
                {
                    return;
                }

                _us_naamrelbeh = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// us_naamrelbeh_uzk is distinct from us_naamrelbeh. Setting one to the other's value still
        /// stores it and notifies only for the property that changed.
        /// </summary>
        private string _us_naamrelbeh_uzk;
        public string us_naamrelbeh_uzk
        {
            get { return _us_naamrelbeh_uzk; }
            set
            {
                if (string.Equals(_us_naamrelbeh_uzk, value, StringComparison.Ordinal))
                {
                    return;
                }

                _us_naamrelbeh_uzk = value;
                OnPropertyChanged();
            }
        }

        private string _adresvolafw;
        /// <summary>
        /// The fields with the afw suffix are separate from uk_adres, uk_postcode, uk_plaats and
        /// la_naamadr. Setting one set never changes the other.
        /// </summary>
        public string adresvolafw
        {
            get { return _adresvolafw; }
            set
            {
                if (string.Equals(_adresvolafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _adresvolafw = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The suffixed postcode is compared ordinally, so a value that differs from the current
        /// one only in spacing counts as a change.
        /// </summary>
        private string _uk_postcodeafw;
        public string uk_postcodeafw
        {
            get { return _uk_postcodeafw; }
            set
            {
                if (string.Equals(_uk_postcodeafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_postcodeafw = value;
                OnPropertyChanged();
            }
        }

        private string _uk_plaatsafw;
        public string uk_plaatsafw
        {
            get { return _uk_plaatsafw; }
            set
            {
                if (string.Equals(_uk_plaatsafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_plaatsafw = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// la_naamadrafw is independent of la_naamadr. Clearing one to null leaves the other
        /// untouched.
        /// </summary>
        private string _la_naamadrafw;
        public string la_naamadrafw
        {
            get { return _la_naamadrafw; }
            set
            {
                if (string.Equals(_la_naamadrafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_naamadrafw = value;
                OnPropertyChanged();
            }
        }

        private int _connectstatus;
        /// <summary>
        /// connectstatus is a plain int with no range check. Any value is stored as long as it
        /// differs from the current one.
        /// </summary>
        public int connectstatus
        {
            get { return _connectstatus; }
            set
            {
                if (_connectstatus == value)
                {
                    return;
                }

                _connectstatus = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A stored string with no format check. Null and empty count as different values here as
        /// well.
        /// </summary>
        private string _au_sleutelLocatie;
        public string au_sleutelLocatie
        {
            get { return _au_sleutelLocatie; }
            set
            {
                if (string.Equals(_au_sleutelLocatie, value, StringComparison.Ordinal))
                {
                    return;
                }

                _au_sleutelLocatie = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// getaxeerd is a string, not a bool. Any text is stored, so "x", "X" and "" are three
        /// distinct values, and switching among them notifies.
        /// </summary>
        private string _getaxeerd;
        public string getaxeerd
        {
            get { return _getaxeerd; }
            set
            {
                if (string.Equals(_getaxeerd, value, StringComparison.Ordinal))
                {
                    return;
                }

                _getaxeerd = value;
                OnPropertyChanged();
            }
        }

        private int _au_kmstand;
        /// <summary>
        /// This mileage is separate from ut_kmstart and ut_kmeind. Setting it does not affect
        /// either of them.
        /// </summary>
        public int au_kmstand
        {
            get { return _au_kmstand; }
            set
            {
                if (_au_kmstand == value)
                {
                    return;
                }

                _au_kmstand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as null. A row can hold a nonzero au_kmstand with no date beside it, and nothing
        /// here requires the two to be set together.
        /// </summary>
        private DateTime? _au_kmstanddat;
        public DateTime? au_kmstanddat
        {
            get { return _au_kmstanddat; }
            set
            {
                // This uses the same null-aware comparison as the other nullable dates. The date
                // and au_kmstand are separate properties, so updating one never updates the other.
                if (Nullable.Equals(au_kmstanddat, value))
                {
                    return;
                }

                _au_kmstanddat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_kenmerken is the last property and follows the same compare, store, notify sequence
        /// as the others. A null value stays null until a string is assigned.
        /// </summary>
        private string _uk_kenmerken;
        public string uk_kenmerken
        {
            get { return _uk_kenmerken; }
            set
            {
                if (string.Equals(_uk_kenmerken, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_kenmerken = value;
                OnPropertyChanged();
            }
        }


    }
}
