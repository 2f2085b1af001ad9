/*
 * Packs four day flags into a four-character string and back again. The string constructor reads
 * one character per flag, and ValueString writes the flags out in the same order.
 */
using System.Text;
using SoltaZa;

namespace RegelneefShared
{
    public class DagInfoUzk
    {
        public bool IsGepland { get; set; }
        public bool IsOokEldersGepland { get; set; }
        public bool IsAbsent { get; set; }
        public bool IsBuitenPlaatsing { get; set; }

        public DagInfoUzk()
        {

        }
        
        /// <summary>
        /// Input that IsNullOrWhiteSpace accepts becomes "0000", which leaves all flags false.
        /// Otherwise only "1" counts as true, so "1010" sets IsGepland and IsAbsent; a string
        /// shorter than four characters makes Substring throw.
        /// </summary>
        public DagInfoUzk(string dagInfoString)
        {
            if(dagInfoString.IsNullOrWhiteSpace())
            {
                dagInfoString = "0000";
            }

            this.IsGepland = dagInfoString.Substring(0, 1) == "1";
            this.IsOokEldersGepland = dagInfoString.Substring(1, 1) == "1";
            this.IsAbsent = dagInfoString.Substring(2, 1) == "1";
            this.IsBuitenPlaatsing = dagInfoString.Substring(3, 1) == "1";
        }

        public string ValueString
        {
            get
            {
                var result = new StringBuilder();
                result.Append(IsGepland.ToBit().ToString());
                result.Append(IsOokEldersGepland.ToBit().ToString());
                result.Append(IsAbsent.ToBit().ToString());
                result.Append(IsBuitenPlaatsing.ToBit().ToString());
                return result.ToString();
            }
        }
        
    }
}
