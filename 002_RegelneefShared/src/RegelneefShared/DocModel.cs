using System;

namespace RegelneefShared
{

    //** DocHelp **
    //fo_name = sub-folder in dm.full_path (van aanroepende record)
    //do_size en dc_size = Documentgrootte in byte's, bestaande bestanden vanaf /Feature 3994 (sizeverwerken systeem instelling) 

    public class DocModel
    {
        /// <summary>
        /// Stored document row; folder fields (fo_*) come from the linked folder, and the bin
        /// fields stay null while the document is not in the bin.
        /// </summary>
        public int do_id { get; set; }
        public int do_fo_id { get; set; }
        public string do_name { get; set; }
        public string do_extension { get; set; }
        public int do_size { get; set; }
        public DateTime do_datetime { get; set; }
        public string do_guid { get; set; }
        public string do_hash { get; set; }

        public Nullable<int> do_us_id { get; set; }
        public string us_naam { get; set; }

        /// <summary>
        /// User who moved the document to the bin; set together with do_bindatetime.
        /// </summary>
        public Nullable<int> do_us_idbin { get; set; }
        public string us_naambin { get; set; }

        public Nullable<DateTime> do_bindatetime { get; set; }

        public bool HasFolderLink { get; set; } // hulp voor document structuur

        public bool HasSpecificFolderLink { get; set; } // hulp voor bestandslijst

        /// <summary>
        /// Folder columns are joined in from the folder record, so editing them here changes
        /// nothing stored for the document.
        /// </summary>
        public int fo_id { get; set; }

        public int fo_idparent { get; set; }

        public int fo_idroot { get; set; }

        public string fo_name { get; set; }

        public string fo_path { get; set; }

        public bool fo_bin { get; set; }

    }
}
