namespace RegelneefShared {
    /// <summary>
    /// One car's row in the day planner. It is a plain data holder with no change notification, so
    /// bound screens do not update when fields are set after binding.
    /// </summary>
    public class AutoPlannerAutoModel {
        public int au_id { get; set; }

        public int dag01 { get; set; } // 1 = ja, 0 = nee

        /// <summary>
        /// dag01info tekst = info (bijv. persoon) 
        /// </summary>
        public string dag01info { get; set; }

        /// <summary>
        /// bezetting 1 = vol, anders gedeeltelijk
        /// </summary>
        public string bezetting { get; set; }

        /// <summary>
        /// vrij 1 = vrij, anders vol
        /// </summary>
        public int vrij { get; set; }

        /// <summary>
        /// plaatsinginfo = als code, dan wordt deze getoond. Anders wordt licentie en bestemming getoond.
        /// </summary>
        public string plaatsinginfo { get; set; }

        /// <summary>
        /// When filled, this is shown instead of licence and destination in plaatsinginfo.
        /// </summary>
        public string code { get; set; }

        public string au_kenteken { get; set; }

        public string au_autonr { get; set; }

        public int au_capaciteit { get; set; }
    }
}
