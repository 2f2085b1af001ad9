namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.RepOrder</summary>
    [PetaPoco.TableNameAttribute("dbo.RepOrder")]
    [PetaPoco.PrimaryKeyAttribute("ro_id")]
    [PetaPoco.ExplicitColumns]
    public class RepOrder
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int ro_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int ro_re_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int ro_bf_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int ro_order { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool ro_ascending { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int ro_grouptype { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int ro_rows { get; set; }

    }
}
