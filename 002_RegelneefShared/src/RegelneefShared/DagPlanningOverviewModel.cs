/*
 * Holds one row of a day-by-day overview: two ids and 56 integer day slots named dag01 through
 * dag56. The class has no logic; every member is an auto-property that defaults to 0 until it is
 * set.
 */
namespace RegelneefShared
{

    /// <summary>
    /// The day slots are separate properties, not an array. Code that fills or reads them by day
    /// number must name each property or find it through reflection, building the name with
    /// two-digit zero padding.
    /// </summary>
    public class DagPlanningOverviewModel
    {
        /// <summary>
        /// pl_id and uk_id are plain ints; nothing here ties them to any other object or checks
        /// their values.
        /// </summary>
        public int pl_id { get; set; }
        public int uk_id { get; set; }
        /// <summary>
        /// The slot names carry a leading zero up to dag09, so "dag01" through "dag56" also sort in
        /// day order as plain strings.
        /// </summary>
        public int dag01 { get; set; }
        public int dag02 { get; set; }
        public int dag03 { get; set; }
        public int dag04 { get; set; }
        public int dag05 { get; set; }
        public int dag06 { get; set; }
        public int dag07 { get; set; }
        public int dag08 { get; set; }
        public int dag09 { get; set; }
        public int dag10 { get; set; }
        public int dag11 { get; set; }
        public int dag12 { get; set; }
        public int dag13 { get; set; }
        public int dag14 { get; set; }
        public int dag15 { get; set; }
        public int dag16 { get; set; }
        public int dag17 { get; set; }
        public int dag18 { get; set; }
        public int dag19 { get; set; }
        public int dag20 { get; set; }
        public int dag21 { get; set; }
        public int dag22 { get; set; }
        public int dag23 { get; set; }
        public int dag24 { get; set; }
        public int dag25 { get; set; }
        public int dag26 { get; set; }
        public int dag27 { get; set; }
        public int dag28 { get; set; }
        public int dag29 { get; set; }
        public int dag30 { get; set; }
        public int dag31 { get; set; }
        public int dag32 { get; set; }
        public int dag33 { get; set; }
        public int dag34 { get; set; }
        public int dag35 { get; set; }
        public int dag36 { get; set; }
        public int dag37 { get; set; }
        public int dag38 { get; set; }
        public int dag39 { get; set; }
        public int dag40 { get; set; }
        public int dag41 { get; set; }
        public int dag42 { get; set; }
        public int dag43 { get; set; }
        public int dag44 { get; set; }
        public int dag45 { get; set; }
        public int dag46 { get; set; }
        public int dag47 { get; set; }
        public int dag48 { get; set; }
        public int dag49 { get; set; }
        public int dag50 { get; set; }
        public int dag51 { get; set; }
        public int dag52 { get; set; }
        public int dag53 { get; set; }
        public int dag54 { get; set; }
        public int dag55 { get; set; }
        /// <summary>
        /// dag56 is the last slot, so one row holds at most 56 day values; a longer range needs
        /// more than one row.
        /// </summary>
        public int dag56 { get; set; }
    }
}
