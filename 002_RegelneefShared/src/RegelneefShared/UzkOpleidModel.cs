/*
 * A bindable row of eight values on ObservableObject, with every setter following one pattern. The
 * setter compares the new value with its backing field and returns early on a match; otherwise it
 * stores the value and calls OnPropertyChanged with the nameof-derived property name, which stays
 * in step with renames. Strings are compared ordinally, so a change in case alone counts as a
 * change.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;


namespace RegelneefShared
{
    public class UzkOpleidModel : ObservableObject
    {
        private int _uo_id;
        /// <summary>
        /// For these nullable ints, the lifted == treats null as equal to null, so assigning null
        /// again is ignored. Null and 0 count as different, so switching between them triggers a
        /// notification.
        /// </summary>
        private int? _uo_uk_id;
        private int? _uo_op_id;
        private string _uo_instituut;
        private string _uo_periode;
        private bool _uo_voltooid;
        private int _uo_order;
        private string _op_naam;

        /// <summary>
        /// Setting the defaults through the setters calls OnPropertyChanged for each of the three
        /// strings during construction, because null never ordinally equals "".
        /// </summary>
        public UzkOpleidModel()
        {
            uo_instituut = "";
            uo_periode = "";
            op_naam = "";
        }

        /// <summary>
        /// Key and Editable(false) are metadata only. The public setter still lets code assign
        /// uo_id freely and notifies when it changes.
        /// </summary>
        [Key]
        [Editable(false)]
        public int uo_id
        {
            get {
                return _uo_id;
            }
            set {
                if (_uo_id == value)
                    return;

                _uo_id = value;
                OnPropertyChanged(nameof(uo_id));
            }
        }

        public int? uo_uk_id
        {
            get {
                return _uo_uk_id;
            }
            set {
                if (_uo_uk_id == value)
                    return;

                _uo_uk_id = value;
                OnPropertyChanged(nameof(uo_uk_id));
            }
        }

        public int? uo_op_id
        {
            get {
                return _uo_op_id;
            }
            set {
                if (_uo_op_id == value)
                    return;

                _uo_op_id = value;
                OnPropertyChanged(nameof(uo_op_id));
            }
        }

        /// <summary>
        /// The 50-character limit is not checked here. A longer string is stored, and only a
        /// DataAnnotations validator would flag it.
        /// </summary>
        [StringLength(50)]
        public string uo_instituut
        {
            get {
                return _uo_instituut;
            }
            set {
                if (string.Equals(_uo_instituut, value, System.StringComparison.Ordinal))
                    return;

                _uo_instituut = value;
                OnPropertyChanged(nameof(uo_instituut));
            }
        }

        [StringLength(50)]
        public string uo_periode
        {
            get {
                return _uo_periode;
            }
            set {
                if (string.Equals(_uo_periode, value, System.StringComparison.Ordinal))
                    return;

                _uo_periode = value;
                OnPropertyChanged(nameof(uo_periode));
            }
        }

        public bool uo_voltooid
        {
            get {
                return _uo_voltooid;
            }
            set {
                if (_uo_voltooid == value)
                    return;

                _uo_voltooid = value;
                OnPropertyChanged(nameof(uo_voltooid));
            }
        }

        /// <summary>
        /// Every new instance starts at 0. Nothing here makes the values unique or contiguous
        /// across instances.
        /// </summary>
        public int uo_order
        {
            get {
                return _uo_order;
            }
            set {
                if (_uo_order == value)
                    return;

                _uo_order = value;
                OnPropertyChanged(nameof(uo_order));
            }
        }

        /// <summary>
        /// This property is marked non-editable yet has a public setter. The attribute only informs
        /// consumers that read it; the class itself does not block assignment.
        /// </summary>
        [StringLength(100)]
        [Editable(false)]
        public string op_naam
        {
            get {
                return _op_naam;
            }
            set {
                if (string.Equals(_op_naam, value, System.StringComparison.Ordinal))
                    return;

                _op_naam = value;
                OnPropertyChanged(nameof(op_naam));
            }
        }
    }
}
