/*
 * Holds one record's values as properties that notify observers when they change, with data
 * annotations stating key, length and editability for code that reads them. Each property wraps a
 * private field, and its setter writes the field and calls OnPropertyChanged with the property's
 * name only when the new value differs from the stored one. The constructor sets several fields to
 * starting values directly, so creating an instance raises no notifications. Nothing in the class
 * checks lengths, ranges or relations between properties; the attributes only describe them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// Every setter below relies on OnPropertyChanged, inherited from ObservableObject, and passes
    /// nameof(...) so the reported name follows the property if it is renamed.
    /// </summary>
    public class UserModel : ObservableObject
    {
        /// <summary>
        /// There is one backing field per public property, and writing a field directly, as the
        /// constructor does, changes the value without any notification. String fields start as ""
        /// rather than null, but the setters accept null.
        /// </summary>
        int _us_id;
        int _us_ul_id;
        string _us_login = "";
        string _us_naam = "";
        string _ul_oms = "";
        string _fi_naam = "";
        string _us_afkort = "";
        string _us_email = "";
        bool _us_actief;
        int? _us_fi_id;
        string _us_smsnaam = "";
        string _us_functie = "";
        string _us_machine = "";
        bool _us_filtereigenfiliaal;
        string _us_scanpath = "";
        string _us_skinname = "";
        string _us_changesshownversion = "";
        bool _us_gridrowcolours;
        bool _us_gridhorzlines;
        bool _us_gridindicator;
        int _us_filessortorder;
        int _us_importuzkfiliaal;
        bool _us_importuzkdeletefile;
        int _us_exportuzkdefault;
        int _us_exportklantdefault;
        int _us_evaltypegroep;
        int _us_exportplaatsingdefault;
        int _us_exportwerkbriefdefault;
        DateTime? _us_autostand_startdat;
        DateTime? _us_autostand_einddat;
        string _us_code = "";
        /// <summary>
        /// This field starts as "{}" through its initializer and the constructor leaves it alone,
        /// so a new instance reports this text until the setter replaces it.
        /// </summary>
        string _us_preferences = "{}";
        bool _us_logA;
        bool _us_logB;
        string _us_language = "";

        /// <summary>
        /// The constructor runs after the field initializers and overrides some of their defaults.
        /// Fields it leaves out keep their language defaults: false for _us_actief, 0 for the
        /// export defaults and null for the two date fields.
        /// </summary>
        public UserModel()
        {
            _us_skinname = "Bezier:Twenty";
            // This matches the bool default, so the assignment changes nothing; the other two grid
            // flags start true.
            _us_gridrowcolours = false;
            _us_gridhorzlines = true;
            _us_gridindicator = true;
            _us_filessortorder = 1;
            // The field starts at -1 instead of 0, so assigning 0 later counts as a change and
            // raises a notification, while assigning -1 does not.
            _us_importuzkfiliaal = -1;
            _us_evaltypegroep = 1;
            _us_language = "nl";
        }

        /// <summary>
        /// Key marks us_id as the identifying property for consumers that read data annotations,
        /// and Editable(false) tells them not to offer it for editing. The setter itself is still
        /// public and behaves like the others.
        /// </summary>
        [Key, Editable(false)]
        public int us_id
        {
            get { return _us_id; }
            // Every setter follows the same pattern: compare, assign, notify. On a new instance,
            // setting us_filessortorder to 1 raises nothing because the constructor already stored
            // 1, while setting it to 2 stores 2 and raises one notification.
            set { if (_us_id != value) { _us_id = value; OnPropertyChanged(nameof(us_id)); } }
        }
        public int us_ul_id
        {
            get { return _us_ul_id; }
            set { if (_us_ul_id != value) { _us_ul_id = value; OnPropertyChanged(nameof(us_ul_id)); } }
        }
        /// <summary>
        /// StringLength only states a maximum for validators that read it. The setter stores longer
        /// text without complaint, so a 60-character value is kept as is unless validation runs
        /// elsewhere.
        /// </summary>
        [StringLength(50)]
        public string us_login
        {
            get { return _us_login; }
            // String != compares contents ordinally, so assigning an equal but separate string
            // instance raises nothing. Assigning null over "" counts as a change, and afterwards
            // the getter returns null.
            set { if (_us_login != value) { _us_login = value; OnPropertyChanged(nameof(us_login)); } }
        }
        [StringLength(40)]
        public string us_naam
        {
            get { return _us_naam; }
            set { if (_us_naam != value) { _us_naam = value; OnPropertyChanged(nameof(us_naam)); } }
        }
        /// <summary>
        /// Editable(false) here and on fi_naam marks these values as not meant for editing. Both
        /// still notify when set, because code that fills them goes through the same setters.
        /// </summary>
        [StringLength(25), Editable(false)]
        public string ul_oms
        {
            get { return _ul_oms; }
            set { if (_ul_oms != value) { _ul_oms = value; OnPropertyChanged(nameof(ul_oms)); } }
        }
        [StringLength(40), Editable(false)]
        public string fi_naam
        {
            get { return _fi_naam; }
            set { if (_fi_naam != value) { _fi_naam = value; OnPropertyChanged(nameof(fi_naam)); } }
        }
        [StringLength(5)]
        public string us_afkort
        {
            get { return _us_afkort; }
            set { if (_us_afkort != value) { _us_afkort = value; OnPropertyChanged(nameof(us_afkort)); } }
        }
        [StringLength(40)]
        public string us_email
        {
            get { return _us_email; }
            set { if (_us_email != value) { _us_email = value; OnPropertyChanged(nameof(us_email)); } }
        }
        public bool us_actief
        {
            get { return _us_actief; }
            set { if (_us_actief != value) { _us_actief = value; OnPropertyChanged(nameof(us_actief)); } }
        }
        /// <summary>
        /// Because this property is nullable, switching between null and a number counts as a
        /// change and notifies, while assigning null over null does not.
        /// </summary>
        public int? us_fi_id
        {
            get { return _us_fi_id; }
            set { if (_us_fi_id != value) { _us_fi_id = value; OnPropertyChanged(nameof(us_fi_id)); } }
        }
        [StringLength(11)]
        public string us_smsnaam
        {
            get { return _us_smsnaam; }
            set { if (_us_smsnaam != value) { _us_smsnaam = value; OnPropertyChanged(nameof(us_smsnaam)); } }
        }
        [StringLength(40)]
        public string us_functie
        {
            get { return _us_functie; }
            set { if (_us_functie != value) { _us_functie = value; OnPropertyChanged(nameof(us_functie)); } }
        }
        [StringLength(100)]
        public string us_machine
        {
            get { return _us_machine; }
            set { if (_us_machine != value) { _us_machine = value; OnPropertyChanged(nameof(us_machine)); } }
        }
        public bool us_filtereigenfiliaal
        {
            get { return _us_filtereigenfiliaal; }
            set { if (_us_filtereigenfiliaal != value) { _us_filtereigenfiliaal = value; OnPropertyChanged(nameof(us_filtereigenfiliaal)); } }
        }
        [StringLength(200)]
        public string us_scanpath
        {
            get { return _us_scanpath; }
            set { if (_us_scanpath != value) { _us_scanpath = value; OnPropertyChanged(nameof(us_scanpath)); } }
        }
        [StringLength(30)]
        public string us_skinname
        {
            get { return _us_skinname; }
            set { if (_us_skinname != value) { _us_skinname = value; OnPropertyChanged(nameof(us_skinname)); } }
        }
        [StringLength(10)]
        public string us_changesshownversion
        {
            get { return _us_changesshownversion; }
            set { if (_us_changesshownversion != value) { _us_changesshownversion = value; OnPropertyChanged(nameof(us_changesshownversion)); } }
        }
        public bool us_gridrowcolours
        {
            get { return _us_gridrowcolours; }
            set { if (_us_gridrowcolours != value) { _us_gridrowcolours = value; OnPropertyChanged(nameof(us_gridrowcolours)); } }
        }
        public bool us_gridhorzlines
        {
            get { return _us_gridhorzlines; }
            set { if (_us_gridhorzlines != value) { _us_gridhorzlines = value; OnPropertyChanged(nameof(us_gridhorzlines)); } }
        }
        public bool us_gridindicator
        {
            get { return _us_gridindicator; }
            set { if (_us_gridindicator != value) { _us_gridindicator = value; OnPropertyChanged(nameof(us_gridindicator)); } }
        }
        public int us_filessortorder
        {
            get { return _us_filessortorder; }
            set { if (_us_filessortorder != value) { _us_filessortorder = value; OnPropertyChanged(nameof(us_filessortorder)); } }
        }
        public int us_importuzkfiliaal
        {
            get { return _us_importuzkfiliaal; }
            set { if (_us_importuzkfiliaal != value) { _us_importuzkfiliaal = value; OnPropertyChanged(nameof(us_importuzkfiliaal)); } }
        }
        public bool us_importuzkdeletefile
        {
            get { return _us_importuzkdeletefile; }
            set { if (_us_importuzkdeletefile != value) { _us_importuzkdeletefile = value; OnPropertyChanged(nameof(us_importuzkdeletefile)); } }
        }
        public int us_exportuzkdefault
        {
            get { return _us_exportuzkdefault; }
            set { if (_us_exportuzkdefault != value) { _us_exportuzkdefault = value; OnPropertyChanged(nameof(us_exportuzkdefault)); } }
        }
        public int us_exportklantdefault
        {
            get { return _us_exportklantdefault; }
            set { if (_us_exportklantdefault != value) { _us_exportklantdefault = value; OnPropertyChanged(nameof(us_exportklantdefault)); } }
        }
        public int us_evaltypegroep
        {
            get { return _us_evaltypegroep; }
            set { if (_us_evaltypegroep != value) { _us_evaltypegroep = value; OnPropertyChanged(nameof(us_evaltypegroep)); } }
        }
        public int us_exportplaatsingdefault
        {
            get { return _us_exportplaatsingdefault; }
            set { if (_us_exportplaatsingdefault != value) { _us_exportplaatsingdefault = value; OnPropertyChanged(nameof(us_exportplaatsingdefault)); } }
        }
        public int us_exportwerkbriefdefault
        {
            get { return _us_exportwerkbriefdefault; }
            set { if (_us_exportwerkbriefdefault != value) { _us_exportwerkbriefdefault = value; OnPropertyChanged(nameof(us_exportwerkbriefdefault)); } }
        }
        public DateTime? us_autostand_startdat
        {
            get { return _us_autostand_startdat; }
            // The lifted DateTime? comparison compares the dates by ticks and ignores Kind, so
            // replacing a local time with the same ticks marked as UTC raises no notification.
            // Going from null to a date, or back, does raise one.
            set { if (_us_autostand_startdat != value) { _us_autostand_startdat = value; OnPropertyChanged(nameof(us_autostand_startdat)); } }
        }
        public DateTime? us_autostand_einddat
        {
            get { return _us_autostand_einddat; }
            set { if (_us_autostand_einddat != value) { _us_autostand_einddat = value; OnPropertyChanged(nameof(us_autostand_einddat)); } }
        }
        [StringLength(15)]
        public string us_code
        {
            get { return _us_code; }
            set { if (_us_code != value) { _us_code = value; OnPropertyChanged(nameof(us_code)); } }
        }
        /// <summary>
        /// Unlike the other strings this property has no StringLength, so validators are given no
        /// length limit for it.
        /// </summary>
        public string us_preferences
        {
            get { return _us_preferences; }
            set { if (_us_preferences != value) { _us_preferences = value; OnPropertyChanged(nameof(us_preferences)); } }
        }
        public bool us_logA
        {
            get { return _us_logA; }
            set { if (_us_logA != value) { _us_logA = value; OnPropertyChanged(nameof(us_logA)); } }
        }
        public bool us_logB
        {
            get { return _us_logB; }
            set { if (_us_logB != value) { _us_logB = value; OnPropertyChanged(nameof(us_logB)); } }
        }
        /// <summary>
        /// Validators see a two-character limit here, which the constructor default "nl" fits.
        /// </summary>
        [StringLength(2)]
        public string us_language
        {
            get { return _us_language; }
            set { if (_us_language != value) { _us_language = value; OnPropertyChanged(nameof(us_language)); } }
        }
    }
}
