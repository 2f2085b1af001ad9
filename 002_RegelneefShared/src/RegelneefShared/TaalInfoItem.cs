/*
 * Holds one language entry: an id, a description and two flags, Woord and Geschrift. TaalInfo
 * reads the flags to build its display text, and ImportItems copies all four values field by
 * field.
 */
namespace RegelneefShared
{
    public class TaalInfoItem
    {
        private int ta_id;
        private string ta_oms;
        private bool woord;
        private bool geschrift;

        public int Ta_id
        {
            get { return ta_id; }
            set { ta_id = value; }
        }

        public string Ta_oms
        {
            get { return ta_oms; }
            set { ta_oms = value; }
        }

        public bool Woord
        {
            get { return woord; }
            set { woord = value; }
        }

        public bool Geschrift
        {
            get { return geschrift; }
            set { geschrift = value; }
        }

        /// <summary>
        /// Sets all four fields at once; TaalInfo.ImportItems uses this constructor to make its
        /// copies.
        /// </summary>
        public TaalInfoItem(int ta_id, string ta_oms, bool woord, bool geschrift)
        {
            this.ta_id = ta_id;
            this.ta_oms = ta_oms;
            this.woord = woord;
            this.geschrift = geschrift;
        }

        /// <summary>
        /// Leaves ta_id at 0, ta_oms null and both flags false until the setters run. A null Ta_oms
        /// then appends nothing in TaalInfo.DisplayString.
        /// </summary>
        public TaalInfoItem()
        {
        }
    }
}
