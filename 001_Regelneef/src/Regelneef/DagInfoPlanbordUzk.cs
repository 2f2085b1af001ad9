/*
 * Packs a day's planning-board status into a fixed-width digit string and exposes its fields as
 * typed properties. The constructor slices the string by position into fields; each setter, when
 * the value changes, splices its new text into the same positions through setValue, so ValueString
 * reflects the current properties in the same layout.
 */
using System.Collections.Generic;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class DagInfoPlanbordUzk
    {
        private string dagInfoString = "";
        private bool uzkMarker = false;
        private bool isAanvraag = false;
        private int underBooked = 0;
        private int overBooked = 0;
        private int aantalNodig = 0;
        private int aantalGeplaatst = 0;
        private int aantalAbsent = 0;

        public DagInfoPlanbordUzk(string dagInfoString)
        {
            // An empty or null input becomes fourteen zeros. Any other input must be at least
            // thirteen characters long, or the last Substring throws.
            if (dagInfoString.IsNullOrEmpty()) dagInfoString = "00000000000000";

            this.dagInfoString = dagInfoString;

            // Layout: position 0 marker, 1 overbooked, 2 underbooked, 3-5 needed, 6-8 placed, 9
            // request flag, 10-12 absent. For example "01200500301000" slices into "0", "1", "2",
            // "005", "003", "0" and "010".
            this.uzkMarker = (dagInfoString.Substring(0, 1) == "1");

            this.overBooked = dagInfoString.Substring(1, 1).ConvertToInt32();
            this.underBooked = dagInfoString.Substring(2, 1).ConvertToInt32();
            this.aantalNodig = dagInfoString.Substring(3, 3).ConvertToInt32();
            this.aantalGeplaatst = dagInfoString.Substring(6, 3).ConvertToInt32();

            this.isAanvraag = (dagInfoString.Substring(9, 1) == "1");
            
            this.aantalAbsent = dagInfoString.Substring(10, 3).ConvertToInt32();
        }

        public string ValueString { get { return this.dagInfoString; } }

        /// <summary>
        /// Replaces lengte characters at position with newValue. The layout holds only if newValue
        /// has exactly lengte characters, so OverBooked must stay 0-9 and the three-digit fields
        /// 0-999; a value such as 1000 or a negative number would shift every later position.
        /// </summary>
        private void setValue(int position, int lengte, string newValue)
        {
            this.dagInfoString = this.dagInfoString.Remove(position, lengte).Insert(position, newValue);
        }

        public bool UzkMarker { get { return this.uzkMarker; }
                                set { if (this.uzkMarker != value)
                                        {
                                            this.setValue(0, 1, value.BoolToBit().ToString());
                                            uzkMarker = value;
                                        }
                              }
        }

        public int OverBooked
        {
            get { return this.overBooked; }
            set
            {
                // Equal values skip the splice, so assigning the current value leaves the string
                // untouched.
                if (this.overBooked != value)
                {
                    this.setValue(1, 1, value.ToString());
                    overBooked = value;
                }
            }
        }

        public int AantalNodig
        {
            get { return this.aantalNodig; }
            set
            {
                if (this.aantalNodig != value)
                {
                    // Zero-padded to three digits: setting 7 writes "007" into positions 3-5.
                    this.setValue(3, 3, value.ToString("d3"));
                    aantalNodig = value;
                }
            }
        }
        public int AantalGeplaatst
        {
            get { return this.aantalGeplaatst; }
            set
            {
                if (this.aantalGeplaatst != value)
                {
                    this.setValue(6, 3, value.ToString("d3"));
                    aantalGeplaatst = value;
                }
            }
        }

        public bool IsAanvraag
        {
            get { return this.isAanvraag; }
            set
            {
                if (this.isAanvraag != value)
                {
                    this.setValue(9, 1, value.BoolToBit().ToString());
                    isAanvraag = value;
                }
            }
        }

        public int AantalAbsent { get { return this.aantalAbsent; }
                                set { if (this.aantalAbsent != value)
                                        {
                                            this.setValue(10, 3, value.ToString("d3"));
                                            aantalAbsent = value;
                                        }
                              }
        }
    }
}
