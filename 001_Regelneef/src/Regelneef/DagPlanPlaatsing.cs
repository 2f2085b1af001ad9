/*
 * A bindable model with a set of pl_ properties: ids, nullable start and end dates, seven
 * pl_DpBasis groups of a flag, a time string and an hour amount (suffixes Ma through Zo), two
 * pl_DpMet flags, comparison dates, names and a list of error entries. Each setter compares the
 * incoming value with its field, and only when they differ stores it and routes a notification
 * through the private OnPropertyChanged, which passes it on to PropertyChanged subscribers. That
 * same path maintains a sticky PlaatsingChanged flag. The flag turns true the first time
 * ZetBasisPer or any property whose name begins with pl_DpBasis changes, and it returns to false
 * only when outside code assigns false. DagPlanPlaatsingErrorModel is a plain message-and-level
 * pair held in the Errors list, with no notifications of its own.
 */
namespace Regelneef
{

    /// <summary>
    /// INotifyPropertyChanged is implemented by hand. All change detection sits in the individual
    /// setters and all event raising in OnPropertyChanged, so a new property must follow the same
    /// compare, store, notify pattern to be reported.
    /// </summary>
    public class DagPlanPlaatsingModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Each backing field is hidden from debugger variable windows by
        /// DebuggerBrowsableState.Never, so a debugger lists only the public properties. Reads and
        /// writes from code are unaffected.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _plId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _plUkId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _plStart;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _plEind;

        /// <summary>
        /// The seven bool flags, seven _tijden strings and seven _uren decimals share the Ma, Di,
        /// Wo, Do, Vr, Za, Zo suffix order. Each is exposed under a name starting with pl_DpBasis,
        /// and that prefix is what lets its changes set PlaatsingChanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisMa;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisDi;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisWo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisDo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisVr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisZa;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpBasisZo;

        /// <summary>
        /// These string fields start as null, but the constructor replaces each one with an empty
        /// string. After construction, assigning null to one of them therefore counts as a change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisMaTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisDiTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisWoTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisDoTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisVrTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisZaTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _plDpBasisZoTijden;

        /// <summary>
        /// The decimal fields default to 0, and the constructor leaves them at that value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisMaUren;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisDiUren;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisWoUren;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisDoUren;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisVrUren;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisZaUren;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _plDpBasisZoUren;

        /// <summary>
        /// The two pl_DpMet flags do not begin with pl_DpBasis. Changing them raises
        /// PropertyChanged but never touches PlaatsingChanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpMetTijden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plDpMetUren;

        /// <summary>
        /// Unlike pl_Start, this is a plain DateTime, so an instance that never had it set reads
        /// DateTime.MinValue rather than null. pl_eindOrig stays nullable, like pl_Eind.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime _plStartOrig;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _plEindOrig;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _uzknaam;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _zetBasisPer;

        /// <summary>
        /// The constructor sets this to a new empty list. Adding or removing entries raises no
        /// notification; only replacing the list instance goes through the Errors setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<DagPlanPlaatsingErrorModel> _errors;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _klNaamAanvraag;

        /// <summary>
        /// The field default is false, but the constructor's _tijden assignments switch it to true
        /// before the constructor returns.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _plaatsingChanged;


        public int pl_id
        {
            get
            {
                return this._plId;
            }
            set
            {
                // int.Equals compares values, so assigning the current id again raises nothing.
                // The same test guards every value-type setter below.
                if ((this._plId.Equals(value) != true))
                {
                    this._plId = value;
                    // The event name is a literal that must match the property name exactly,
                    // because OnPropertyChanged decides on the change flag by comparing this
                    // string.
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_id"));
                }
            }
        }
        public int pl_uk_id
        {
            get
            {
                return this._plUkId;
            }
            set
            {
                if ((this._plUkId.Equals(value) != true))
                {
                    this._plUkId = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_uk_id"));
                }
            }
        }
        public System.Nullable<System.DateTime> pl_Start
        {
            get
            {
                return this._plStart;
            }
            set
            {
                // Nullable Equals treats two nulls as equal and compares two present values by
                // DateTime equality, which looks only at ticks. A value that differs from the
                // current one only in DateTimeKind therefore raises nothing. pl_Start changes
                // reach subscribers but leave PlaatsingChanged alone.
                if ((this._plStart.Equals(value) != true))
                {
                    this._plStart = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_Start"));
                }
            }
        }
        public System.Nullable<System.DateTime> pl_Eind
        {
            get
            {
                return this._plEind;
            }
            set
            {
                if ((this._plEind.Equals(value) != true))
                {
                    this._plEind = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_Eind"));
                }
            }
        }
        public bool pl_DpBasisMa
        {
            get
            {
                return this._plDpBasisMa;
            }
            set
            {
                // A bool setter fires only on an actual flip. For example, setting true twice in a
                // row raises one notification and, if the flag was false, sets PlaatsingChanged
                // once.
                if ((this._plDpBasisMa.Equals(value) != true))
                {
                    this._plDpBasisMa = value;
                    // The name pl_DpBasisMa starts with pl_DpBasis, so this notification switches
                    // PlaatsingChanged to true if it was false. The same holds for the other six
                    // pl_DpBasis flags.
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisMa"));
                }
            }
        }
        public bool pl_DpBasisDi
        {
            get
            {
                return this._plDpBasisDi;
            }
            set
            {
                if ((this._plDpBasisDi.Equals(value) != true))
                {
                    this._plDpBasisDi = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisDi"));
                }
            }
        }
        public bool pl_DpBasisWo
        {
            get
            {
                return this._plDpBasisWo;
            }
            set
            {
                if ((this._plDpBasisWo.Equals(value) != true))
                {
                    this._plDpBasisWo = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisWo"));
                }
            }
        }
        public bool pl_DpBasisDo
        {
            get
            {
                return this._plDpBasisDo;
            }
            set
            {
                if ((this._plDpBasisDo.Equals(value) != true))
                {
                    this._plDpBasisDo = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisDo"));
                }
            }
        }
        public bool pl_DpBasisVr
        {
            get
            {
                return this._plDpBasisVr;
            }
            set
            {
                if ((this._plDpBasisVr.Equals(value) != true))
                {
                    this._plDpBasisVr = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisVr"));
                }
            }
        }
        public bool pl_DpBasisZa
        {
            get
            {
                return this._plDpBasisZa;
            }
            set
            {
                if ((this._plDpBasisZa.Equals(value) != true))
                {
                    this._plDpBasisZa = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisZa"));
                }
            }
        }
        public bool pl_DpBasisZo
        {
            get
            {
                return this._plDpBasisZo;
            }
            set
            {
                if ((this._plDpBasisZo.Equals(value) != true))
                {
                    this._plDpBasisZo = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisZo"));
                }
            }
        }
        public string pl_DpBasisMa_tijden
        {
            get
            {
                return this._plDpBasisMaTijden;
            }
            set
            {
                // Ordinal comparison is exact per character. Null and the empty string count as
                // different, and so do values that differ only in case or trailing spaces; each
                // such case raises a notification and marks the instance changed.
                if ((string.Equals(this._plDpBasisMaTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisMaTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisMa_tijden"));
                }
            }
        }
        public string pl_DpBasisDi_tijden
        {
            get
            {
                return this._plDpBasisDiTijden;
            }
            set
            {
                if ((string.Equals(this._plDpBasisDiTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisDiTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisDi_tijden"));
                }
            }
        }
        public string pl_DpBasisWo_tijden
        {
            get
            {
                return this._plDpBasisWoTijden;
            }
            set
            {
                if ((string.Equals(this._plDpBasisWoTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisWoTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisWo_tijden"));
                }
            }
        }
        public string pl_DpBasisDo_tijden
        {
            get
            {
                return this._plDpBasisDoTijden;
            }
            set
            {
                if ((string.Equals(this._plDpBasisDoTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisDoTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisDo_tijden"));
                }
            }
        }
        public string pl_DpBasisVr_tijden
        {
            get
            {
                return this._plDpBasisVrTijden;
            }
            set
            {
                if ((string.Equals(this._plDpBasisVrTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisVrTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisVr_tijden"));
                }
            }
        }
        public string pl_DpBasisZa_tijden
        {
            get
            {
                return this._plDpBasisZaTijden;
            }
            set
            {
                if ((string.Equals(this._plDpBasisZaTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisZaTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisZa_tijden"));
                }
            }
        }
        public string pl_DpBasisZo_tijden
        {
            get
            {
                return this._plDpBasisZoTijden;
            }
            set
            {
                if ((string.Equals(this._plDpBasisZoTijden, value, System.StringComparison.Ordinal) != true))
                {
                    this._plDpBasisZoTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisZo_tijden"));
                }
            }
        }
        public decimal pl_DpBasisMa_uren
        {
            get
            {
                return this._plDpBasisMaUren;
            }
            set
            {
                // decimal.Equals compares numeric value, not scale. Replacing 8.0 with 8.00 raises
                // nothing, while replacing 8 with 7.5 raises pl_DpBasisMa_uren and sets
                // PlaatsingChanged.
                if ((this._plDpBasisMaUren.Equals(value) != true))
                {
                    this._plDpBasisMaUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisMa_uren"));
                }
            }
        }
        public decimal pl_DpBasisDi_uren
        {
            get
            {
                return this._plDpBasisDiUren;
            }
            set
            {
                if ((this._plDpBasisDiUren.Equals(value) != true))
                {
                    this._plDpBasisDiUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisDi_uren"));
                }
            }
        }
        public decimal pl_DpBasisWo_uren
        {
            get
            {
                return this._plDpBasisWoUren;
            }
            set
            {
                if ((this._plDpBasisWoUren.Equals(value) != true))
                {
                    this._plDpBasisWoUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisWo_uren"));
                }
            }
        }
        public decimal pl_DpBasisDo_uren
        {
            get
            {
                return this._plDpBasisDoUren;
            }
            set
            {
                if ((this._plDpBasisDoUren.Equals(value) != true))
                {
                    this._plDpBasisDoUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisDo_uren"));
                }
            }
        }
        public decimal pl_DpBasisVr_uren
        {
            get
            {
                return this._plDpBasisVrUren;
            }
            set
            {
                if ((this._plDpBasisVrUren.Equals(value) != true))
                {
                    this._plDpBasisVrUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisVr_uren"));
                }
            }
        }
        public decimal pl_DpBasisZa_uren
        {
            get
            {
                return this._plDpBasisZaUren;
            }
            set
            {
                if ((this._plDpBasisZaUren.Equals(value) != true))
                {
                    this._plDpBasisZaUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisZa_uren"));
                }
            }
        }
        public decimal pl_DpBasisZo_uren
        {
            get
            {
                return this._plDpBasisZoUren;
            }
            set
            {
                if ((this._plDpBasisZoUren.Equals(value) != true))
                {
                    this._plDpBasisZoUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpBasisZo_uren"));
                }
            }
        }
        public bool pl_DpMetTijden
        {
            get
            {
                return this._plDpMetTijden;
            }
            set
            {
                if ((this._plDpMetTijden.Equals(value) != true))
                {
                    this._plDpMetTijden = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpMetTijden"));
                }
            }
        }
        public bool pl_DpMetUren
        {
            get
            {
                return this._plDpMetUren;
            }
            set
            {
                if ((this._plDpMetUren.Equals(value) != true))
                {
                    this._plDpMetUren = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_DpMetUren"));
                }
            }
        }
        public System.DateTime pl_startOrig
        {
            get
            {
                return this._plStartOrig;
            }
            set
            {
                // DateTime equality again ignores Kind. Notifications for this property never
                // affect PlaatsingChanged.
                if ((this._plStartOrig.Equals(value) != true))
                {
                    this._plStartOrig = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_startOrig"));
                }
            }
        }
        public System.Nullable<System.DateTime> pl_eindOrig
        {
            get
            {
                return this._plEindOrig;
            }
            set
            {
                if ((this._plEindOrig.Equals(value) != true))
                {
                    this._plEindOrig = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("pl_eindOrig"));
                }
            }
        }
        public string uzknaam
        {
            get
            {
                return this._uzknaam;
            }
            set
            {
                // uzknaam and kl_naam_aanvraag are compared ordinally like the _tijden strings,
                // but neither name matches the change-flag test.
                if ((string.Equals(this._uzknaam, value, System.StringComparison.Ordinal) != true))
                {
                    this._uzknaam = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("uzknaam"));
                }
            }
        }
        public System.Nullable<System.DateTime> ZetBasisPer
        {
            get
            {
                return this._zetBasisPer;
            }
            set
            {
                // ZetBasisPer is the only property outside the pl_DpBasis group whose change sets
                // PlaatsingChanged. Going from a date to null counts as a change too.
                if ((this._zetBasisPer.Equals(value) != true))
                {
                    this._zetBasisPer = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ZetBasisPer"));
                }
            }
        }
        public System.Collections.Generic.List<DagPlanPlaatsingErrorModel> Errors
        {
            get
            {
                return this._errors;
            }
            set
            {
                // object.Equals on two lists is reference equality unless both are null. Assigning
                // a different list with the same entries still raises Errors, while re-assigning
                // the same instance raises nothing. Errors never sets PlaatsingChanged.
                if ((object.Equals(this._errors, value) != true))
                {
                    this._errors = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Errors"));
                }
            }
        }
        public string kl_naam_aanvraag
        {
            get
            {
                return this._klNaamAanvraag;
            }
            set
            {
                if ((string.Equals(this._klNaamAanvraag, value, System.StringComparison.Ordinal) != true))
                {
                    this._klNaamAanvraag = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("kl_naam_aanvraag"));
                }
            }
        }
        public bool PlaatsingChanged
        {
            get
            {
                return this._plaatsingChanged;
            }
            set
            {
                // Assigning false resets the flag and raises PlaatsingChanged. That name does not
                // match the trigger test, so the reset holds until a trigger property changes
                // again. Assigning true while already true raises nothing.
                if ((this._plaatsingChanged.Equals(value) != true))
                {
                    this._plaatsingChanged = value;
                    this.OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("PlaatsingChanged"));
                }
            }
        }
        public DagPlanPlaatsingModel()
            : 
                base()
        {
            // No subscriber can be attached yet, so the notifications raised here reach no
            // handler. Errors is assigned first; its name does not match the trigger, so
            // PlaatsingChanged is still false after this line.
            this.Errors = new System.Collections.Generic.List<DagPlanPlaatsingErrorModel>();
            // _plDpBasisMaTijden is null here, so the setter sees a difference, stores the empty
            // string and reports pl_DpBasisMa_tijden. That name starts with pl_DpBasis, so
            // PlaatsingChanged becomes true on this line, and a new instance leaves the
            // constructor with the flag set. The next six assignments still store their empty
            // strings but no longer change the flag.
            this.pl_DpBasisMa_tijden = "";
            this.pl_DpBasisDi_tijden = "";
            this.pl_DpBasisWo_tijden = "";
            this.pl_DpBasisDo_tijden = "";
            this.pl_DpBasisVr_tijden = "";
            this.pl_DpBasisZa_tijden = "";
            this.pl_DpBasisZo_tijden = "";
        }
        /// <summary>
        /// This handler maintains the PlaatsingChanged flag and raises PropertyChanged. Every setter
        /// calls it after storing the new value, and only when the value actually differs from the
        /// old one.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The name test runs only while the flag is false. Nothing in this method clears the
            // flag, so it records whether any trigger property changed since the last outside
            // reset.
            if (PlaatsingChanged == false)
            {
                string propName = e.PropertyName;
                // Every caller in this class passes a non-null literal name, which StartsWith
                // requires. The prefix match covers all 21 pl_DpBasis properties (seven flags,
                // seven _tijden, seven _uren), while ZetBasisPer is matched exactly.
                if (propName=="ZetBasisPer"
                    || e.PropertyName.StartsWith("pl_DpBasis"))
                {
                    // This assignment re-enters OnPropertyChanged through the PlaatsingChanged
                    // setter. The inner call finds the flag already true, skips the test and
                    // raises PlaatsingChanged to subscribers before the outer call raises the
                    // property that triggered it.
                    PlaatsingChanged = true;
                }
            }
            // The delegate is copied to a local before the null test. A handler removed on another
            // thread between the test and the call then cannot turn the invocation into a call on
            // null.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                // The sender is forwarded unchanged, and every setter passes this.
                handler(sender, e);
            }
        }
        /// <summary>
        /// The attribute targets the delegate field the compiler generates behind the event.
        /// Serializers that honor NonSerialized therefore leave the subscriber list out of a
        /// serialized instance.
        /// </summary>
        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
    }

    /// <summary>
    /// A plain entry for the Errors list with auto-properties and no change notification. Editing
    /// an entry's text or level after it has been added is not reported through the owning model.
    /// </summary>
    public class DagPlanPlaatsingErrorModel
    {
        /// <summary>
        /// ms_msg stays null until assigned.
        /// </summary>
        public string ms_msg { get; set; }
        /// <summary>
        /// ms_level defaults to 0, and the class puts no range on it.
        /// </summary>
        public int ms_level { get; set; }
    }
}
