/*
 * Holds one set of values, with one private backing field behind each public property. Each setter
 * compares the incoming value with the stored one and returns early when they are equal; otherwise
 * it stores the value and passes the property's name to OnPropertyChanged, inherited from
 * ObservableObject. The DataAnnotations attributes only describe the properties, and no setter
 * checks them, so their limits hold only where some validator or UI reads them. Compared with
 * AutoMetGebruikModel, au_at_id and au_av_id are nullable here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class AutoModel : ObservableObject
    {
        /// <summary>
        /// Assigns through the setters, not the fields. Each of the twelve assignments finds a null
        /// field, fails the ordinal equality test against "" and calls OnPropertyChanged, so twelve
        /// notifications go out during construction and every string property starts as "".
        /// </summary>
        public AutoModel()
        {
            au_kenteken = "";
            au_type = "";
            au_leasemij = "";
            au_brandstof = "";
            au_opm = "";
            av_naam = "";
            au_autonr = "";
            au_kleur = "";
            au_tankpas = "";
            au_map = "";
            fi_naam = "";
            au_sleutellocatie = "";
        }

        /// <summary>
        /// Writing this field directly would skip both the equality guard and the notification;
        /// every member here goes through the property instead.
        /// </summary>
        private int auId;
        /// <summary>
        /// [Key] and [Editable(false)] mark this as the identifying, read-only value for code that
        /// reads DataAnnotations, yet the public setter still accepts any int, including 0 and
        /// negatives.
        /// </summary>
        [Key]
        [Editable(false)]
        public int au_id
        {
            get
            {
                return this.auId;
            }
            set
            {
                // This guard is shared by every setter in the class: an unchanged value returns
                // before the field is written, so assigning the same value twice gives one
                // notification, not two.
                if (this.auId == value)
                {
                    return;
                }
                this.auId = value;
                // nameof keeps the string in step with the property if it is renamed. The call
                // comes after the field holds the new value, so a handler reading au_id sees the
                // new number.
                this.OnPropertyChanged(nameof(au_id));
            }
        }

        private string auKenteken;
        /// <summary>
        /// StringLength(10) is metadata only: the setter stores an 11-character string unchanged,
        /// and rejecting it happens only where validation reads the attribute.
        /// </summary>
        [StringLength(10)]
        public string au_kenteken
        {
            get
            {
                return this.auKenteken;
            }
            set
            {
                // Ordinal comparison matches characters exactly, ignoring culture: changing "ab"
                // to "AB" notifies, and null versus "" also counts as a change.
                if (string.Equals(this.auKenteken, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auKenteken = value;
                this.OnPropertyChanged(nameof(au_kenteken));
            }
        }

        private string auType;
        [StringLength(30)]
        public string au_type
        {
            get
            {
                return this.auType;
            }
            set
            {
                if (string.Equals(this.auType, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auType = value;
                this.OnPropertyChanged(nameof(au_type));
            }
        }

        private string auLeasemij;
        [StringLength(30)]
        public string au_leasemij
        {
            get
            {
                return this.auLeasemij;
            }
            set
            {
                if (string.Equals(this.auLeasemij, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auLeasemij = value;
                this.OnPropertyChanged(nameof(au_leasemij));
            }
        }

        private string auBrandstof;
        [StringLength(20)]
        public string au_brandstof
        {
            get
            {
                return this.auBrandstof;
            }
            set
            {
                if (string.Equals(this.auBrandstof, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auBrandstof = value;
                this.OnPropertyChanged(nameof(au_brandstof));
            }
        }

        /// <summary>
        /// For this nullable id, null and 0 are distinct values, so moving from null to 0 passes
        /// the guard and notifies.
        /// </summary>
        private int? auAvId;
        public int? au_av_id
        {
            get
            {
                return this.auAvId;
            }
            set
            {
                // The lifted == on int? treats two nulls as equal and returns early, while null
                // against any number compares unequal.
                if (this.auAvId == value)
                {
                    return;
                }
                this.auAvId = value;
                this.OnPropertyChanged(nameof(au_av_id));
            }
        }

        private string auOpm;
        /// <summary>
        /// 2147483647 is int.MaxValue, the largest length StringLength accepts, so this attribute
        /// sets no practical limit on au_opm.
        /// </summary>
        [StringLength(2147483647)]
        public string au_opm
        {
            get
            {
                return this.auOpm;
            }
            set
            {
                if (string.Equals(this.auOpm, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auOpm = value;
                this.OnPropertyChanged(nameof(au_opm));
            }
        }

        private string avNaam;
        /// <summary>
        /// av_naam carries both Editable(false) and StringLength(30); both are descriptions only,
        /// and the setter accepts writes like any other.
        /// </summary>
        [Editable(false)]
        [StringLength(30)]
        public string av_naam
        {
            get
            {
                return this.avNaam;
            }
            set
            {
                if (string.Equals(this.avNaam, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.avNaam = value;
                this.OnPropertyChanged(nameof(av_naam));
            }
        }

        private int auCapaciteit;
        public int au_capaciteit
        {
            get
            {
                return this.auCapaciteit;
            }
            // This is a plain int with no range check, so a negative capacity is stored and
            // notified like any other value.
            set
            {
                if (this.auCapaciteit == value)
                {
                    return;
                }
                this.auCapaciteit = value;
                this.OnPropertyChanged(nameof(au_capaciteit));
            }
        }

        private decimal auTarief;
        public decimal au_tarief
        {
            get
            {
                return this.auTarief;
            }
            set
            {
                // decimal.Equals compares numeric value, not scale. With 12.5m stored, assigning
                // 12.50m returns early, so the field keeps 12.5m and no notification fires.
                if (decimal.Equals(this.auTarief, value))
                {
                    return;
                }
                this.auTarief = value;
                this.OnPropertyChanged(nameof(au_tarief));
            }
        }

        /// <summary>
        /// This is nullable here but a plain int in AutoMetGebruikModel, so copying a null from
        /// this class into that one needs an explicit choice of value.
        /// </summary>
        private int? auAtId;
        public int? au_at_id
        {
            get
            {
                return this.auAtId;
            }
            set
            {
                if (this.auAtId == value)
                {
                    return;
                }
                this.auAtId = value;
                this.OnPropertyChanged(nameof(au_at_id));
            }
        }

        private string auAutonr;
        [StringLength(10)]
        public string au_autonr
        {
            get
            {
                return this.auAutonr;
            }
            set
            {
                if (string.Equals(this.auAutonr, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auAutonr = value;
                this.OnPropertyChanged(nameof(au_autonr));
            }
        }

        private DateTime? auLeasestart;
        public DateTime? au_leasestart
        {
            get
            {
                return this.auLeasestart;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // in DateTimeKind alone returns early, so the stored Kind stays the old one.
                if (this.auLeasestart == value)
                {
                    return;
                }
                this.auLeasestart = value;
                this.OnPropertyChanged(nameof(au_leasestart));
            }
        }

        /// <summary>
        /// No check ties au_leaseeind to au_leasestart, so an end before the start is stored
        /// without complaint.
        /// </summary>
        private DateTime? auLeaseeind;
        public DateTime? au_leaseeind
        {
            get
            {
                return this.auLeaseeind;
            }
            set
            {
                if (this.auLeaseeind == value)
                {
                    return;
                }
                this.auLeaseeind = value;
                this.OnPropertyChanged(nameof(au_leaseeind));
            }
        }

        private DateTime? auApkdat;
        public DateTime? au_apkdat
        {
            get
            {
                return this.auApkdat;
            }
            set
            {
                if (this.auApkdat == value)
                {
                    return;
                }
                this.auApkdat = value;
                this.OnPropertyChanged(nameof(au_apkdat));
            }
        }

        private string auKleur;
        [StringLength(20)]
        public string au_kleur
        {
            get
            {
                return this.auKleur;
            }
            set
            {
                if (string.Equals(this.auKleur, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auKleur = value;
                this.OnPropertyChanged(nameof(au_kleur));
            }
        }

        private string auTankpas;
        [StringLength(20)]
        public string au_tankpas
        {
            get
            {
                return this.auTankpas;
            }
            set
            {
                if (string.Equals(this.auTankpas, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auTankpas = value;
                this.OnPropertyChanged(nameof(au_tankpas));
            }
        }

        /// <summary>
        /// The bool field starts false and the constructor leaves it there, so a new instance reads
        /// au_slapend as false without ever notifying for it.
        /// </summary>
        private bool auSlapend;
        public bool au_slapend
        {
            get
            {
                return this.auSlapend;
            }
            set
            {
                if (this.auSlapend == value)
                {
                    return;
                }
                this.auSlapend = value;
                this.OnPropertyChanged(nameof(au_slapend));
            }
        }

        /// <summary>
        /// au_map has no counterpart in AutoMetGebruikModel, and its 50-character limit is the
        /// widest fixed StringLength in this class.
        /// </summary>
        private string auMap;
        [StringLength(50)]
        public string au_map
        {
            get
            {
                return this.auMap;
            }
            set
            {
                if (string.Equals(this.auMap, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auMap = value;
                this.OnPropertyChanged(nameof(au_map));
            }
        }

        /// <summary>
        /// This is nullable, unlike au_fo_id below, which is a plain int that starts at 0 and has
        /// no null state.
        /// </summary>
        private int? auFiId;
        public int? au_fi_id
        {
            get
            {
                return this.auFiId;
            }
            set
            {
                if (this.auFiId == value)
                {
                    return;
                }
                this.auFiId = value;
                this.OnPropertyChanged(nameof(au_fi_id));
            }
        }

        /// <summary>
        /// This is stored as an int while au_fiscalewaarde is a decimal, and nothing here derives
        /// one from the other.
        /// </summary>
        private int auBijtelling;
        public int au_bijtelling
        {
            get
            {
                return this.auBijtelling;
            }
            set
            {
                if (this.auBijtelling == value)
                {
                    return;
                }
                this.auBijtelling = value;
                this.OnPropertyChanged(nameof(au_bijtelling));
            }
        }

        private decimal auFiscalewaarde;
        public decimal au_fiscalewaarde
        {
            get
            {
                return this.auFiscalewaarde;
            }
            set
            {
                if (decimal.Equals(this.auFiscalewaarde, value))
                {
                    return;
                }
                this.auFiscalewaarde = value;
                this.OnPropertyChanged(nameof(au_fiscalewaarde));
            }
        }

        /// <summary>
        /// au_fo_id has no counterpart in AutoMetGebruikModel.
        /// </summary>
        private int auFoId;
        public int au_fo_id
        {
            get
            {
                return this.auFoId;
            }
            set
            {
                if (this.auFoId == value)
                {
                    return;
                }
                this.auFoId = value;
                this.OnPropertyChanged(nameof(au_fo_id));
            }
        }

        private string fiNaam;
        /// <summary>
        /// fi_naam has Editable(false) but no StringLength, which makes it the only string property
        /// here without a declared length limit.
        /// </summary>
        [Editable(false)]
        public string fi_naam
        {
            get
            {
                return this.fiNaam;
            }
            set
            {
                if (string.Equals(this.fiNaam, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.fiNaam = value;
                this.OnPropertyChanged(nameof(fi_naam));
            }
        }

        private int auActies;
        public int au_acties
        {
            get
            {
                return this.auActies;
            }
            set
            {
                if (this.auActies == value)
                {
                    return;
                }
                this.auActies = value;
                this.OnPropertyChanged(nameof(au_acties));
            }
        }

        /// <summary>
        /// The name is au_sleutellocatie here but au_sleutelLocatie in AutoMetGebruikModel, so any
        /// mapping that matches names case-sensitively will not pair them.
        /// </summary>
        private string auSleutellocatie;
        [StringLength(35)]
        public string au_sleutellocatie
        {
            get
            {
                return this.auSleutellocatie;
            }
            set
            {
                if (string.Equals(this.auSleutellocatie, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.auSleutellocatie = value;
                this.OnPropertyChanged(nameof(au_sleutellocatie));
            }
        }

        /// <summary>
        /// This starts false like au_slapend, and through the same guard, assigning false on a new
        /// instance sends nothing.
        /// </summary>
        private bool auGetaxeerd;
        public bool au_getaxeerd
        {
            get
            {
                return this.auGetaxeerd;
            }
            set
            {
                if (this.auGetaxeerd == value)
                {
                    return;
                }
                this.auGetaxeerd = value;
                this.OnPropertyChanged(nameof(au_getaxeerd));
            }
        }

        private DateTime? auOnderhouddat;
        public DateTime? au_onderhouddat
        {
            get
            {
                return this.auOnderhouddat;
            }
            set
            {
                if (this.auOnderhouddat == value)
                {
                    return;
                }
                this.auOnderhouddat = value;
                this.OnPropertyChanged(nameof(au_onderhouddat));
            }
        }

        /// <summary>
        /// This is an integer only, and no link to au_kmstand is enforced, so it may be lower or
        /// higher than the stored reading.
        /// </summary>
        private int auOnderhoudstand;
        public int au_onderhoudstand
        {
            get
            {
                return this.auOnderhoudstand;
            }
            set
            {
                if (this.auOnderhoudstand == value)
                {
                    return;
                }
                this.auOnderhoudstand = value;
                this.OnPropertyChanged(nameof(au_onderhoudstand));
            }
        }

        private int auKmstand;
        /// <summary>
        /// Nothing updates au_kmstanddat when au_kmstand changes, and each setter notifies only for
        /// its own name.
        /// </summary>
        [Editable(false)]
        public int au_kmstand
        {
            get
            {
                return this.auKmstand;
            }
            set
            {
                if (this.auKmstand == value)
                {
                    return;
                }
                this.auKmstand = value;
                this.OnPropertyChanged(nameof(au_kmstand));
            }
        }

        private DateTime? auKmstanddat;
        /// <summary>
        /// Like every DateTime? here, this starts null, and assigning null again returns early
        /// without notifying.
        /// </summary>
        [Editable(false)]
        public DateTime? au_kmstanddat
        {
            get
            {
                return this.auKmstanddat;
            }
            set
            {
                if (this.auKmstanddat == value)
                {
                    return;
                }
                this.auKmstanddat = value;
                this.OnPropertyChanged(nameof(au_kmstanddat));
            }
        }

    }
}
