/*
 * Data row for one folder link: six optional reference ids, fl_uzk_id through fl_autoschade_id,
 * plus flat dt_, do_, us_ and fo_ fields. refField and refId resolve lazily through GetRefInfo,
 * which picks the first reference id that has a value and caches its name and value in _refField
 * and _refId. Later changes to the fl_ ids are not picked up after the cache is filled.
 */
using SoltaZa;
using System;

namespace RegelneefShared
{
    public partial class FolderLinkModel
    {
        public int fl_id { get; set; }
        public int fl_fo_id { get; set; }
        public int fl_dt_id { get; set; }
        public int fl_do_id { get; set; }
        public int? fl_uzk_id { get; set; }
        public int? fl_plaatsing_id { get; set; }
        public int? fl_uzkcerti_id { get; set; }
        public int? fl_uitleen_id { get; set; }
        public int? fl_bemiddel_id { get; set; }
        public int? fl_autoschade_id { get; set; }

        public int dt_id { get; set; }
        public int dt_fc_id { get; set; }
        public string dt_name { get; set; }
        public string dt_nameEn { get; set; }
        public bool dt_multidoc { get; set; }
        public string dt_code{ get; set; }
        public int do_id { get; set; }
        public int do_fo_id { get; set; }
        public string do_name { get; set; }
        public string do_extension { get; set; }
        public int do_size { get; set; }
        public DateTime do_datetime { get; set; }
        public string do_guid { get; set; }
        public string do_hash { get; set; }
        public int? do_us_id { get; set; }
        public string us_naam { get; set; }
        public int fo_id { get; set; }
        public int fo_idparent { get; set; }
        public int fo_idroot { get; set; }
        public string fo_name { get; set; }
        public string fo_path { get; set; }
        public bool fo_bin { get; set; }

        /// <summary>
        /// Cache for refField and refId; -1 in _refId means not yet resolved or no reference found.
        /// </summary>
        string _refField; 
        int _refId = -1;

        public string refField
        {
            get
            {
                if (_refField.IsNullOrWhiteSpace())
                    GetRefInfo();

                return _refField;
            }
        }

        public int refId
        {
            get
            {
                // When no reference id is set, GetRefInfo leaves _refId at -1, so every read of
                // refId runs the resolution again and returns -1.
                if (_refId < 0)
                    GetRefInfo();

                return _refId;
            }
        }


        /// <summary>
        /// Checks the ids in a fixed priority order; for example fl_uzk_id null, fl_plaatsing_id 42
        /// and fl_autoschade_id 7 give refField fl_plaatsing_id and refId 42.
        /// </summary>
        void GetRefInfo()
        {
            if(fl_uzk_id != null )
            {
                _refField = "fl_uzk_id";
                _refId = fl_uzk_id.Value;
            }
            else if( fl_plaatsing_id != null )
            {
                _refField = "fl_plaatsing_id";
                _refId = fl_plaatsing_id.Value;
            }
            else if (fl_uzkcerti_id != null )
            {
                _refField = "fl_uzkcerti_id";
                _refId = fl_uzkcerti_id.Value;
            }
            else if (fl_uitleen_id != null )
            {
                _refField = "fl_uitleen_id";
                _refId = fl_uitleen_id.Value;
            }
            else if (fl_bemiddel_id != null )
            {
                _refField = "fl_bemiddel_id";
                _refId = fl_bemiddel_id.Value;
            }
            else if (fl_autoschade_id != null )
            {
                _refField = "fl_autoschade_id";
                _refId = fl_autoschade_id.Value;
            }

            // Reached with a blank name only when all six ids are null; the fallback names
            // fl_uzk_id and keeps -1 as the no-reference marker.
            if (_refField.IsNullOrWhiteSpace())
            {
                _refField = "fl_uzk_id";
                _refId = -1;
            }
        }
    }
}
