/*
 * Holds one emoji reaction, linked through wr_wm_id and timestamped on receipt.
 */
using Newtonsoft.Json;
using SoltaZa;
using System;

namespace RegelneefShared
{
    public class WabReactionModel
    {
        public int wr_id { get; set; }
        public int wr_wm_id { get; set; }
        public DateTime wr_received { get; set; }
        public string wr_emoji { get; set; }

    }
}
