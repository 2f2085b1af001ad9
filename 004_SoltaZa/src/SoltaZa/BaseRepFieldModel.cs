/*
 * Bindable model of one field definition: names, a code, widths, screen and Excel flags, captions,
 * a source field name, a type text, alignment, screen and Excel format strings, a reuse flag, and
 * a custom type and labels. Every setter follows one pattern. It compares with the stored value
 * and raises PropertyChanged through ObservableObject only when the value differs, using != for
 * ints and bools and an ordinal comparison for strings. The StringLength attributes set limits for
 * annotation-based validation, but the setters themselves accept any length. A new property
 * reaches the BaseRepField entity only if PocoFact.Create copies it too.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
    public class BaseRepFieldModel : ObservableObject
    {

        /// <summary>
        /// Ten string properties are emptied through their setters; no handler can be subscribed
        /// yet, so nothing is notified. bf_customType, bf_customLabel and bf_customLabel2 are left
        /// null, while ints start at 0 and bools at false.
        /// </summary>
        public BaseRepFieldModel()
        {
            this.bf_naam = "";
            this.bf_naam2 = "";
            this.bf_code = "";
            this.bf_caption = "";
            this.bf_caption2 = "";
            this.bf_fieldname = "";
            this.bf_fieldtype = "";
            this.bf_align = "";
            this.bf_formatscreen = "";
            this.bf_formatexcel = "";
        }


        /// <summary>
        /// Marked as key and not editable for annotation-aware tools; the setter still accepts any
        /// value and notifies like the others.
        /// </summary>
        [Key]
        [Editable(false)]
        public int bf_id
        {
            get
            {
                return _bf_id;
            }
            set
            {
                if (_bf_id != value)
                {
                    _bf_id = value;
                    this.OnPropertyChanged("bf_id");
                }
            }                 
        }
        private int _bf_id;

        /// <summary>
        /// Plain integer with no annotation; assigning the value it already holds raises no event
        /// because of the != test.
        /// </summary>
        public int bf_br_id
        {
            get
            {
                return _bf_br_id;
            }
            set
            {
                if (_bf_br_id != value)
                {
                    _bf_br_id = value;
                    this.OnPropertyChanged("bf_br_id");
                }
            }                 
        }
        private int _bf_br_id;


        /// <summary>
        /// Ordinal test: changing "abc" to "ABC" notifies, while assigning "abc" again does not.
        /// Text over 50 characters is stored as given.
        /// </summary>
        [StringLength(50)]
        public string bf_naam
        {
            get
            {
                return _bf_naam;
            }
            set
            {
                if (String.Compare(_bf_naam, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_naam = value;
                    this.OnPropertyChanged("bf_naam");
                }
            }                 
        }
        private string _bf_naam;


        /// <summary>
        /// Independent of bf_naam, with the same 50-character annotation and ordinal change test.
        /// </summary>
        [StringLength(50)]
        public string bf_naam2
        {
            get
            {
                return _bf_naam2;
            }
            set
            {
                if (String.Compare(_bf_naam2, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_naam2 = value;
                    this.OnPropertyChanged("bf_naam2");
                }
            }                 
        }
        private string _bf_naam2;


        /// <summary>
        /// Annotated to 40 characters, shorter than the names and captions.
        /// </summary>
        [StringLength(40)]
        public string bf_code
        {
            get
            {
                return _bf_code;
            }
            set
            {
                if (String.Compare(_bf_code, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_code = value;
                    this.OnPropertyChanged("bf_code");
                }
            }                 
        }
        private string _bf_code;

        /// <summary>
        /// Separate from bf_widthexcel; changing one never touches or notifies for the other.
        /// </summary>
        public int bf_width
        {
            get
            {
                return _bf_width;
            }
            set
            {
                if (_bf_width != value)
                {
                    _bf_width = value;
                    this.OnPropertyChanged("bf_width");
                }
            }                 
        }
        private int _bf_width;

        /// <summary>
        /// bf_screen and bf_excel are two independent flags; both may be true, or both false.
        /// </summary>
        public bool bf_screen
        {
            get
            {
                return _bf_screen;
            }
            set
            {
                if (_bf_screen != value)
                {
                    _bf_screen = value;
                    this.OnPropertyChanged("bf_screen");
                }
            }                 
        }
        private bool _bf_screen;

        public bool bf_excel
        {
            get
            {
                return _bf_excel;
            }
            set
            {
                if (_bf_excel != value)
                {
                    _bf_excel = value;
                    this.OnPropertyChanged("bf_excel");
                }
            }                 
        }
        private bool _bf_excel;


        /// <summary>
        /// Annotated to 50 characters, like bf_caption2 below; each caption notifies under its own
        /// name.
        /// </summary>
        [StringLength(50)]
        public string bf_caption
        {
            get
            {
                return _bf_caption;
            }
            set
            {
                if (String.Compare(_bf_caption, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_caption = value;
                    this.OnPropertyChanged("bf_caption");
                }
            }                 
        }
        private string _bf_caption;


        [StringLength(50)]
        public string bf_caption2
        {
            get
            {
                return _bf_caption2;
            }
            set
            {
                if (String.Compare(_bf_caption2, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_caption2 = value;
                    this.OnPropertyChanged("bf_caption2");
                }
            }                 
        }
        private string _bf_caption2;


        /// <summary>
        /// Limited by annotation to 40 characters and stored exactly as given, with no check that a
        /// field of that name exists.
        /// </summary>
        [StringLength(40)]
        public string bf_fieldname
        {
            get
            {
                return _bf_fieldname;
            }
            set
            {
                if (String.Compare(_bf_fieldname, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_fieldname = value;
                    this.OnPropertyChanged("bf_fieldname");
                }
            }                 
        }
        private string _bf_fieldname;

        /// <summary>
        /// Starts false; the setter raises PropertyChanged only when the flag is flipped.
        /// </summary>
        public bool bf_allowfilter
        {
            get
            {
                return _bf_allowfilter;
            }
            set
            {
                if (_bf_allowfilter != value)
                {
                    _bf_allowfilter = value;
                    this.OnPropertyChanged("bf_allowfilter");
                }
            }                 
        }
        private bool _bf_allowfilter;


        /// <summary>
        /// Holds the type as text limited to 15 characters, starting as an empty string rather than
        /// null.
        /// </summary>
        [StringLength(15)]
        public string bf_fieldtype
        {
            get
            {
                return _bf_fieldtype;
            }
            set
            {
                if (String.Compare(_bf_fieldtype, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_fieldtype = value;
                    this.OnPropertyChanged("bf_fieldtype");
                }
            }                 
        }
        private string _bf_fieldtype;


        /// <summary>
        /// Annotated to a single character; the empty string from the constructor fits that limit.
        /// </summary>
        [StringLength(1)]
        public string bf_align
        {
            get
            {
                return _bf_align;
            }
            set
            {
                if (String.Compare(_bf_align, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_align = value;
                    this.OnPropertyChanged("bf_align");
                }
            }                 
        }
        private string _bf_align;


        /// <summary>
        /// The screen and Excel format strings are kept apart, each annotated to 30 characters.
        /// </summary>
        [StringLength(30)]
        public string bf_formatscreen
        {
            get
            {
                return _bf_formatscreen;
            }
            set
            {
                if (String.Compare(_bf_formatscreen, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_formatscreen = value;
                    this.OnPropertyChanged("bf_formatscreen");
                }
            }                 
        }
        private string _bf_formatscreen;


        [StringLength(30)]
        public string bf_formatexcel
        {
            get
            {
                return _bf_formatexcel;
            }
            set
            {
                if (String.Compare(_bf_formatexcel, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bf_formatexcel = value;
                    this.OnPropertyChanged("bf_formatexcel");
                }
            }                 
        }
        private string _bf_formatexcel;

        /// <summary>
        /// An int like bf_width, so no unit or range is checked here; negative values are accepted.
        /// </summary>
        public int bf_widthexcel
        {
            get
            {
                return _bf_widthexcel;
            }
            set
            {
                if (_bf_widthexcel != value)
                {
                    _bf_widthexcel = value;
                    this.OnPropertyChanged("bf_widthexcel");
                }
            }                 
        }
        private int _bf_widthexcel;

        public bool bf_reuse
        {
            get
            {
                return _bf_reuse;
            }
            set
            {
                if (_bf_reuse != value)
                {
                    _bf_reuse = value;
                    this.OnPropertyChanged("bf_reuse");
                }
            }                 
        }
        private bool _bf_reuse;
    
        [StringLength(50)]
        public string bf_customType
        {
            get
            {
                return _bf_customType;
            }
            set
            {
                // _bf_customType starts as null, so even the first assignment of "" counts as a
                // change. String.Compare puts null before any string, and only null to null gives
                // 0.
                if (String.Compare(_bf_customType, value, System.StringComparison.Ordinal) != 0)
                {
                    _bf_customType = value;
                    this.OnPropertyChanged("bf_customType");
                }
            }
        }
        private string _bf_customType;

        /// <summary>
        /// Annotated to 30 characters, fewer than bf_customType's 50; bf_customLabel2 shares the
        /// same limit.
        /// </summary>
        [StringLength(30)]
        public string bf_customLabel
        {
            get
            {
                return _bf_customLabel;
            }
            set
            {
                if (String.Compare(_bf_customLabel, value, System.StringComparison.Ordinal) != 0)
                {
                    _bf_customLabel = value;
                    this.OnPropertyChanged("bf_customLabel");
                }
            }
        }
        private string _bf_customLabel;

        [StringLength(30)]
        public string bf_customLabel2
        {
            get
            {
                return _bf_customLabel2;
            }
            set
            {
                if (String.Compare(_bf_customLabel2, value, System.StringComparison.Ordinal) != 0)
                {
                    _bf_customLabel2 = value;
                    this.OnPropertyChanged("bf_customLabel2");
                }
            }
        }
        private string _bf_customLabel2;
    }
}
