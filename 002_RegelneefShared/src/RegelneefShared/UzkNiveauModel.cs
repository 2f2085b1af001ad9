/*
 * A bindable record built on ObservableObject. Each setter compares the new value with its backing
 * field and returns early on a match, so OnPropertyChanged is called only for a real change.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;


namespace RegelneefShared
{
    public class UzkNiveauModel : ObservableObject
    {
        private int _un_id;
        private string _un_code;
        private int _un_forecolor;

        public UzkNiveauModel()
        {
            // This goes through the setter, not the field. Because null and "" differ under
            // ordinal comparison, OnPropertyChanged is called once during construction.
            un_code = "";
        }

        [Key]
        [Editable(false)]
        public int un_id
        {
            get {
                return _un_id;
            }
            set {
                if (_un_id == value)
                    return;

                _un_id = value;
                OnPropertyChanged(nameof(un_id));
            }
        }

        /// <summary>
        /// StringLength is only an annotation. The setter accepts longer strings, so the
        /// 10-character limit holds only where DataAnnotations validation is actually run.
        /// </summary>
        [StringLength(10)]
        public string un_code
        {
            get {
                return _un_code;
            }
            set {
                if (string.Equals(_un_code, value, System.StringComparison.Ordinal))
                    return;

                _un_code = value;
                OnPropertyChanged(nameof(un_code));
            }
        }

        public int un_forecolor
        {
            get {
                return _un_forecolor;
            }
            set {
                if (_un_forecolor == value)
                    return;

                _un_forecolor = value;
                OnPropertyChanged(nameof(un_forecolor));
            }
        }
    }
}
