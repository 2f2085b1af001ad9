using System;

namespace RegelneefShared
{
    //** DocHelp **
    //path = sub-folder in dm.full_path (van aanroepende record)
    public class DocumentModel
    {
        /// <summary>
        /// dc_size is in bytes, the same as do_size in DocModel.
        /// </summary>
        public int dc_id { get; set; }
        public string dc_name { get; set; }
        public string dc_extension { get; set; }
        public int dc_size { get; set; }
        public DateTime dc_datetime { get; set; }
        public string dc_uid { get; set; }
    }
}
