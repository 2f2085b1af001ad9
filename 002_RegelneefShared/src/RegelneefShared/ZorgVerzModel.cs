/*
 * Holds an id, a name and a short code; each setter returns early on an equal value and otherwise
 * stores it and calls OnPropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class ZorgVerzModel : ObservableObject
    {

        public ZorgVerzModel()
        {
            // Both strings start empty rather than null, and each assignment goes through its
            // setter.
            zv_naam = "";
            zv_codefin = "";
        }

        private int _zv_id;
        /// <summary>
        /// Key marks zv_id as the identifier and Editable(false) flags it as read-only to
        /// annotation-aware consumers; the setter itself still accepts any value.
        /// </summary>
        [Key, Editable(false)]
        public int zv_id
        {
            get
            {
                return _zv_id;
            }
            set
            {
                if (_zv_id == value)
                    return;

                _zv_id = value;

                OnPropertyChanged("zv_id");
            }
        }

        private string _zv_naam;
        [StringLength(35)]
        public string zv_naam
        {
            get
            {
                return _zv_naam;
            }
            set
            {
                if (string.Equals(_zv_naam, value, StringComparison.Ordinal))
                    return;

                _zv_naam = value;

                OnPropertyChanged("zv_naam");
            }
        }

        private string _zv_codefin;
        [StringLength(3)]
        public string zv_codefin
        {
            get
            {
                return _zv_codefin;
            }
            set
            {
                // Ordinal comparison, so "ab" and "AB" count as different and trigger a
                // notification.
                if (string.Equals(_zv_codefin, value, StringComparison.Ordinal))
                    return;

                _zv_codefin = value;

                OnPropertyChanged("zv_codefin");
            }
        }

    }
}
