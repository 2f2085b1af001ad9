/*
 * Bindable record for one layout row, filled by the repository's base select. It holds the stored
 * layout columns and some read-only extras marked Editable(false): the image size, the base
 * layout's collapsed flag and the group name. It also exposes flags and text derived from the type
 * id, the single-document flag and the source file name. Setters that feed a derived value also
 * raise notices for that value, so a bound view refreshes both.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
    public class LayoutModel: ObservableObject
    {
        int _la_id;
        [Key, Editable(false)]
        public int la_id
        {
            get { return _la_id; }
            set
            {
                if (_la_id == value) { return; }
                _la_id = value;
                OnPropertyChanged("la_id");
            }
        }
       
        int _la_bl_id;
        public int la_bl_id
        {
            get { return _la_bl_id; }
            set
            {
                if (_la_bl_id == value) { return; }
                _la_bl_id = value;
                OnPropertyChanged("la_bl_id");
            }
        }

        string _la_naam;
        [StringLength(50)]
        public string la_naam
        {
            get { return _la_naam; }
            set
            {
                if (object.Equals(_la_naam, value)) { return; }
                _la_naam = value;
                OnPropertyChanged("la_naam");
            }
        }
        int _la_system;
        public int la_system
        {
            get { return _la_system; }
            set
            {
                if (_la_system == value) { return; }
                _la_system = value;
                OnPropertyChanged("la_system");
            }
        }


        DateTime _la_changed;
        public DateTime la_changed
        {
            get { return _la_changed; }
            set
            {
                // object.Equals boxes both DateTime values and compares them by value, so setting
                // the same moment raises no notice.
                if (object.Equals(_la_changed, value)) { return; }
                _la_changed = value;
                OnPropertyChanged("la_changed");
            }
        }

        int _la_lt_id;
        public int la_lt_id
        {
            get { return _la_lt_id; }
            set
            {
                if (_la_lt_id == value) { return; }
                _la_lt_id = value;
                // IsWord, IsExcel and IsReport are computed from this id, so each of them is
                // notified here as well.
                OnPropertyChanged("IsWord");
                OnPropertyChanged("IsExcel");
                OnPropertyChanged("IsReport");
                OnPropertyChanged("la_lt_id");
            }
        }

        int? _la_lg_id;
        public int? la_lg_id
        {
            get { return _la_lg_id; }
            set
            {
                // Nullable because a layout may have no group; the repository loads it through a
                // left join on the group table.
                if (object.Equals(_la_lg_id, value)) { return; }
                _la_lg_id = value;
                OnPropertyChanged("la_lg_id");
            }
        }

        bool _la_label;
        public bool la_label
        {
            get { return _la_label; }
            set
            {
                if (_la_label == value) { return; }
                _la_label = value;
                OnPropertyChanged("la_label");
            }
        }

        bool _la_singledocument;
        public bool la_singledocument
        {
            get { return _la_singledocument; }
            set
            {
                if (_la_singledocument == value) { return; }
                _la_singledocument = value;
                // opties is computed from this flag, so it is notified too.
                OnPropertyChanged("opties");
                OnPropertyChanged("la_singledocument");
            }
        }

        byte[] _la_image;
        public byte[] la_image
        {
            get { return _la_image; }
            set
            {
                // object.Equals on arrays compares references, so assigning a new array with the
                // same bytes still raises a notice.
                if (object.Equals(_la_image, value)) { return; }
                _la_image = value;
                OnPropertyChanged("la_image");
            }
        }

        string _la_sourcefilename;

        [StringLength(50)]
        public string la_sourcefilename
        {
            get { return _la_sourcefilename; }
            set
            {
                if (object.Equals(_la_sourcefilename, value)) { return; }
                _la_sourcefilename = value;
                // IsDocx and IsDocm are read from the end of this name, so both are notified when
                // it changes.
                OnPropertyChanged("IsDocx");
                OnPropertyChanged("IsDocm");
                OnPropertyChanged("la_sourcefilename");
            }
        }

        /// <summary>
        /// Filled by the repository from the stored image's byte length, or 0 when there is no
        /// image, so lists can show a size without loading the image.
        /// </summary>
        int _imagesize;
        [Editable(false)]
        public int imagesize
        {
            get { return _imagesize; }
            set
            {
                if (_imagesize == value) { return; }
                _imagesize = value;
                OnPropertyChanged("imagesize");
            }
        }

        /// <summary>
        /// Comes from the joined base layout row.
        /// </summary>
        bool _bl_collapsed;
        [Editable(false)]
        public bool bl_collapsed
        {
            get { return _bl_collapsed; }
            set
            {
                if (_bl_collapsed == value) { return; }
                _bl_collapsed = value;
                OnPropertyChanged("bl_collapsed");
            }
        }

        /// <summary>
        /// Comes from the joined group row.
        /// </summary>
        string _lg_naam;
        [Editable(false)]
        [StringLength(50)]
        public string lg_naam
        {
            get { return _lg_naam; }
            set
            {
                if (object.Equals(_lg_naam, value)) { return; }
                _lg_naam = value;
                OnPropertyChanged("lg_naam");
            }
        }

        /// <summary>
        /// Type ids map as 1 report, 2 Word and 3 Excel; any other id makes all three flags false.
        /// </summary>
        [Editable(false)]
        public bool IsWord { get { return la_lt_id == 2; } }
        [Editable(false)]
        public bool IsExcel { get { return la_lt_id == 3; } }
        [Editable(false)]
        public bool IsReport { get { return la_lt_id == 1; } }

        [Editable(false)]
        public string opties
        {
            // Returns "EV" when the layout is a single document and an empty string otherwise.
            get { return la_singledocument ? "EV" : ""; }
        }

        /// <summary>
        /// Checks only the end of the name and ignores case. For example, "brief.DOCX" gives true,
        /// and the empty name set by the constructor gives false.
        /// </summary>
        [Editable(false)]
        public bool IsDocx { get { return la_sourcefilename.EndsWith("docx", StringComparison.CurrentCultureIgnoreCase); } }

        [Editable(false)]
        public bool IsDocm { get { return la_sourcefilename.EndsWith("docm", StringComparison.CurrentCultureIgnoreCase); } }


        public LayoutModel()
        {
            la_naam = "";
            la_sourcefilename = "";
            lg_naam = "";
            // A new layout gets the current local time as its change time. The three string fields
            // start empty, not null.
            la_changed = DateTime.Now;
        }

    }
}
