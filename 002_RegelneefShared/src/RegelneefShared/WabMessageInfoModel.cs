/*
 * Bundles a message with its contact, reactions and errors under one wm_id.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public class WabMessageInfoModel
    {
        public int wm_id { get; set; }
        public WabMessageModel Message { get; set; }
        public WabContactModel Contact { get; set; }
        /// <summary>
        /// Neither list is initialized, so both stay null until assigned.
        /// </summary>
        public List<WabReactionModel> Reactions { get; set; }

        public List<WabErrorModel> Errors { get; set; }
    }
}
