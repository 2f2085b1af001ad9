/*
 * Holds one record's date ranges, week count, identifiers and byte flags as a change-notifying
 * model, plus a plain record for a day marker. UzkContModel keeps each value in a private backing
 * field and exposes it through a matching property. Each setter returns early when the new value
 * equals the stored one; otherwise it stores the value and then calls the inherited
 * OnPropertyChanged with the property's name as a string literal. No property reads or writes
 * another, so values can be assigned in any order and nothing is derived here.
 * UzkDagMarkerOverigModel has only auto-properties and sends no notifications.
 */
using PetaPoco;
using System;
using System.ComponentModel.DataAnnotations;
namespace RegelneefShared
{
    /// <summary>
    /// A new instance starts with every DateTime? and int? at null and every int, short and byte at
    /// zero. uk_id is the only member with attributes, so consumers that read DataAnnotations
    /// metadata find nothing on the other properties.
    /// </summary>
    public class UzkContModel : SoltaZa.ObservableObject
    {
        #region --- fields ---
        private int _uk_id;               // 0=nieuw, anders de id
        private DateTime? _uk_contbegin;  // begin van deze cont
        private DateTime? _uk_conteind;   // einde van deze cont; leeg als nog bezig
        /// <summary>
        /// Nothing in this class computes the week count from uk_contbegin and uk_conteind. It
        /// keeps whatever short it is given, from -32768 to 32767, even if that disagrees with the
        /// two dates.
        /// </summary>
        private short _uk_contweken;      // duur bepaald aan conteind; anders aantal weken tussen pBegin en -Eind; gevuld in de sql
        private int? _uk_fa_id;
        /// <summary>
        /// The contb and conte groups share the same suffixes (f1, f21, f22, f31 to f36, f4). No
        /// code here ties a begin to the end with the same suffix or checks that the begin comes
        /// first.
        /// </summary>
        private DateTime? _uk_contb_f1;  // start1   (<CallForAtDate>)
        private DateTime? _uk_contb_f21; //       2
        private DateTime? _uk_contb_f22; //       2
        private DateTime? _uk_contb_f31; //       3
        private DateTime? _uk_contb_f32; //       3
        private DateTime? _uk_contb_f33;
        private DateTime? _uk_contb_f34;
        private DateTime? _uk_contb_f35;
        private DateTime? _uk_contb_f36;
        private DateTime? _uk_contb_f4;  // buiten tijdelijk uit
        private DateTime? _uk_conte_f1;  // einde cont
        private DateTime? _uk_conte_f21; // 2
        private DateTime? _uk_conte_f22; // 2
        private DateTime? _uk_conte_f31; // 3
        private DateTime? _uk_conte_f32; // 3
        private DateTime? _uk_conte_f33;
        private DateTime? _uk_conte_f34;
        private DateTime? _uk_conte_f35;
        private DateTime? _uk_conte_f36;
        private DateTime? _uk_conte_f4;
        /// <summary>
        /// A byte flag accepts any value from 0 to 255. The setter does not limit it to 0 or 1.
        /// </summary>
        private byte _uk_continstroom_f1;  // 1=in stroom
        private byte _uk_continstroom_f21;
        private byte _uk_continstroom_f22;

        /// <summary>
        /// As with the contb and conte fields, each abucontb date has an abuconte partner with the
        /// same suffix, but only by name. The class never compares or orders them.
        /// </summary>
        private DateTime? _uk_abucontb_f1; // abu begin en einde
        private DateTime? _uk_abucontb_f21; // gewone (60) abu
        private DateTime? _uk_abucontb_f22;
        private DateTime? _uk_abucontb_f23;
        private DateTime? _uk_abucontb_f24;
        private DateTime? _uk_abucontb_f25;
        private DateTime? _uk_abucontb_f26;
        private DateTime? _uk_abucontb_f27;
        private DateTime? _uk_abucontb_f28; // af (80)
        private DateTime? _uk_abucontb_f3; // herstart (60)

        private DateTime? _uk_abuconte_f1; // abu begin en einde
        private DateTime? _uk_abuconte_f21; // gewone (60) abu
        private DateTime? _uk_abuconte_f22;
        private DateTime? _uk_abuconte_f23;
        private DateTime? _uk_abuconte_f24;
        private DateTime? _uk_abuconte_f25;
        private DateTime? _uk_abuconte_f26;
        private DateTime? _uk_abuconte_f27;
        private DateTime? _uk_abuconte_f28; // af (80)
        private DateTime? _uk_abuconte_f3; // tijdelijke stop (60)

        /// <summary>
        /// This is the only flag for the abu group, next to three flags for the cont group.
        /// </summary>
        private byte _uk_abucontinstroom_f1;  // 1=in stroom
        #endregion

        /// <summary>
        /// Parameterless, so the type can be created with new UzkContModel() and then filled one
        /// property at a time. During that filling, each setter call that changes a value sends its
        /// own notification.
        /// </summary>
        public UzkContModel() { }

        #region --- properties ---
        /// <summary>
        /// These attributes only add metadata. Editable(false) does not stop the setter below from
        /// writing, so code that assigns uk_id directly still changes it and still notifies.
        /// </summary>
        [Editable(false)]
        [Key]
        public int uk_id
        {
            get { return _uk_id; }
            set
            {
                // The early return keeps repeated assignments of the same value from notifying.
                // Setting 0 to 0 calls nothing, while setting 0 to 12 stores 12 and calls
                // OnPropertyChanged once.
                if (_uk_id == value) return;
                _uk_id = value;
                // Notification happens after the assignment, so a handler that reads uk_id during
                // the callback already sees the new value.
                OnPropertyChanged("uk_id");
            }
        }

        public DateTime? uk_contbegin
        {
            get { return _uk_contbegin; }
            set
            {
                // Comparison of DateTime? values behaves as follows: null against null is equal,
                // so no notification fires. Null against a date is unequal, so one call fires. Two
                // dates are compared by their ticks only, so a value that differs from the stored
                // one only in DateTimeKind counts as equal and is not stored.
                if (_uk_contbegin == value) return;
                _uk_contbegin = value;
                OnPropertyChanged("uk_contbegin");
            }
        }

        public DateTime? uk_conteind
        {
            get { return _uk_conteind; }
            set
            {
                // Clearing the end date back to null after it held a date counts as a change. It
                // stores null and notifies like any other edit.
                if (_uk_conteind == value) return;
                _uk_conteind = value;
                OnPropertyChanged("uk_conteind");
            }
        }

        /// <summary>
        /// Short comparison is exact. Going from 4 to 4 returns early, while going from 4 to 5
        /// stores 5 and sends one "uk_contweken" notification.
        /// </summary>
        public short uk_contweken
        {
            get { return _uk_contweken; }
            set
            {
                if (_uk_contweken == value) return;
                _uk_contweken = value;
                OnPropertyChanged("uk_contweken");
            }
        }

        /// <summary>
        /// Lifted int? comparison applies here: null to null is no change, but null to 0 is a
        /// change and notifies, because null is not equal to 0.
        /// </summary>
        public int? uk_fa_id
        {
            get { return _uk_fa_id; }
            set
            {
                if (_uk_fa_id == value) return;
                _uk_fa_id = value;
                OnPropertyChanged("uk_fa_id");
            }
        }

        public DateTime? uk_contb_f1
        {
            get { return _uk_contb_f1; }
            set
            {
                if (_uk_contb_f1 == value) return;
                _uk_contb_f1 = value;
                // Each notification uses a hand-written name. If a property is renamed without
                // changing its literal, notifications go out under the old name, and listeners
                // bound to the new name miss them.
                OnPropertyChanged("uk_contb_f1");
            }
        }

        public DateTime? uk_contb_f21
        {
            get { return _uk_contb_f21; }
            set
            {
                if (_uk_contb_f21 == value) return;
                _uk_contb_f21 = value;
                OnPropertyChanged("uk_contb_f21");
            }
        }

        public DateTime? uk_contb_f22
        {
            get { return _uk_contb_f22; }
            set
            {
                if (_uk_contb_f22 == value) return;
                _uk_contb_f22 = value;
                OnPropertyChanged("uk_contb_f22");
            }
        }

        public DateTime? uk_contb_f31
        {
            get { return _uk_contb_f31; }
            set
            {
                if (_uk_contb_f31 == value) return;
                _uk_contb_f31 = value;
                OnPropertyChanged("uk_contb_f31");
            }
        }

        public DateTime? uk_contb_f32
        {
            get { return _uk_contb_f32; }
            set
            {
                if (_uk_contb_f32 == value) return;
                _uk_contb_f32 = value;
                OnPropertyChanged("uk_contb_f32");
            }
        }

        public DateTime? uk_contb_f33
        {
            get { return _uk_contb_f33; }
            set
            {
                if (_uk_contb_f33 == value) return;
                _uk_contb_f33 = value;
                OnPropertyChanged("uk_contb_f33");
            }
        }

        public DateTime? uk_contb_f34
        {
            get { return _uk_contb_f34; }
            set
            {
                if (_uk_contb_f34 == value) return;
                _uk_contb_f34 = value;
                OnPropertyChanged("uk_contb_f34");
            }
        }

        public DateTime? uk_contb_f35
        {
            get { return _uk_contb_f35; }
            set
            {
                if (_uk_contb_f35 == value) return;
                _uk_contb_f35 = value;
                OnPropertyChanged("uk_contb_f35");
            }
        }
        public DateTime? uk_contb_f36
        {
            get { return _uk_contb_f36; }
            set
            {
                if (_uk_contb_f36 == value) return;
                _uk_contb_f36 = value;
                OnPropertyChanged("uk_contb_f36");
            }
        }

        /// <summary>
        /// This field has no partner among the f3x dates; its only counterpart in the class is
        /// uk_conte_f4. Like every date here, the setter accepts any value, including one earlier
        /// than its begin.
        /// </summary>
        public DateTime? uk_contb_f4
        {
            get { return _uk_contb_f4; }
            set
            {
                if (_uk_contb_f4 == value) return;
                _uk_contb_f4 = value;
                OnPropertyChanged("uk_contb_f4");
            }
        }

        /// <summary>
        /// The end dates follow the same pattern as the begin dates. Setting an end never touches
        /// the matching begin, so either side can be filled or cleared alone.
        /// </summary>
        public DateTime? uk_conte_f1
        {
            get { return _uk_conte_f1; }
            set
            {
                if (_uk_conte_f1 == value) return;
                _uk_conte_f1 = value;
                OnPropertyChanged("uk_conte_f1");
            }
        }
        public DateTime? uk_conte_f21
        {
            get { return _uk_conte_f21; }
            set
            {
                if (_uk_conte_f21 == value) return;
                _uk_conte_f21 = value;
                OnPropertyChanged("uk_conte_f21");
            }
        }

        public DateTime? uk_conte_f22
        {
            get { return _uk_conte_f22; }
            set
            {
                if (_uk_conte_f22 == value) return;
                _uk_conte_f22 = value;
                OnPropertyChanged("uk_conte_f22");
            }
        }

        public DateTime? uk_conte_f31
        {
            get { return _uk_conte_f31; }
            set
            {
                if (_uk_conte_f31 == value) return;
                _uk_conte_f31 = value;
                OnPropertyChanged("uk_conte_f31");
            }
        }

        public DateTime? uk_conte_f32
        {
            get { return _uk_conte_f32; }
            set
            {
                if (_uk_conte_f32 == value) return;
                _uk_conte_f32 = value;
                OnPropertyChanged("uk_conte_f32");
            }
        }
        public DateTime? uk_conte_f33
        {
            get { return _uk_conte_f33; }
            set
            {
                if (_uk_conte_f33 == value) return;
                _uk_conte_f33 = value;
                OnPropertyChanged("uk_conte_f33");
            }
        }
        public DateTime? uk_conte_f34
        {
            get { return _uk_conte_f34; }
            set
            {
                if (_uk_conte_f34 == value) return;
                _uk_conte_f34 = value;
                OnPropertyChanged("uk_conte_f34");
            }
        }
        public DateTime? uk_conte_f35
        {
            get { return _uk_conte_f35; }
            set
            {
                if (_uk_conte_f35 == value) return;
                _uk_conte_f35 = value;
                OnPropertyChanged("uk_conte_f35");
            }
        }
        public DateTime? uk_conte_f36
        {
            get { return _uk_conte_f36; }
            set
            {
                if (_uk_conte_f36 == value) return;
                _uk_conte_f36 = value;
                OnPropertyChanged("uk_conte_f36");
            }
        }

        public DateTime? uk_conte_f4
        {
            get { return _uk_conte_f4; }
            set
            {
                if (_uk_conte_f4 == value) return;
                _uk_conte_f4 = value;
                OnPropertyChanged("uk_conte_f4");
            }
        }

        /// <summary>
        /// The abu begin and end properties are separate from the cont ones. Changing any of them
        /// leaves uk_contbegin, uk_conteind and uk_contweken as they were.
        /// </summary>
        public DateTime? uk_abucontb_f1 
        { 
            get { return _uk_abucontb_f1; } 
            set
            {
                if (_uk_abucontb_f1 == value) return;
                _uk_abucontb_f1 = value;
                OnPropertyChanged("uk_abucontb_f1");
            }
        }
        public DateTime? uk_abucontb_f21
        { 
            get { return _uk_abucontb_f21; } 
            set
            {
                if (_uk_abucontb_f21 == value) return;
                _uk_abucontb_f21 = value;
                OnPropertyChanged("uk_abucontb_f21");
            }
        }
        public DateTime? uk_abucontb_f22
        {
            get { return _uk_abucontb_f22; }
            set
            {
                if (_uk_abucontb_f22 == value) return;
                _uk_abucontb_f22 = value;
                OnPropertyChanged("uk_abucontb_f22");
            }
        }
        public DateTime? uk_abucontb_f23
        {
            get { return _uk_abucontb_f23; }
            set
            {
                if (_uk_abucontb_f23 == value) return;
                _uk_abucontb_f23 = value;
                OnPropertyChanged("uk_abucontb_f23");
            }
        }
        public DateTime? uk_abucontb_f24
        {
            get { return _uk_abucontb_f24; }
            set
            {
                if (_uk_abucontb_f24 == value) return;
                _uk_abucontb_f24 = value;
                OnPropertyChanged("uk_abucontb_f24");
            }
        }
        public DateTime? uk_abucontb_f25
        {
            get { return _uk_abucontb_f25; }
            set
            {
                if (_uk_abucontb_f25 == value) return;
                _uk_abucontb_f25 = value;
                OnPropertyChanged("uk_abucontb_f25");
            }
        }
        public DateTime? uk_abucontb_f26
        {
            get { return _uk_abucontb_f26; }
            set
            {
                if (_uk_abucontb_f26 == value) return;
                _uk_abucontb_f26 = value;
                OnPropertyChanged("uk_abucontb_f26");
            }
        }
        public DateTime? uk_abucontb_f27
        {
            get { return _uk_abucontb_f27; }
            set
            {
                if (_uk_abucontb_f27 == value) return;
                _uk_abucontb_f27 = value;
                OnPropertyChanged("uk_abucontb_f27");
            }
        }
        public DateTime? uk_abucontb_f28
        {
            get { return _uk_abucontb_f28; }
            set
            {
                if (_uk_abucontb_f28 == value) return;
                _uk_abucontb_f28 = value;
                OnPropertyChanged("uk_abucontb_f28");
            }
        }
        /// <summary>
        /// The f3 suffix comes after f21 to f28 in this group. The code gives the suffixes no order
        /// beyond their names.
        /// </summary>
        public DateTime? uk_abucontb_f3 
        { 
            get { return _uk_abucontb_f3; } 
            set
            {
                if (_uk_abucontb_f3 == value) return;
                _uk_abucontb_f3 = value;
                OnPropertyChanged("uk_abucontb_f3");
            }
        }

        /// <summary>
        /// Like the begin side, each abu end date is stored and notified on its own, with no check
        /// against uk_abucontb_f1.
        /// </summary>
        public DateTime? uk_abuconte_f1
        {
            get { return _uk_abuconte_f1; }
            set
            {
                if (_uk_abuconte_f1 == value) return;
                _uk_abuconte_f1 = value;
                OnPropertyChanged("uk_abuconte_f1");
            }
        }
        public DateTime? uk_abuconte_f21
        {
            get { return _uk_abuconte_f21; }
            set
            {
                if (_uk_abuconte_f21 == value) return;
                _uk_abuconte_f21 = value;
                OnPropertyChanged("uk_abuconte_f21");
            }
        }
        public DateTime? uk_abuconte_f22
        {
            get { return _uk_abuconte_f22; }
            set
            {
                if (_uk_abuconte_f22 == value) return;
                _uk_abuconte_f22 = value;
                OnPropertyChanged("uk_abuconte_f22");
            }
        }
        public DateTime? uk_abuconte_f23
        {
            get { return _uk_abuconte_f23; }
            set
            {
                if (_uk_abuconte_f23 == value) return;
                _uk_abuconte_f23 = value;
                OnPropertyChanged("uk_abuconte_f23");
            }
        }
        public DateTime? uk_abuconte_f24
        {
            get { return _uk_abuconte_f24; }
            set
            {
                if (_uk_abuconte_f24 == value) return;
                _uk_abuconte_f24 = value;
                OnPropertyChanged("uk_abuconte_f24");
            }
        }
        public DateTime? uk_abuconte_f25
        {
            get { return _uk_abuconte_f25; }
            set
            {
                if (_uk_abuconte_f25 == value) return;
                _uk_abuconte_f25 = value;
                OnPropertyChanged("uk_abuconte_f25");
            }
        }
        public DateTime? uk_abuconte_f26
        {
            get { return _uk_abuconte_f26; }
            set
            {
                if (_uk_abuconte_f26 == value) return;
                _uk_abuconte_f26 = value;
                OnPropertyChanged("uk_abuconte_f26");
            }
        }
        public DateTime? uk_abuconte_f27
        {
            get { return _uk_abuconte_f27; }
            set
            {
                if (_uk_abuconte_f27 == value) return;
                _uk_abuconte_f27 = value;
                OnPropertyChanged("uk_abuconte_f27");
            }
        }
        public DateTime? uk_abuconte_f28
        {
            get { return _uk_abuconte_f28; }
            set
            {
                if (_uk_abuconte_f28 == value) return;
                _uk_abuconte_f28 = value;
                OnPropertyChanged("uk_abuconte_f28");
            }
        }
        /// <summary>
        /// This is the last of the abu end dates. It follows the same equality check, assignment
        /// and notification as the rest.
        /// </summary>
        public DateTime? uk_abuconte_f3 
        { 
            get { return _uk_abuconte_f3; } 
            set
            {
                if (_uk_abuconte_f3 == value) return;
                _uk_abuconte_f3 = value;
                OnPropertyChanged("uk_abuconte_f3");
            }
        }

        /// <summary>
        /// Byte comparison is by value. Assigning 1 while 1 is stored sends nothing, while going
        /// from 0 to 1 sends one "uk_continstroom_f1" notification.
        /// </summary>
        public byte uk_continstroom_f1
        {
            get { return _uk_continstroom_f1; }
            set
            {
                if (_uk_continstroom_f1 == value) return;
                _uk_continstroom_f1 = value;
                OnPropertyChanged("uk_continstroom_f1");
            }
        }
        public byte uk_continstroom_f21
        {
            get { return _uk_continstroom_f21; }
            set
            {
                if (_uk_continstroom_f21 == value) return;
                _uk_continstroom_f21 = value;
                OnPropertyChanged("uk_continstroom_f21");
            }
        }
        public byte uk_continstroom_f22
        {
            get { return _uk_continstroom_f22; }
            set
            {
                if (_uk_continstroom_f22 == value) return;
                _uk_continstroom_f22 = value;
                OnPropertyChanged("uk_continstroom_f22");
            }
        }

        /// <summary>
        /// This is the only flag tied to the abu dates. Its setter is independent of those dates,
        /// so setting it does not require any abu date to be filled.
        /// </summary>
        public byte uk_abucontinstroom_f1
        {
            get { return _uk_abucontinstroom_f1; }
            set
            {
                if (_uk_abucontinstroom_f1 == value) return;
                _uk_abucontinstroom_f1 = value;
                OnPropertyChanged("uk_abucontinstroom_f1");
            }
        }
        #endregion
    }

    /// <summary>
    /// A plain carrier of three values, with no change notification and no validation. A new
    /// instance has uk_id and dt_id at 0 and soort at null until they are assigned.
    /// </summary>
    public class UzkDagMarkerOverigModel
    {
        /// <summary>
        /// The int defaults to 0 when never set, so an unassigned instance cannot be told apart
        /// from one explicitly set to 0.
        /// </summary>
        public int uk_id { get; set; }      // 0 of 2e weektype
        public int dt_id { get; set; }      // de dag
        /// <summary>
        /// The string is stored exactly as given, including null or any other text. Nothing in this
        /// class limits it to the two values named in its comment.
        /// </summary>
        public string soort { get; set; }   // 'cw' of 'abu'

        public UzkDagMarkerOverigModel() { }
    }

}
