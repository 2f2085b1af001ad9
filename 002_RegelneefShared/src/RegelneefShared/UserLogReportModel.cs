/*
 * Observable read model for listing log entries. It carries the log's table, record and change
 * fields together with a description beside each table name, a second record description and a
 * user name. There is no constructor, so every string property starts null, the ints start at 0
 * and ul_datetime starts at DateTime.MinValue. Each setter returns early on an equal value;
 * otherwise it stores the value and raises OnPropertyChanged with a literal name that must match
 * the property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class UserLogReportModel : ObservableObject
    {
        int _ul_id;
        /// <summary>
        /// Key and Editable(false) are metadata for annotation-aware consumers; the setter still
        /// accepts any value.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ul_id
        {
            get { return _ul_id; }
            set
            {
                if (_ul_id == value)
                    return;

                _ul_id = value;
                OnPropertyChanged("ul_id");
            }
        }

        DateTime _ul_datetime;
        public DateTime ul_datetime
        {
            get { return _ul_datetime; }
            set
            {
                // DateTime.Equals ignores Kind, so a value with the same ticks but a different
                // Kind is not stored and raises no notification.
                if (DateTime.Equals(_ul_datetime, value))
                    return;

                _ul_datetime = value;
                OnPropertyChanged("ul_datetime");
            }
        }

        string _ul_tablename;
        public string ul_tablename
        {
            get { return _ul_tablename; }
            set
            {
                if (string.Equals(_ul_tablename, value, StringComparison.Ordinal))
                    return;

                _ul_tablename = value;
                OnPropertyChanged("ul_tablename");
            }
        }

        /// <summary>
        /// ul_tablenameDesc is a separate value set by the caller; it is never derived from
        /// ul_tablename.
        /// </summary>
        string _ul_tablenameDesc;
        public string ul_tablenameDesc
        {
            get { return _ul_tablenameDesc; }
            set
            {
                if (string.Equals(_ul_tablenameDesc, value, StringComparison.Ordinal))
                    return;

                _ul_tablenameDesc = value;
                OnPropertyChanged("ul_tablenameDesc");
            }
        }

        int _ul_recordId;
        public int ul_recordId
        {
            get { return _ul_recordId; }
            set
            {
                if (_ul_recordId == value)
                    return;

                _ul_recordId = value;
                OnPropertyChanged("ul_recordId");
            }
        }

        string _ul_recordDesc;
        public string ul_recordDesc
        {
            get { return _ul_recordDesc; }
            set
            {
                if (string.Equals(_ul_recordDesc, value, StringComparison.Ordinal))
                    return;

                _ul_recordDesc = value;
                OnPropertyChanged("ul_recordDesc");
            }
        }

        /// <summary>
        /// ul_recordDescCurrent and ul_recordDesc are independent fields that may differ, and
        /// neither setter updates the other.
        /// </summary>
        string _ul_recordDescCurrent;
        public string ul_recordDescCurrent
        {
            get { return _ul_recordDescCurrent; }
            set
            {
                if (string.Equals(_ul_recordDescCurrent, value, StringComparison.Ordinal))
                    return;

                _ul_recordDescCurrent = value;
                OnPropertyChanged("ul_recordDescCurrent");
            }
        }

        string _ul_changeDesc;
        public string ul_changeDesc
        {
            get { return _ul_changeDesc; }
            set
            {
                if (string.Equals(_ul_changeDesc, value, StringComparison.Ordinal))
                    return;

                _ul_changeDesc = value;
                OnPropertyChanged("ul_changeDesc");
            }
        }

        string _ul_changetablename;
        public string ul_changetablename
        {
            get { return _ul_changetablename; }
            set
            {
                if (string.Equals(_ul_changetablename, value, StringComparison.Ordinal))
                    return;

                _ul_changetablename = value;
                OnPropertyChanged("ul_changetablename");
            }
        }

        /// <summary>
        /// ul_changetablenameDesc likewise stands beside ul_changetablename with no link between
        /// them in this class.
        /// </summary>
        string _ul_changetablenameDesc;
        public string ul_changetablenameDesc
        {
            get { return _ul_changetablenameDesc; }
            set
            {
                if (string.Equals(_ul_changetablenameDesc, value, StringComparison.Ordinal))
                    return;

                _ul_changetablenameDesc = value;
                OnPropertyChanged("ul_changetablenameDesc");
            }
        }

        /// <summary>
        /// Starts at 0, so a first assignment of 0 raises no event.
        /// </summary>
        int _ul_changerecordId;
        public int ul_changerecordId
        {
            get { return _ul_changerecordId; }
            set
            {
                if (_ul_changerecordId == value)
                    return;

                _ul_changerecordId = value;
                OnPropertyChanged("ul_changerecordId");
            }
        }

        string _ul_changerecordDesc;
        public string ul_changerecordDesc
        {
            get { return _ul_changerecordDesc; }
            set
            {
                if (string.Equals(_ul_changerecordDesc, value, StringComparison.Ordinal))
                    return;

                _ul_changerecordDesc = value;
                OnPropertyChanged("ul_changerecordDesc");
            }
        }

        /// <summary>
        /// us_naam is a plain string; this class holds no user id that it could be checked against.
        /// </summary>
        string _us_naam;
        public string us_naam
        {
            get { return _us_naam; }
            set
            {
                if (string.Equals(_us_naam, value, StringComparison.Ordinal))
                    return;

                _us_naam = value;
                OnPropertyChanged("us_naam");
            }
        }
    }
}
