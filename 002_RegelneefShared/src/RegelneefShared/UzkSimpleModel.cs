/*
 * A carrier whose constructor sets all seven strings to "". Its one computed property, naaminit,
 * builds a display string from three of them on every read.
 */
using SoltaZa;
using System;
using System.Text;

namespace RegelneefShared
{
    public class UzkSimpleModel
    {
        public UzkSimpleModel()
        {
            uk_persnr = "";
            uk_sofinr = "";
            uk_naam = "";
            uk_init = "";
            uk_tussen = "";
            uk_voornaam = "";
            uk_map = "";
        }

        public int uk_id { get; set; }
        public string uk_persnr { get; set; }
        public string uk_sofinr { get; set; }
        public string uk_naam { get; set; }
        public string uk_init { get; set; }
        public string uk_tussen { get; set; }
        public string uk_voornaam { get; set; }
        public string uk_map { get; set; }
        public int uk_fo_id { get; set; }
        public DateTime? uk_geboorte { get; set; }

        /// <summary>
        /// The getter starts from uk_naam, then appends ", " plus uk_init and then " " plus
        /// uk_tussen, each only when that value is not null or whitespace. For example, "Berg",
        /// "A." and "van den" give "Berg, A. van den", and a blank uk_init gives "Berg van den".
        /// Nothing is cached, so any edit shows up on the next read.
        /// </summary>
        public string naaminit 
        { 
            get {
                StringBuilder b = new StringBuilder();
                b.Append(uk_naam);
                if (!string.IsNullOrWhiteSpace(uk_init))
                {
                    b.Append(", ");
                    b.Append(uk_init);
                }
                if (!string.IsNullOrWhiteSpace(uk_tussen))
                {
                    b.Append(" ");
                    b.Append(uk_tussen);
                }
                return b.ToString();
            }
        }
    }
}
