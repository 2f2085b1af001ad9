/*
 * Bindable row model for one ac_ record, plus a few joined text columns, capacity values and 21
 * numbered dag slots that each have an int value and an info string. Every property is backed by a
 * private field and follows one pattern. The setter compares the new value with the stored one and
 * returns early when they are equal; otherwise it stores the value and calls OnPropertyChanged,
 * inherited from ObservableObject, with the property's name as a string literal. Nothing links one
 * property to another, so setting one never changes or announces another. The class does no range
 * checks or validation of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class PlanbordAccomModel: ObservableObject
    {
        /// <summary>
        /// In the shown code these private fields are read and written only through their matching
        /// properties, so each setter is the single place where a change is detected and announced.
        /// </summary>
        private int _ac_id;
        
        private string _ac_naam;

        private string _ac_adres;

        private string _ac_postcode;

        private string _ac_plaats;

        private string _ac_gemeente;

        /// <summary>
        /// Backing field for ac_tarief, kept as decimal so amounts keep exact decimal digits
        /// instead of binary rounding.
        /// </summary>
        private decimal _ac_tarief;

        private string _slapend;

        private string _fi_naam;

        private string _el_naam;

        private string _wl_oms;

        private string _ac_verhuurder;

        private string _ac_contact;

        private string _ac_tel;

        private string _ac_fax;

        private string _at_oms;

        private string _ac_email;

        private string _ac_website;

        private string _an_code;

        private string _ac_code;

        /// <summary>
        /// Both int capacities default to 0 on a new object until a value is assigned.
        /// </summary>
        private int _ac_capaciteit;

        private int _ac_capaciteitmax;

        /// <summary>
        /// Text capacity kept apart from the two int capacities; no code here builds it from them.
        /// </summary>
        private string _capaciteit;

        /// <summary>
        /// First of 21 int slots, _dag01 to _dag21; each pairs by number with a _dagNNinfo string,
        /// but only by name, as no code ties them together.
        /// </summary>
        private int _dag01;

        private int _dag02;

        private int _dag03;

        private int _dag04;

        private int _dag05;

        private int _dag06;

        private int _dag07;

        private int _dag08;

        private int _dag09;

        private int _dag10;

        private int _dag11;

        private int _dag12;

        private int _dag13;

        private int _dag14;

        private int _dag15;

        private int _dag16;

        private int _dag17;

        private int _dag18;

        private int _dag19;

        private int _dag20;

        private int _dag21;

        /// <summary>
        /// Info strings default to null, not empty, on a new object.
        /// </summary>
        private string _dag01info;

        private string _dag02info;

        private string _dag03info;

        private string _dag04info;

        private string _dag05info;

        private string _dag06info;

        private string _dag07info;

        private string _dag08info;

        private string _dag09info;

        private string _dag10info;

        private string _dag11info;

        private string _dag12info;

        private string _dag13info;

        private string _dag14info;

        private string _dag15info;

        private string _dag16info;

        private string _dag17info;

        private string _dag18info;

        private string _dag19info;

        private string _dag20info;

        /// <summary>
        /// Last backing field; the model holds exactly 21 int slots and 21 info slots.
        /// </summary>
        private string _dag21info;

        /// <summary>
        /// Key marks ac_id as the entity key for DataAnnotations-aware consumers, and
        /// Editable(false) marks it not editable, yet the setter stays public and still raises a
        /// change for a new id.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ac_id {
            get { return _ac_id; }
            set
            {
                // Ints compare by value, so assigning the same id twice calls OnPropertyChanged
                // only the first time; on a new object, assigning 0 raises nothing because 0 is
                // already the default.
                if (_ac_id == value)
                {
                    return;
                }
                _ac_id = value;
                // The literal must match the property name exactly; a rename that misses it would
                // pass the old name.
                OnPropertyChanged("ac_id");
            }
        }
        public string ac_naam
        {
            get { return _ac_naam; }
            set
            {
                // Ordinal comparison is exact and case-sensitive: "Abc" over "abc" raises a
                // change, null over null does not, and "" over null does, because null and empty
                // differ.
                if (string.Equals(_ac_naam, value, StringComparison.Ordinal))
                {
                    return;
                }
                // The field is assigned before the call, so any code that reads ac_naam from
                // within OnPropertyChanged sees the new value.
                _ac_naam = value;
                OnPropertyChanged("ac_naam");
            }
        }
        public string ac_adres
        {
            get { return _ac_adres; }
            set
            {
                // No trimming happens before the check, so "x " and "x" count as different values
                // and switching between them is announced.
                if (string.Equals(_ac_adres, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_adres = value;
                OnPropertyChanged("ac_adres");
            }
        }
        public string ac_postcode
        {
            get { return _ac_postcode; }
            set
            {
                // Compared as typed: a value that differs only in spacing or letter case is stored
                // and announced, because nothing normalises it first.
                if (string.Equals(_ac_postcode, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_postcode = value;
                OnPropertyChanged("ac_postcode");
            }
        }
        public string ac_plaats
        {
            get { return _ac_plaats; }
            set
            {
                if (string.Equals(_ac_plaats, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_plaats = value;
                OnPropertyChanged("ac_plaats");
            }
        }
        public string ac_gemeente
        {
            get { return _ac_gemeente; }
            set
            {
                // Independent of ac_plaats; changing one leaves the other and its notification
                // untouched.
                if (string.Equals(_ac_gemeente, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_gemeente = value;
                OnPropertyChanged("ac_gemeente");
            }
        }
        public decimal ac_tarief
        {
            get { return _ac_tarief; }
            set
            {
                // decimal.Equals compares by value and ignores scale: setting 12.50m over 12.5m
                // returns early, so the stored value keeps scale 1 and no change is announced.
                if (decimal.Equals(_ac_tarief, value))
                {
                    return;
                }
                // Zero and negative amounts are stored as given; no range is enforced here.
                _ac_tarief = value;
                OnPropertyChanged("ac_tarief");
            }
        }
        /// <summary>
        /// slapend is a string, not a bool: any text is accepted and compared ordinally, so
        /// differently spelled values all count as changes.
        /// </summary>
        public string slapend
        {
            get { return _slapend; }
            set
            {
                if (string.Equals(_slapend, value, StringComparison.Ordinal))
                {
                    return;
                }
                _slapend = value;
                OnPropertyChanged("slapend");
            }
        }
        /// <summary>
        /// fi_naam, el_naam and wl_oms carry no ac_ prefix yet are stored and announced exactly
        /// like the ac_ columns; the class keeps no id linking them to anything.
        /// </summary>
        public string fi_naam
        {
            get { return _fi_naam; }
            set
            {
                if (string.Equals(_fi_naam, value, StringComparison.Ordinal))
                {
                    return;
                }
                _fi_naam = value;
                OnPropertyChanged("fi_naam");
            }
        }
        public string el_naam
        {
            get { return _el_naam; }
            set
            {
                if (string.Equals(_el_naam, value, StringComparison.Ordinal))
                {
                    return;
                }
                _el_naam = value;
                OnPropertyChanged("el_naam");
            }
        }
        public string wl_oms
        {
            get { return _wl_oms; }
            set
            {
                if (string.Equals(_wl_oms, value, StringComparison.Ordinal))
                {
                    return;
                }
                _wl_oms = value;
                OnPropertyChanged("wl_oms");
            }
        }
        /// <summary>
        /// From here to ac_website each string property is free text: any value, including null or
        /// whitespace, is stored, and only an ordinal difference triggers OnPropertyChanged.
        /// </summary>
        public string ac_verhuurder
        {
            get { return _ac_verhuurder; }
            set
            {
                if (string.Equals(_ac_verhuurder, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_verhuurder = value;
                OnPropertyChanged("ac_verhuurder");
            }
        }
        public string ac_contact
        {
            get { return _ac_contact; }
            set
            {
                if (string.Equals(_ac_contact, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_contact = value;
                OnPropertyChanged("ac_contact");
            }
        }
        /// <summary>
        /// Kept as text, so leading zeros and separators survive unchanged; no format check is
        /// done.
        /// </summary>
        public string ac_tel
        {
            get { return _ac_tel; }
            set
            {
                if (string.Equals(_ac_tel, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_tel = value;
                OnPropertyChanged("ac_tel");
            }
        }
        public string ac_fax
        {
            get { return _ac_fax; }
            set
            {
                if (string.Equals(_ac_fax, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_fax = value;
                OnPropertyChanged("ac_fax");
            }
        }
        /// <summary>
        /// Another joined text column without the ac_ prefix, handled with the same ordinal guard
        /// and its own literal name.
        /// </summary>
        public string at_oms
        {
            get { return _at_oms; }
            set
            {
                if (string.Equals(_at_oms, value, StringComparison.Ordinal))
                {
                    return;
                }
                _at_oms = value;
                OnPropertyChanged("at_oms");
            }
        }
        /// <summary>
        /// Accepted without format validation; the DataAnnotations attributes in this class appear
        /// only on ac_id.
        /// </summary>
        public string ac_email
        {
            get { return _ac_email; }
            set
            {
                if (string.Equals(_ac_email, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_email = value;
                OnPropertyChanged("ac_email");
            }
        }
        public string ac_website
        {
            get { return _ac_website; }
            set
            {
                if (string.Equals(_ac_website, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_website = value;
                OnPropertyChanged("ac_website");
            }
        }
        /// <summary>
        /// an_code and ac_code are separate fields with separate notifications; giving one the
        /// other's value raises a change only for the one that was set.
        /// </summary>
        public string an_code
        {
            get { return _an_code; }
            set
            {
                if (string.Equals(_an_code, value, StringComparison.Ordinal))
                {
                    return;
                }
                _an_code = value;
                OnPropertyChanged("an_code");
            }
        }
        public string ac_code
        {
            get { return _ac_code; }
            set
            {
                if (string.Equals(_ac_code, value, StringComparison.Ordinal))
                {
                    return;
                }
                _ac_code = value;
                OnPropertyChanged("ac_code");
            }
        }
        /// <summary>
        /// No check keeps ac_capaciteit at or below ac_capaciteitmax: setting 12 and then a max of
        /// 10 stores both and raises one change for each.
        /// </summary>
        public int ac_capaciteit
        {
            get { return _ac_capaciteit; }
            set
            {
                if (_ac_capaciteit == value)
                {
                    return;
                }
                _ac_capaciteit = value;
                OnPropertyChanged("ac_capaciteit");
            }
        }
        /// <summary>
        /// Lowering the max below the current ac_capaciteit is also accepted, so any max &gt;=
        /// capacity rule must be checked before setting.
        /// </summary>
        public int ac_capaciteitmax
        {
            get { return _ac_capaciteitmax; }
            set
            {
                if (_ac_capaciteitmax == value)
                {
                    return;
                }
                _ac_capaciteitmax = value;
                OnPropertyChanged("ac_capaciteitmax");
            }
        }
        /// <summary>
        /// Setting either int capacity does not rebuild or announce this string, so whoever fills
        /// it must keep it in step with ac_capaciteit and ac_capaciteitmax.
        /// </summary>
        public string capaciteit
        {
            get { return _capaciteit; }
            set
            {
                if (string.Equals(_capaciteit, value, StringComparison.Ordinal))
                {
                    return;
                }
                _capaciteit = value;
                OnPropertyChanged("capaciteit");
            }
        }
        /// <summary>
        /// First of 21 int slots. Each setter announces only its own name, so filling all 21 calls
        /// OnPropertyChanged once for each slot whose value actually differs.
        /// </summary>
        public int dag01
        {
            get { return _dag01; }
            set
            {
                // With the default of 0, assigning 3 raises "dag01" once; assigning 3 again raises
                // nothing, and assigning 0 to a fresh object raises nothing at all.
                if (_dag01 == value)
                {
                    return;
                }
                _dag01 = value;
                // Each slot names itself in its literal, so copying a block to add or change a
                // slot means updating both the field and the literal, or the wrong slot is
                // announced.
                OnPropertyChanged("dag01");
            }
        }
        public int dag02
        {
            get { return _dag02; }
            set
            {
                if (_dag02 == value)
                {
                    return;
                }
                _dag02 = value;
                OnPropertyChanged("dag02");
            }
        }
        public int dag03
        {
            get { return _dag03; }
            set
            {
                if (_dag03 == value)
                {
                    return;
                }
                _dag03 = value;
                OnPropertyChanged("dag03");
            }
        }
        public int dag04
        {
            get { return _dag04; }
            set
            {
                if (_dag04 == value)
                {
                    return;
                }
                _dag04 = value;
                OnPropertyChanged("dag04");
            }
        }
        public int dag05
        {
            get { return _dag05; }
            set
            {
                if (_dag05 == value)
                {
                    return;
                }
                _dag05 = value;
                OnPropertyChanged("dag05");
            }
        }
        /// <summary>
        /// Slot values have no range: negative numbers are stored and announced like any other
        /// change.
        /// </summary>
        public int dag06
        {
            get { return _dag06; }
            set
            {
                if (_dag06 == value)
                {
                    return;
                }
                _dag06 = value;
                OnPropertyChanged("dag06");
            }
        }
        /// <summary>
        /// The class offers no indexer or collection over the slots, so reaching slot n by number
        /// means choosing among dag01 to dag21 by name.
        /// </summary>
        public int dag07
        {
            get { return _dag07; }
            set
            {
                if (_dag07 == value)
                {
                    return;
                }
                _dag07 = value;
                OnPropertyChanged("dag07");
            }
        }
        public int dag08
        {
            get { return _dag08; }
            set
            {
                if (_dag08 == value)
                {
                    return;
                }
                _dag08 = value;
                OnPropertyChanged("dag08");
            }
        }
        public int dag09
        {
            get { return _dag09; }
            set
            {
                if (_dag09 == value)
                {
                    return;
                }
                _dag09 = value;
                OnPropertyChanged("dag09");
            }
        }
        /// <summary>
        /// Two-digit numbering keeps the names in order: because dag01 to dag09 are zero-padded,
        /// ordinal sorting of the names puts dag10 after dag09 rather than after dag01.
        /// </summary>
        public int dag10
        {
            get { return _dag10; }
            set
            {
                if (_dag10 == value)
                {
                    return;
                }
                _dag10 = value;
                OnPropertyChanged("dag10");
            }
        }
        public int dag11
        {
            get { return _dag11; }
            set
            {
                if (_dag11 == value)
                {
                    return;
                }
                _dag11 = value;
                OnPropertyChanged("dag11");
            }
        }
        public int dag12
        {
            get { return _dag12; }
            set
            {
                if (_dag12 == value)
                {
                    return;
                }
                _dag12 = value;
                OnPropertyChanged("dag12");
            }
        }
        public int dag13
        {
            get { return _dag13; }
            set
            {
                if (_dag13 == value)
                {
                    return;
                }
                _dag13 = value;
                OnPropertyChanged("dag13");
            }
        }
        public int dag14
        {
            get { return _dag14; }
            set
            {
                if (_dag14 == value)
                {
                    return;
                }
                _dag14 = value;
                OnPropertyChanged("dag14");
            }
        }
        public int dag15
        {
            get { return _dag15; }
            set
            {
                if (_dag15 == value)
                {
                    return;
                }
                _dag15 = value;
                OnPropertyChanged("dag15");
            }
        }
        public int dag16
        {
            get { return _dag16; }
            set
            {
                if (_dag16 == value)
                {
                    return;
                }
                _dag16 = value;
                OnPropertyChanged("dag16");
            }
        }
        public int dag17
        {
            get { return _dag17; }
            set
            {
                if (_dag17 == value)
                {
                    return;
                }
                _dag17 = value;
                OnPropertyChanged("dag17");
            }
        }
        public int dag18
        {
            get { return _dag18; }
            set
            {
                if (_dag18 == value)
                {
                    return;
                }
                _dag18 = value;
                OnPropertyChanged("dag18");
            }
        }
        public int dag19
        {
            get { return _dag19; }
            set
            {
                if (_dag19 == value)
                {
                    return;
                }
                _dag19 = value;
                OnPropertyChanged("dag19");
            }
        }
        public int dag20
        {
            get { return _dag20; }
            set
            {
                if (_dag20 == value)
                {
                    return;
                }
                _dag20 = value;
                OnPropertyChanged("dag20");
            }
        }
        /// <summary>
        /// Last int slot; with no dag22, a value for a position beyond 21 has no place in this
        /// model.
        /// </summary>
        public int dag21
        {
            get { return _dag21; }
            set
            {
                if (_dag21 == value)
                {
                    return;
                }
                _dag21 = value;
                OnPropertyChanged("dag21");
            }
        }
        /// <summary>
        /// Info text for slot 01, independent of dag01: changing the int leaves this string and its
        /// notification untouched, and the reverse.
        /// </summary>
        public string dag01info
        {
            get { return _dag01info; }
            set
            {
                // Starts null, so on a fresh object assigning "" raises a change while assigning
                // null raises nothing.
                if (string.Equals(_dag01info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag01info = value;
                OnPropertyChanged("dag01info");
            }
        }
        public string dag02info
        {
            get { return _dag02info; }
            set
            {
                if (string.Equals(_dag02info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag02info = value;
                OnPropertyChanged("dag02info");
            }
        }
        public string dag03info
        {
            get { return _dag03info; }
            set
            {
                if (string.Equals(_dag03info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag03info = value;
                OnPropertyChanged("dag03info");
            }
        }
        public string dag04info
        {
            get { return _dag04info; }
            set
            {
                if (string.Equals(_dag04info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag04info = value;
                OnPropertyChanged("dag04info");
            }
        }
        public string dag05info
        {
            get { return _dag05info; }
            set
            {
                if (string.Equals(_dag05info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag05info = value;
                OnPropertyChanged("dag05info");
            }
        }
        public string dag06info
        {
            get { return _dag06info; }
            set
            {
                if (string.Equals(_dag06info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag06info = value;
                OnPropertyChanged("dag06info");
            }
        }
        public string dag07info
        {
            get { return _dag07info; }
            set
            {
                if (string.Equals(_dag07info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag07info = value;
                OnPropertyChanged("dag07info");
            }
        }
        public string dag08info
        {
            get { return _dag08info; }
            set
            {
                if (string.Equals(_dag08info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag08info = value;
                OnPropertyChanged("dag08info");
            }
        }
        public string dag09info
        {
            get { return _dag09info; }
            set
            {
                if (string.Equals(_dag09info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag09info = value;
                OnPropertyChanged("dag09info");
            }
        }
        public string dag10info
        {
            get { return _dag10info; }
            set
            {
                if (string.Equals(_dag10info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag10info = value;
                OnPropertyChanged("dag10info");
            }
        }
        public string dag11info
        {
            get { return _dag11info; }
            set
            {
                if (string.Equals(_dag11info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag11info = value;
                OnPropertyChanged("dag11info");
            }
        }
        public string dag12info
        {
            get { return _dag12info; }
            set
            {
                if (string.Equals(_dag12info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag12info = value;
                OnPropertyChanged("dag12info");
            }
        }
        public string dag13info
        {
            get { return _dag13info; }
            set
            {
                if (string.Equals(_dag13info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag13info = value;
                OnPropertyChanged("dag13info");
            }
        }
        public string dag14info
        {
            get { return _dag14info; }
            set
            {
                if (string.Equals(_dag14info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag14info = value;
                OnPropertyChanged("dag14info");
            }
        }
        /// <summary>
        /// Info slots mirror the int slots one to one by number, so adding a slot means adding a
        /// field, an int property and an info property together to keep the pairs aligned.
        /// </summary>
        public string dag15info
        {
            get { return _dag15info; }
            set
            {
                if (string.Equals(_dag15info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag15info = value;
                OnPropertyChanged("dag15info");
            }
        }
        public string dag16info
        {
            get { return _dag16info; }
            set
            {
                if (string.Equals(_dag16info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag16info = value;
                OnPropertyChanged("dag16info");
            }
        }
        public string dag17info
        {
            get { return _dag17info; }
            set
            {
                if (string.Equals(_dag17info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag17info = value;
                OnPropertyChanged("dag17info");
            }
        }
        public string dag18info
        {
            get { return _dag18info; }
            set
            {
                if (string.Equals(_dag18info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag18info = value;
                OnPropertyChanged("dag18info");
            }
        }
        public string dag19info
        {
            get { return _dag19info; }
            set
            {
                if (string.Equals(_dag19info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag19info = value;
                OnPropertyChanged("dag19info");
            }
        }
        public string dag20info
        {
            get { return _dag20info; }
            set
            {
                if (string.Equals(_dag20info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag20info = value;
                OnPropertyChanged("dag20info");
            }
        }
        /// <summary>
        /// Last info slot, closing the set of 21 int and info pairs.
        /// </summary>
        public string dag21info
        {
            get { return _dag21info; }
            set
            {
                if (string.Equals(_dag21info, value, StringComparison.Ordinal))
                {
                    return;
                }
                _dag21info = value;
                OnPropertyChanged("dag21info");
            }
        }
    }
}
