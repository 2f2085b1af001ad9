/*
 * Holds five counts and exposes their sum as a read-only total.
 */
namespace RegelneefShared
{
    public class OpenPlanningInfoModel
    {
        public int PlaatsingCount { get; set; }
        public int UzkAutoCount { get; set; }
        public int UzkAccomCount { get; set; }
        public int UzkFietsCount { get; set; }
        public int UzkGoedCount { get; set; }
        /// <summary>
        /// Recomputed on every read and never stored: counts 2, 1, 0, 3 and 4 give a TotalCount of
        /// 10.
        /// </summary>
        public int TotalCount { get { return PlaatsingCount + UzkAutoCount + UzkAccomCount + UzkFietsCount + UzkGoedCount; } }
    }
}
