/*
 * Holds one message as an observable object, where each property raises a change notification
 * through the base class's OnPropertyChanged when its value really changes. Every setter follows
 * the same steps: compare the new value with its backing field using an equality suited to the
 * type, return early when they are equal, otherwise store the value and notify under the
 * property's own name. The constructor seeds the header, body and footer texts and two name
 * strings with empty text, and the base date with 1 January 2000. No property reads another, so a
 * change never triggers notifications for other properties.
 */
using System;

namespace RegelneefShared
{
    /// <summary>
    /// op wab message basis worden een aantal gefiltreerde properties gepublished
    /// </summary>
    public class WabMessageModel : SoltaZa.ObservableObject
    {
        /// <summary>
        /// These assignments go through the setters, so each one raises a notification: the fields
        /// start at null or DateTime.MinValue, which differ from the seeded values. wm_textParent,
        /// the doc fields, the pricing strings, wm_messageId and wr_emoji are not seeded and start
        /// null.
        /// </summary>
        public WabMessageModel()
        {
            // voorkom nullpointers
            wm_textHeader = "";
            wm_text = "";
            wm_textFooter = "";
            us_naam = "";
            us_naamParent = "";
            wm_basedate = new DateTime(2000, 1, 1);
        }

        bool _wm_billable;
        /// <summary>
        /// Plain bool comparison: setting false on a fresh instance does nothing, because the field
        /// already defaults to false.
        /// </summary>
        public bool wm_billable
        {
            get
            {
                return _wm_billable;
            }
            set
            {
                if (_wm_billable == value)
                    return;
                _wm_billable = value;
                OnPropertyChanged(nameof(wm_billable));
            }
        }
        string _wm_pricingtype;// https://developers.facebook.com/docs/whatsapp/pricing/
        /// <summary>
        /// The static string.Equals(a, b) is null-safe and ordinal, so null to null is no change,
        /// while null to "" counts as one and notifies.
        /// </summary>
        public string wm_pricingtype
        {
            get
            {
                return _wm_pricingtype;
            }
            set
            {
                if (string.Equals(_wm_pricingtype, value))
                    return;
                _wm_pricingtype = value;
                OnPropertyChanged(nameof(wm_pricingtype));
            }
        }
        string _wm_pricingcategory;// https://developers.facebook.com/docs/whatsapp/pricing/
        /// <summary>
        /// Ordinal comparison is case-sensitive, so replacing "x" with "X" raises a notification.
        /// </summary>
        public string wm_pricingcategory
        {
            get
            {
                return _wm_pricingcategory;
            }
            set
            {
                if (string.Equals(_wm_pricingcategory, value))
                    return;
                _wm_pricingcategory = value;
                OnPropertyChanged(nameof(wm_pricingcategory));
            }
        }
        DateTime? _wm_delivered;
        /// <summary>
        /// Nullable.Equals treats two nulls as equal and otherwise compares the values, so clearing
        /// an already null timestamp raises nothing.
        /// </summary>
        public DateTime? wm_delivered
        {
            get
            {
                return _wm_delivered;
            }
            set
            {
                if (Nullable.Equals(_wm_delivered, value))
                    return;
                _wm_delivered = value;
                OnPropertyChanged(nameof(wm_delivered));
            }
        }
        int _wm_id;
        /// <summary>
        /// Starts at 0, so assigning 0 to a fresh instance raises no notification.
        /// </summary>
        public int wm_id
        {
            get
            {
                return _wm_id;
            }
            set
            {
                if (_wm_id == value)
                    return;
                _wm_id = value;
                OnPropertyChanged(nameof(wm_id));
            }
        }
        int? _wm_idParent;
        /// <summary>
        /// Null and 0 are different values here, so moving from null to 0 notifies.
        /// </summary>
        public int? wm_idParent
        {
            get
            {
                return _wm_idParent;
            }
            set
            {
                if (Nullable.Equals(_wm_idParent, value))
                    return;
                _wm_idParent = value;
                OnPropertyChanged(nameof(wm_idParent));
            }
        }
        string _wm_messageId;
        /// <summary>
        /// Starts null, because the constructor does not seed it.
        /// </summary>
        public string wm_messageId
        {
            get
            {
                return _wm_messageId;
            }
            set
            {
                if (string.Equals(_wm_messageId, value))
                    return;
                _wm_messageId = value;
                OnPropertyChanged(nameof(wm_messageId));
            }
        }
        DateTime? _wm_created;
        /// <summary>
        /// A timestamp equal to the stored one, tick for tick, is ignored; any other value,
        /// including null after a value, notifies.
        /// </summary>
        public DateTime? wm_created
        {
            get
            {
                return _wm_created;
            }
            set
            {
                if (Nullable.Equals(_wm_created, value))
                    return;
                _wm_created = value;
                OnPropertyChanged(nameof(wm_created));
            }
        }
        DateTime? _wm_sent;
        /// <summary>
        /// Same nullable check as the other timestamps; null to null stays silent.
        /// </summary>
        public DateTime? wm_sent
        {
            get
            {
                return _wm_sent;
            }
            set
            {
                if (Nullable.Equals(_wm_sent, value))
                    return;
                _wm_sent = value;
                OnPropertyChanged(nameof(wm_sent));
            }
        }
        DateTime? _wm_read;
        /// <summary>
        /// Setting the same read time twice notifies only the first time.
        /// </summary>
        public DateTime? wm_read
        {
            get
            {
                return _wm_read;
            }
            set
            {
                if (Nullable.Equals(_wm_read, value))
                    return;
                _wm_read = value;
                OnPropertyChanged(nameof(wm_read));
            }
        }
        DateTime? _wm_received;
        /// <summary>
        /// Starts null; the first non-null assignment always notifies.
        /// </summary>
        public DateTime? wm_received
        {
            get
            {
                return _wm_received;
            }
            set
            {
                if (Nullable.Equals(_wm_received, value))
                    return;
                _wm_received = value;
                OnPropertyChanged(nameof(wm_received));
            }
        }
        DateTime _wm_basedate;
        /// <summary>
        /// Non-nullable, and seeded with 1 January 2000 by the constructor rather than left at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime wm_basedate
        {
            get
            {
                return _wm_basedate;
            }
            set
            {
                // DateTime.Equals compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise nothing.
                if (DateTime.Equals(_wm_basedate, value))
                    return;
                _wm_basedate = value;
                OnPropertyChanged(nameof(wm_basedate));
            }
        }
        string _wm_text;
        /// <summary>
        /// Seeded with "", but assigning null later is a change and stores null, so the non-null
        /// start holds only until then.
        /// </summary>
        public string wm_text
        {
            get
            {
                return _wm_text;
            }
            set
            {
                if (string.Equals(_wm_text, value))
                    return;
                _wm_text = value;
                OnPropertyChanged(nameof(wm_text));
            }
        }
        string _wm_textHeader;
        /// <summary>
        /// Seeded like wm_text; the comparison is ordinal and case-sensitive.
        /// </summary>
        public string wm_textHeader
        {
            get
            {
                return _wm_textHeader;
            }
            set
            {
                if (string.Equals(_wm_textHeader, value))
                    return;
                _wm_textHeader = value;
                OnPropertyChanged(nameof(wm_textHeader));
            }
        }
        string _wm_textFooter;
        /// <summary>
        /// Seeded with "" too; assigning "" again raises nothing.
        /// </summary>
        public string wm_textFooter
        {
            get
            {
                return _wm_textFooter;
            }
            set
            {
                if (string.Equals(_wm_textFooter, value))
                    return;
                _wm_textFooter = value;
                OnPropertyChanged(nameof(wm_textFooter));
            }
        }
        string _wm_textParent;
        /// <summary>
        /// Not seeded, unlike us_naamParent, so a fresh instance returns null here.
        /// </summary>
        public string wm_textParent
        {
            get
            {
                return _wm_textParent;
            }
            set
            {
                if (string.Equals(_wm_textParent, value))
                    return;
                _wm_textParent = value;
                OnPropertyChanged(nameof(wm_textParent));
            }
        }
        int _wm_wc_id;
        /// <summary>
        /// Starts at 0; going from 0 to 5 notifies once, and a second 5 is ignored.
        /// </summary>
        public int wm_wc_id
        {
            get
            {
                return _wm_wc_id;
            }
            set
            {
                if (_wm_wc_id == value)
                    return;
                _wm_wc_id = value;
                OnPropertyChanged(nameof(wm_wc_id));
            }
        }
        int _wm_wn_id;
        /// <summary>
        /// Same int pattern as wm_wc_id; only a differing value notifies.
        /// </summary>
        public int wm_wn_id
        {
            get
            {
                return _wm_wn_id;
            }
            set
            {
                if (_wm_wn_id == value)
                    return;
                _wm_wn_id = value;
                OnPropertyChanged(nameof(wm_wn_id));
            }
        }
        string _wr_emoji;
        /// <summary>
        /// Starts null; any differing string, including "", notifies.
        /// </summary>
        public string wr_emoji
        {
            get
            {
                return _wr_emoji;
            }
            set
            {
                if (string.Equals(_wr_emoji, value))
                    return;
                _wr_emoji = value;
                OnPropertyChanged(nameof(wr_emoji));
            }
        }
        string _us_naam;
        /// <summary>
        /// Seeded with "", so a fresh instance returns empty text here, not null.
        /// </summary>
        public string us_naam
        {
            get
            {
                return _us_naam;
            }
            set
            {
                if (string.Equals(_us_naam, value))
                    return;
                _us_naam = value;
                OnPropertyChanged(nameof(us_naam));
            }
        }
        string _us_naamParent;
        /// <summary>
        /// Seeded with "", unlike wm_textParent, which starts null.
        /// </summary>
        public string us_naamParent
        {
            get
            {
                return _us_naamParent;
            }
            set
            {
                if (string.Equals(_us_naamParent, value))
                    return;
                _us_naamParent = value;
                OnPropertyChanged(nameof(us_naamParent));
            }
        }

        int? _wm_we_id;
        /// <summary>
        /// Nullable int; clearing to null notifies only when a value was stored.
        /// </summary>
        public int? wm_we_id
        {
            get
            {
                return _wm_we_id;
            }
            set
            {
                if (Nullable.Equals(_wm_we_id, value))
                    return;
                _wm_we_id = value;
                OnPropertyChanged(nameof(wm_we_id));
            }
        }

        int? _wm_wr_id;
        /// <summary>
        /// Same nullable int check; 3 to 3 raises nothing, while 3 to null notifies.
        /// </summary>
        public int? wm_wr_id
        {
            get
            {
                return _wm_wr_id;
            }
            set
            {
                if (Nullable.Equals(_wm_wr_id, value))
                    return;
                _wm_wr_id = value;
                OnPropertyChanged(nameof(wm_wr_id));
            }
        }

        int? _wm_us_id;
        /// <summary>
        /// Starts null; a first assignment of any number notifies.
        /// </summary>
        public int? wm_us_id
        {
            get
            {
                return _wm_us_id;
            }
            set
            {
                if (Nullable.Equals(_wm_us_id, value))
                    return;
                _wm_us_id = value;
                OnPropertyChanged(nameof(wm_us_id));
            }
        }

        string _wm_docGuid;
        /// <summary>
        /// Not seeded; starts null like the other doc fields.
        /// </summary>
        public string wm_docGuid
        {
            get
            {
                return _wm_docGuid;
            }
            set
            {
                if (string.Equals(_wm_docGuid, value))
                    return;
                _wm_docGuid = value;
                OnPropertyChanged(nameof(wm_docGuid));
            }
        }

        string _wm_docMimetype;
        /// <summary>
        /// Ordinal comparison, so "image/PNG" and "image/png" are different values.
        /// </summary>
        public string wm_docMimetype
        {
            get
            {
                return _wm_docMimetype;
            }
            set
            {
                if (string.Equals(_wm_docMimetype, value))
                    return;
                _wm_docMimetype = value;
                OnPropertyChanged(nameof(wm_docMimetype));
            }
        }
        string _wm_docFilename;
        /// <summary>
        /// Starts null; differs in casing from the wm_docfilename property of the inbox row.
        /// </summary>
        public string wm_docFilename
        {
            get
            {
                return _wm_docFilename;
            }
            set
            {
                if (string.Equals(_wm_docFilename, value))
                    return;
                _wm_docFilename = value;
                OnPropertyChanged(nameof(wm_docFilename));
            }
        }

    }
}
