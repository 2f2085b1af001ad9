/*
 * Bindable layout record whose setters raise PropertyChanged only on a real change. The id and the
 * collapsed flag compare with !=, and the name compares ordinally, so a change in letter case
 * counts as a change. PocoFact.Create copies all three values into a BaseLayout entity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
    public class BaseLayoutModel : ObservableObject
    {

        /// <summary>
        /// The name starts empty rather than null; the id stays 0 and collapsed stays false until
        /// assigned.
        /// </summary>
        public BaseLayoutModel()
        {
            this.bl_naam = "";
        }


        /// <summary>
        /// The key and read-only marks are data annotations for tools that read them; the setter
        /// still accepts and announces any new value.
        /// </summary>
        [Key]
        [Editable(false)]
        public int bl_id
        {
            get
            {
                return _bl_id;
            }
            set
            {
                if (_bl_id != value)
                {
                    _bl_id = value;
                    this.OnPropertyChanged("bl_id");
                }
            }                 
        }
        private int _bl_id;



        [StringLength(50)]
        public string bl_naam
        {
            get
            {
                return _bl_naam;
            }
            set
            {
                if (String.Compare(_bl_naam, value, System.StringComparison.Ordinal ) != 0 )
                {
                    _bl_naam = value;
                    this.OnPropertyChanged("bl_naam");
                }
            }                 
        }
        private string _bl_naam;

        public bool bl_collapsed
        {
            get
            {
                return _bl_collapsed;
            }
            set
            {
                if (_bl_collapsed != value)
                {
                    _bl_collapsed = value;
                    this.OnPropertyChanged("bl_collapsed");
                }
            }                 
        }
        private bool _bl_collapsed;
    }
}
