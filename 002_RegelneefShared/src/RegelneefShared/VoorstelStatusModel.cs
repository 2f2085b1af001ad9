/*
 * A bindable record on ObservableObject with five guarded properties. Each setter compares the new
 * value with its field and returns on a match; otherwise it stores the value and calls
 * OnPropertyChanged via nameof. The constructor sets vs_oms through its setter, which notifies
 * once because null and "" differ ordinally.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;


namespace RegelneefShared
{
    public class VoorstelStatusModel : ObservableObject
    {
        private int _vs_id;
        private string _vs_oms;
        private bool _vs_statistiek;
        private bool _vs_actief;
        private int _vs_forecolor;

        public VoorstelStatusModel()
        {
            vs_oms = "";
        }

        /// <summary>
        /// The key annotation does not stop assignment; the setter still stores and notifies on any
        /// new int.
        /// </summary>
        [Key]
        [Editable(false)]
        public int vs_id
        {
            get {
                return _vs_id;
            }
            set {
                if (_vs_id == value)
                    return;

                _vs_id = value;
                OnPropertyChanged(nameof(vs_id));
            }
        }

        /// <summary>
        /// The 40-character limit comes from the annotation only, so longer strings are stored.
        /// Ordinal comparison means that edits differing only in case still notify.
        /// </summary>
        [StringLength(40)]
        public string vs_oms
        {
            get {
                return _vs_oms;
            }
            set {
                if (string.Equals(_vs_oms, value, System.StringComparison.Ordinal))
                    return;

                _vs_oms = value;
                OnPropertyChanged(nameof(vs_oms));
            }
        }

        public bool vs_statistiek
        {
            get {
                return _vs_statistiek;
            }
            set {
                if (_vs_statistiek == value)
                    return;

                _vs_statistiek = value;
                OnPropertyChanged(nameof(vs_statistiek));
            }
        }

        public bool vs_actief
        {
            get {
                return _vs_actief;
            }
            set {
                if (_vs_actief == value)
                    return;

                _vs_actief = value;
                OnPropertyChanged(nameof(vs_actief));
            }
        }

        /// <summary>
        /// Stored as a plain int with no range check, and 0 by default.
        /// </summary>
        public int vs_forecolor
        {
            get {
                return _vs_forecolor;
            }
            set {
                if (_vs_forecolor == value)
                    return;

                _vs_forecolor = value;
                OnPropertyChanged(nameof(vs_forecolor));
            }
        }
    }
}
