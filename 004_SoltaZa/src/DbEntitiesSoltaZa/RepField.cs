namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.RepField</summary>
    [PetaPoco.TableNameAttribute("dbo.RepField")]
    [PetaPoco.PrimaryKeyAttribute("rf_id")]
    [PetaPoco.ExplicitColumns]
    public class RepField
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int rf_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int rf_re_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int rf_bf_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int rf_width { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string rf_caption { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string rf_caption2 { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string rf_custom { get; set; }

    }
}
