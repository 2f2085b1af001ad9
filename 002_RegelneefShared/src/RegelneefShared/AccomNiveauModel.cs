/*
 * Bindable record with an integer key and one short code, using the same pattern as the other
 * ObservableObject models: setters skip equal values and otherwise store the value and notify.
 */
using Newtonsoft.Json;
using System;
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class AccomNiveauModel : ObservableObject
    {
        /// <summary>
        /// an_code goes through its setter, so it moves from null to "" and notifies once; reads
        /// return "" until a caller sets null.
        /// </summary>
        public AccomNiveauModel() //GELIJKGETROKKEN MET CLIENT
        {
            an_code = "";
        }

        private int _an_id;
        [Key]
        [Editable(false)]
        //our unique rec/pk
        public int an_id
        {
            get
            {
                return _an_id;
            }
            set
            {
                if (value == _an_id)
                    return;

                _an_id = value;
                OnPropertyChanged(nameof(an_id));
            }
        }

        string _an_code;
        /// <summary>
        /// The 10-character limit is metadata only; the setter stores longer codes unchanged.
        /// </summary>
        [StringLength(10)]
        public string an_code
        {
            get
            {
                return _an_code;

            }
            set
            {
                if (String.Equals(value, _an_code, StringComparison.Ordinal))
                    return;

                _an_code = value;
                OnPropertyChanged(nameof(an_code));
            }
        }

    }
}
