/*
 * Holds one av_ record as properties whose setters return early when the new value equals the
 * stored one, and otherwise store it and call OnPropertyChanged with the property's own name. Five
 * public lists of related models sit next to these properties. DataAnnotations attributes mark
 * av_id as the key, mark several members as not editable and declare string length limits, but no
 * setter checks any of them. The constructor sets every string property except av_functiebuffer to
 * an empty string, so those start non-null. av_functiebuffer and the lists stay null until a
 * caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SoltaZa;

namespace RegelneefShared
{
    public class AanvraagModel : ObservableObject
{
        /// <summary>
        /// The lists are plain public fields rather than properties, so assigning or replacing one
        /// goes through no setter and calls no OnPropertyChanged. None is created in the
        /// constructor, so each is null until a caller assigns it, and Editable(false) here is only
        /// metadata that does not block writes.
        /// </summary>
        [Editable(false)]
        public List<CertiModel> CertiList;

        [Editable(false)]
        public List<KenmerkModel> KenmerkList;

        [Editable(false)]
        public List<OpleidModel> OpleidList;

        [Editable(false)]
        public List<UzkNiveauModel> UzkNiveauList;

        [Editable(false)]
        public List<TaalInfoItem> TaalInfoList;

        /// <summary>
        /// Key marks av_id as the identifying member for code that reads DataAnnotations; as a
        /// non-nullable int it starts at 0 until assigned.
        /// </summary>
        [Key]
        [Editable(false)]
        public int av_id
        {
            get => _av_id;
            set
            {
                // Every setter in these models follows this pattern: an equal value returns before
                // the field is written, so assigning 5 over 5 calls nothing. A different value is
                // stored first and only then passed to OnPropertyChanged, so anything reached from
                // that call already reads the new value through the getter.
                if (_av_id == value)
                    return;
                _av_id = value;
                // The name is passed as a string literal, so renaming the property without
                // updating this text leaves the call naming the old property.
                OnPropertyChanged("av_id");
            }
        }
        private int _av_id;

        /// <summary>
        /// For int? the lifted == treats two nulls as equal and null as different from 0, so
        /// setting null over 0 stores null and calls OnPropertyChanged.
        /// </summary>
        public int? av_kl_id
        {
            get => _av_kl_id;
            set
            {
                if (_av_kl_id == value)
                    return;
                _av_kl_id = value;
                OnPropertyChanged("av_kl_id");
            }
        }
        private int? _av_kl_id;

        /// <summary>
        /// Nullable DateTime comparison uses DateTime equality, which compares ticks and ignores
        /// Kind. Assigning the same ticks with Kind Utc over a value with Kind Unspecified
        /// therefore counts as unchanged and keeps the old Kind.
        /// </summary>
        public DateTime? av_dat
        {
            get => _av_dat;
            set
            {
                if (_av_dat == value)
                    return;
                _av_dat = value;
                OnPropertyChanged("av_dat");
            }
        }
        private DateTime? _av_dat;

        public DateTime? av_dataanvang
        {
            get => _av_dataanvang;
            set
            {
                if (_av_dataanvang == value)
                    return;
                _av_dataanvang = value;
                OnPropertyChanged("av_dataanvang");
            }
        }
        private DateTime? _av_dataanvang;

        public DateTime? av_dateind
        {
            get => _av_dateind;
            set
            {
                if (_av_dateind == value)
                    return;
                _av_dateind = value;
                OnPropertyChanged("av_dateind");
            }
        }
        private DateTime? _av_dateind;

        /// <summary>
        /// Editable(false) and StringLength(50) are declarations for consumers of the attributes;
        /// this setter still accepts any value, including strings longer than 50 characters.
        /// </summary>
        [Editable(false)]
        [StringLength(50)]
        public string kl_naam
        {
            get => _kl_naam;
            set
            {
                // String == compares content ordinally and case-sensitively, so "abc" over "Abc"
                // is a change. Null over "" is also a change, because null and the empty string
                // are not equal.
                if (_kl_naam == value)
                    return;
                _kl_naam = value;
                OnPropertyChanged("kl_naam");
            }
        }
        private string _kl_naam;

        /// <summary>
        /// As a non-nullable bool this starts false, and the constructor leaves it at that default.
        /// </summary>
        public bool av_ingevuld
        {
            get => _av_ingevuld;
            set
            {
                if (_av_ingevuld == value)
                    return;
                _av_ingevuld = value;
                OnPropertyChanged("av_ingevuld");
            }
        }
        private bool _av_ingevuld;

        /// <summary>
        /// av_locatie declares a 100-character limit; like every StringLength in this class, it is
        /// not checked when the value is set.
        /// </summary>
        [StringLength(100)]
        public string av_locatie
        {
            get => _av_locatie;
            set
            {
                if (_av_locatie == value)
                    return;
                _av_locatie = value;
                OnPropertyChanged("av_locatie");
            }
        }
        private string _av_locatie;

        /// <summary>
        /// At 5000 characters, av_opm declares the largest finite limit in this class.
        /// </summary>
        [StringLength(5000)]
        public string av_opm
        {
            get => _av_opm;
            set
            {
                if (_av_opm == value)
                    return;
                _av_opm = value;
                OnPropertyChanged("av_opm");
            }
        }
        private string _av_opm;

        [StringLength(50)]
        public string av_oms
        {
            get => _av_oms;
            set
            {
                if (_av_oms == value)
                    return;
                _av_oms = value;
                OnPropertyChanged("av_oms");
            }
        }
        private string _av_oms;

        [StringLength(100)]
        public string av_werktijden
        {
            get => _av_werktijden;
            set
            {
                if (_av_werktijden == value)
                    return;
                _av_werktijden = value;
                OnPropertyChanged("av_werktijden");
            }
        }
        private string _av_werktijden;

        public int? av_gs_id
        {
            get => _av_gs_id;
            set
            {
                if (_av_gs_id == value)
                    return;
                _av_gs_id = value;
                OnPropertyChanged("av_gs_id");
            }
        }
        private int? _av_gs_id;

        [StringLength(30)]
        [Editable(false)]
        public string as_oms
        {
            get => _as_oms;
            set
            {
                if (_as_oms == value)
                    return;
                _as_oms = value;
                OnPropertyChanged("as_oms");
            }
        }
        private string _as_oms;

        /// <summary>
        /// as_forecolor is a plain int with no range check, so any value including a negative one
        /// is stored; it starts at 0.
        /// </summary>
        [Editable(false)]
        public int as_forecolor
        {
            get => _as_forecolor;
            set
            {
                if (_as_forecolor == value)
                    return;
                _as_forecolor = value;
                OnPropertyChanged("as_forecolor");
            }
        }
        private int _as_forecolor;

        public int? av_as_id
        {
            get => _av_as_id;
            set
            {
                if (_av_as_id == value)
                    return;
                _av_as_id = value;
                OnPropertyChanged("av_as_id");
            }
        }
        private int? _av_as_id;

        public int? av_us_id
        {
            get => _av_us_id;
            set
            {
                if (_av_us_id == value)
                    return;
                _av_us_id = value;
                OnPropertyChanged("av_us_id");
            }
        }
        private int? _av_us_id;

        [StringLength(40)]
        [Editable(false)]
        public string us_naam
        {
            get => _us_naam;
            set
            {
                if (_us_naam == value)
                    return;
                _us_naam = value;
                OnPropertyChanged("us_naam");
            }
        }
        private string _us_naam;

        [StringLength(50)]
        public string av_vactitel
        {
            get => _av_vactitel;
            set
            {
                if (_av_vactitel == value)
                    return;
                _av_vactitel = value;
                OnPropertyChanged("av_vactitel");
            }
        }
        private string _av_vactitel;

        /// <summary>
        /// StringLength(int.MaxValue) declares a limit no string can exceed, since string length is
        /// an int, so for validators this text is effectively unbounded.
        /// </summary>
        [StringLength(int.MaxValue)]
        public string av_vacoms
        {
            get => _av_vacoms;
            set
            {
                if (_av_vacoms == value)
                    return;
                _av_vacoms = value;
                OnPropertyChanged("av_vacoms");
            }
        }
        private string _av_vacoms;

        [StringLength(int.MaxValue)]
        public string av_vaceisen
        {
            get => _av_vaceisen;
            set
            {
                if (_av_vaceisen == value)
                    return;
                _av_vaceisen = value;
                OnPropertyChanged("av_vaceisen");
            }
        }
        private string _av_vaceisen;

        [StringLength(30)]
        public string av_ordernr
        {
            get => _av_ordernr;
            set
            {
                if (_av_ordernr == value)
                    return;
                _av_ordernr = value;
                OnPropertyChanged("av_ordernr");
            }
        }
        private string _av_ordernr;

        [StringLength(60)]
        public string av_contactpersoon
        {
            get => _av_contactpersoon;
            set
            {
                if (_av_contactpersoon == value)
                    return;
                _av_contactpersoon = value;
                OnPropertyChanged("av_contactpersoon");
            }
        }
        private string _av_contactpersoon;

        /// <summary>
        /// av_kl_id, av_gs_id, av_as_id, av_us_id and av_br_id are int?, but av_pb_id is a
        /// non-nullable int. It cannot hold null and reads 0 when never assigned.
        /// </summary>
        public int av_pb_id
        {
            get => _av_pb_id;
            set
            {
                if (_av_pb_id == value)
                    return;
                _av_pb_id = value;
                OnPropertyChanged("av_pb_id");
            }
        }
        private int _av_pb_id;

        public bool av_aantalperdag
        {
            get => _av_aantalperdag;
            set
            {
                if (_av_aantalperdag == value)
                    return;
                _av_aantalperdag = value;
                OnPropertyChanged("av_aantalperdag");
            }
        }
        private bool _av_aantalperdag;

        public bool av_publish
        {
            get => _av_publish;
            set
            {
                if (_av_publish == value)
                    return;
                _av_publish = value;
                OnPropertyChanged("av_publish");
            }
        }
        private bool _av_publish;

        public int? av_br_id
        {
            get => _av_br_id;
            set
            {
                if (_av_br_id == value)
                    return;
                _av_br_id = value;
                OnPropertyChanged("av_br_id");
            }
        }
        private int? _av_br_id;

        [Editable(false)]
        [StringLength(40)]
        public string br_oms
        {
            get => _br_oms;
            set
            {
                if (_br_oms == value)
                    return;
                _br_oms = value;
                OnPropertyChanged("br_oms");
            }
        }
        private string _br_oms;

        /// <summary>
        /// av_urenperweek and av_acties are plain ints with no bounds check, starting at 0.
        /// </summary>
        public int av_urenperweek
        {
            get => _av_urenperweek;
            set
            {
                if (_av_urenperweek == value)
                    return;
                _av_urenperweek = value;
                OnPropertyChanged("av_urenperweek");
            }
        }
        private int _av_urenperweek;

        public int av_acties
        {
            get => _av_acties;
            set
            {
                if (_av_acties == value)
                    return;
                _av_acties = value;
                OnPropertyChanged("av_acties");
            }
        }
        private int _av_acties;

        /// <summary>
        /// The five buffer strings from here to av_taalbuffer are editable, unbounded by their
        /// StringLength, and start as empty strings from the constructor.
        /// </summary>
        [StringLength(int.MaxValue)]
        public string av_niveaubuffer
        {
            get => _av_niveaubuffer;
            set
            {
                if (_av_niveaubuffer == value)
                    return;
                _av_niveaubuffer = value;
                OnPropertyChanged("av_niveaubuffer");
            }
        }
        private string _av_niveaubuffer;

        [StringLength(int.MaxValue)]
        public string av_opleidbuffer
        {
            get => _av_opleidbuffer;
            set
            {
                if (_av_opleidbuffer == value)
                    return;
                _av_opleidbuffer = value;
                OnPropertyChanged("av_opleidbuffer");
            }
        }
        private string _av_opleidbuffer;

        [StringLength(int.MaxValue)]
        public string av_kenmerkbuffer
        {
            get => _av_kenmerkbuffer;
            set
            {
                if (_av_kenmerkbuffer == value)
                    return;
                _av_kenmerkbuffer = value;
                OnPropertyChanged("av_kenmerkbuffer");
            }
        }
        private string _av_kenmerkbuffer;

        [StringLength(int.MaxValue)]
        public string av_certibuffer
        {
            get => _av_certibuffer;
            set
            {
                if (_av_certibuffer == value)
                    return;
                _av_certibuffer = value;
                OnPropertyChanged("av_certibuffer");
            }
        }
        private string _av_certibuffer;

        [StringLength(int.MaxValue)]
        public string av_taalbuffer
        {
            get => _av_taalbuffer;
            set
            {
                if (_av_taalbuffer == value)
                    return;
                _av_taalbuffer = value;
                OnPropertyChanged("av_taalbuffer");
            }
        }
        private string _av_taalbuffer;

        /// <summary>
        /// av_functiebuffer is the only string property the constructor does not set, so it reads
        /// null, not empty, until assigned; code that concatenates or measures it must allow for
        /// null.
        /// </summary>
        [Editable(false)]
        [StringLength(int.MaxValue)]
        public string av_functiebuffer
        {
            get => _av_functiebuffer;
            set
            {
                if (_av_functiebuffer == value)
                    return;
                _av_functiebuffer = value;
                OnPropertyChanged("av_functiebuffer");
            }
        }
        private string _av_functiebuffer;

        /// <summary>
        /// gs_oms carries no StringLength attribute, so consumers of the attributes see no length
        /// limit for it.
        /// </summary>
        [Editable(false)]
        public string gs_oms
        {
            get => _gs_oms;
            set
            {
                if (_gs_oms == value)
                    return;
                _gs_oms = value;
                OnPropertyChanged("gs_oms");
            }
        }
        private string _gs_oms;

        /// <summary>
        /// Each assignment goes through its setter, and every backing field starts null, which
        /// differs from "". So each of these 19 lines stores the empty string and calls
        /// OnPropertyChanged once during construction.
        /// </summary>
        public AanvraagModel()
        {
            kl_naam = "";
            av_locatie = "";
            av_opm = "";
            av_oms = "";
            av_werktijden = "";
            as_oms = "";
            us_naam = "";
            av_vactitel = "";
            av_vacoms = "";
            av_vaceisen = "";
            av_ordernr = "";
            av_contactpersoon = "";
            av_niveaubuffer = "";
            av_opleidbuffer = "";
            av_kenmerkbuffer = "";
            av_certibuffer = "";
            av_taalbuffer = "";
            gs_oms = "";
            br_oms = "";
        }
    }

}
