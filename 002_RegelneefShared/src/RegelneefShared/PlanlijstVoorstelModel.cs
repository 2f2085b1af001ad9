/*
 * Holds one row of many flat fields as a bindable object. Every property is backed by a private
 * field, and each setter compares the new value with the stored one and returns early when they
 * are equal, so OnPropertyChanged from the ObservableObject base runs only on a real change and
 * always after the field is written. Ints use ==, strings String.Equals, dates DateTime.Equals and
 * the nullable end date Nullable.Equals. The properties share no state and need no call order;
 * au_id alone carries key metadata.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    /// <summary>
    /// Every setter passes its own property name through nameof, so renaming a property keeps the
    /// reported name in step.
    /// </summary>
    public class PlanlijstVoorstelModel : ObservableObject
    {
        /// <summary>
        /// Empty constructor: fields keep their type defaults, so ints are 0, strings null,
        /// us_datum, av_dat and av_dataanvang DateTime.MinValue and av_dateind null, and no
        /// notification is raised until a setter changes something.
        /// </summary>
        public PlanlijstVoorstelModel()
        {
        }

        /// <summary>
        /// The only backing field declared above the properties; all the others sit together after
        /// the last property.
        /// </summary>
        private int _au_id;

        /// <summary>
        /// Key and Editable(false) are metadata for code that reads data annotations; the setter
        /// stays public, accepts any value and still notifies.
        /// </summary>
        [Key]
        [Editable(false)]
        public int au_id { get => _au_id; set { if (_au_id == value) return; _au_id = value; OnPropertyChanged(nameof(au_id)); } }

        /// <summary>
        /// Same guard as every int property: assigning 5 when 5 is stored returns at once, while
        /// assigning 6 stores it and raises one notification for au_uk_id.
        /// </summary>
        public int au_uk_id { get => _au_uk_id; set { if (_au_uk_id == value) return; _au_uk_id = value; OnPropertyChanged(nameof(au_uk_id)); } }

        /// <summary>
        /// DateTime.Equals compares ticks only, so two values with equal ticks but a different Kind
        /// count as equal and raise no notification.
        /// </summary>
        public DateTime us_datum { get => _us_datum; set { if (DateTime.Equals(_us_datum, value)) { return; } _us_datum = value; OnPropertyChanged(nameof(us_datum)); } }

        /// <summary>
        /// The static String.Equals is ordinal and accepts nulls, so null to null or "a" to "a"
        /// returns early, while null to "" or "a" to "A" notifies.
        /// </summary>
        public string us_opm { get => _us_opm; set { if (String.Equals(_us_opm, value)) { return; } _us_opm = value; OnPropertyChanged(nameof(us_opm)); } }

        public string vs_oms { get => _vs_oms; set { if (String.Equals(_vs_oms, value)) { return; } _vs_oms = value; OnPropertyChanged(nameof(vs_oms)); } }

        public int vs_forecolor { get => _vs_forecolor; set { if (_vs_forecolor == value) return; _vs_forecolor = value; OnPropertyChanged(nameof(vs_forecolor)); } }

        public string kl_naam { get => _kl_naam; set { if (String.Equals(_kl_naam, value)) { return; } _kl_naam = value; OnPropertyChanged(nameof(kl_naam)); } }

        public DateTime av_dat { get => _av_dat; set { if (DateTime.Equals(_av_dat, value)) { return; } _av_dat = value; OnPropertyChanged(nameof(av_dat)); } }

        public string as_oms { get => _as_oms; set { if (String.Equals(_as_oms, value)) { return; } _as_oms = value; OnPropertyChanged(nameof(as_oms)); } }

        public int as_forecolor { get => _as_forecolor; set { if (_as_forecolor == value) return; _as_forecolor = value; OnPropertyChanged(nameof(as_forecolor)); } }

        public int av_id { get => _av_id; set { if (_av_id == value) return; _av_id = value; OnPropertyChanged(nameof(av_id)); } }

        public int us_id { get => _us_id; set { if (_us_id == value) return; _us_id = value; OnPropertyChanged(nameof(us_id)); } }

        public int kl_id { get => _kl_id; set { if (_kl_id == value) return; _kl_id = value; OnPropertyChanged(nameof(kl_id)); } }

        public string naamvol { get => _naamvol; set { if (String.Equals(_naamvol, value)) { return; } _naamvol = value; OnPropertyChanged(nameof(naamvol)); } }

        public string uk_persnr { get => _uk_persnr; set { if (String.Equals(_uk_persnr, value)) { return; } _uk_persnr = value; OnPropertyChanged(nameof(uk_persnr)); } }

        public string uk_sofinr { get => _uk_sofinr; set { if (String.Equals(_uk_sofinr, value)) { return; } _uk_sofinr = value; OnPropertyChanged(nameof(uk_sofinr)); } }

        public string us_naam { get => _us_naam; set { if (String.Equals(_us_naam, value)) { return; } _us_naam = value; OnPropertyChanged(nameof(us_naam)); } }

        public DateTime av_dataanvang { get => _av_dataanvang; set { if (DateTime.Equals(_av_dataanvang, value)) { return; } _av_dataanvang = value; OnPropertyChanged(nameof(av_dataanvang)); } }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal and a null against a date as different, so
        /// clearing a set date notifies but clearing it again does not.
        /// </summary>
        public DateTime? av_dateind { get => _av_dateind; set { if (Nullable.Equals(_av_dateind, value)) { return; } _av_dateind = value; OnPropertyChanged(nameof(av_dateind)); } }

        public string aanvraagfuncties { get => _aanvraagfuncties; set { if (String.Equals(_aanvraagfuncties, value)) { return; } _aanvraagfuncties = value; OnPropertyChanged(nameof(aanvraagfuncties)); } }

        public string fi_naamklant { get => _fi_naamklant; set { if (String.Equals(_fi_naamklant, value)) { return; } _fi_naamklant = value; OnPropertyChanged(nameof(fi_naamklant)); } }

        public string fi_naamuzk { get => _fi_naamuzk; set { if (String.Equals(_fi_naamuzk, value)) { return; } _fi_naamuzk = value; OnPropertyChanged(nameof(fi_naamuzk)); } }

        public string fi_naamuser { get => _fi_naamuser; set { if (String.Equals(_fi_naamuser, value)) { return; } _fi_naamuser = value; OnPropertyChanged(nameof(fi_naamuser)); } }

        public string av_contactpersoon { get => _av_contactpersoon; set { if (String.Equals(_av_contactpersoon, value)) { return; } _av_contactpersoon = value; OnPropertyChanged(nameof(av_contactpersoon)); } }

        public string av_ordernr { get => _av_ordernr; set { if (String.Equals(_av_ordernr, value)) { return; } _av_ordernr = value; OnPropertyChanged(nameof(av_ordernr)); } }

        public string av_werktijden { get => _av_werktijden; set { if (String.Equals(_av_werktijden, value)) { return; } _av_werktijden = value; OnPropertyChanged(nameof(av_werktijden)); } }

        public string av_opm { get => _av_opm; set { if (String.Equals(_av_opm, value)) { return; } _av_opm = value; OnPropertyChanged(nameof(av_opm)); } }

        public string av_oms { get => _av_oms; set { if (String.Equals(_av_oms, value)) { return; } _av_oms = value; OnPropertyChanged(nameof(av_oms)); } }

        public string av_locatie { get => _av_locatie; set { if (String.Equals(_av_locatie, value)) { return; } _av_locatie = value; OnPropertyChanged(nameof(av_locatie)); } }

        /// <summary>
        /// No range check: any int, negative included, is stored and notified when it differs from
        /// the current value.
        /// </summary>
        public int connectstatus { get => _connectstatus; set { if (_connectstatus == value) return; _connectstatus = value; OnPropertyChanged(nameof(connectstatus)); } }

        public string us_naamrelbeh_uzk { get => _us_naamrelbeh_uzk; set { if (String.Equals(_us_naamrelbeh_uzk, value)) { return; } _us_naamrelbeh_uzk = value; OnPropertyChanged(nameof(us_naamrelbeh_uzk)); } }

        /// <summary>
        /// Writing these fields directly would skip the equality guard and the change notification
        /// that the properties above provide.
        /// </summary>
        private int _au_uk_id;

        private DateTime _us_datum;

        private string _us_opm;

        private string _vs_oms;

        private int _vs_forecolor;

        private string _kl_naam;

        private DateTime _av_dat;

        private string _as_oms;

        private int _as_forecolor;

        private int _av_id;

        private int _us_id;

        private int _kl_id;

        private string _naamvol;

        private string _uk_persnr;

        private string _uk_sofinr;

        private string _us_naam;

        private DateTime _av_dataanvang;

        private DateTime? _av_dateind;

        private string _aanvraagfuncties;

        private string _fi_naamklant;

        private string _fi_naamuzk;

        private string _fi_naamuser;

        private string _av_contactpersoon;

        private string _av_ordernr;

        private string _av_werktijden;

        private string _av_opm;

        private string _av_oms;

        private string _av_locatie;

        private int _connectstatus;

        private string _us_naamrelbeh_uzk;
    }
}
