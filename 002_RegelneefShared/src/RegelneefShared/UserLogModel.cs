/*
 * Observable log record holding an id, a change description in two fields, a timestamp, a table
 * name with a record id and description, a user id, a second table, record id and description set,
 * and an ip string. Each setter compares the new value with the stored one (ordinal for strings,
 * DateTime.Equals for the timestamp, == for ints). It returns early on a match; otherwise it
 * stores the value and raises the inherited OnPropertyChanged with the property name as a literal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class UserLogModel : ObservableObject
    {
        /// <summary>
        /// Only four strings are set to empty here. ul_changeDesc, ul_changeDescEn, ul_change and
        /// ul_tablename stay null until they are assigned, so readers must allow null for those.
        /// </summary>
        public UserLogModel()
        {
            ul_recordDesc = "";
            ul_changerecordDesc = "";
            ul_changetablename = "";
            ul_ip = "";
        }

        int _ul_id;
        /// <summary>
        /// Key and Editable(false) mark ul_id for annotation-aware consumers; the setter does not
        /// enforce read-only.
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

        string _ul_changeDesc;
        public string ul_changeDesc
        {
            get { return _ul_changeDesc; }
            set
            {
                // string.Equals accepts null on either side, so assigning null to a property that
                // is still null returns early and raises no event.
                if (string.Equals(_ul_changeDesc, value, StringComparison.Ordinal))
                    return;

                _ul_changeDesc = value;
                OnPropertyChanged("ul_changeDesc");
            }
        }

        string _ul_changeDescEn;
        public string ul_changeDescEn
        {
            get { return _ul_changeDescEn; }
            set
            {
                if (string.Equals(_ul_changeDescEn, value, StringComparison.Ordinal))
                    return;

                _ul_changeDescEn = value;
                OnPropertyChanged("ul_changeDescEn");
            }
        }

        string _ul_change;
        public string ul_change
        {
            get { return _ul_change; }
            set
            {
                if (string.Equals(_ul_change, value, StringComparison.Ordinal))
                    return;

                _ul_change = value;
                OnPropertyChanged("ul_change");
            }
        }

        DateTime _ul_datetime;
        public DateTime ul_datetime
        {
            get { return _ul_datetime; }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal: it is not stored and raises no event.
                if (DateTime.Equals(_ul_datetime, value))
                    return;

                _ul_datetime = value;
                OnPropertyChanged("ul_datetime");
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
        /// An int starts at 0, so assigning 0 before any other value is treated as no change and
        /// raises no event.
        /// </summary>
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

        int _ul_us_id;
        public int ul_us_id
        {
            get { return _ul_us_id; }
            set
            {
                if (_ul_us_id == value)
                    return;

                _ul_us_id = value;
                OnPropertyChanged("ul_us_id");
            }
        }

        /// <summary>
        /// The ul_change* table, record id and description are held apart from ul_tablename,
        /// ul_recordId and ul_recordDesc; nothing in this class ties the two sets together.
        /// </summary>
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
        /// ul_ip is kept as free text; the setter does not check its format.
        /// </summary>
        string _ul_ip;
        public string ul_ip
        {
            get { return _ul_ip; }
            set
            {
                if (string.Equals(_ul_ip, value, StringComparison.Ordinal))
                    return;

                _ul_ip = value;
                OnPropertyChanged("ul_ip");
            }
        }
    }

}
