namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.Layout</summary>
    [PetaPoco.TableNameAttribute("dbo.Layout")]
    [PetaPoco.PrimaryKeyAttribute("la_id")]
    [PetaPoco.ExplicitColumns]
    public class Layout
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int la_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int la_bl_id { get; set; }
        /// <summary>SQL database type nvarchar:100</summary>
        [PetaPoco.Column]
        public string la_naam { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int la_system { get; set; }
        /// <summary>SQL database type image</summary>
        [PetaPoco.Column]
        public byte[] la_image { get; set; }
        /// <summary>SQL database type datetime</summary>
        [PetaPoco.Column]
        public System.DateTime la_changed { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int la_lt_id { get; set; }
        /// <summary>SQL database type int?</summary>
        [PetaPoco.Column]
        public int? la_lg_id { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool la_label { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool la_singledocument { get; set; }
        /// <summary>SQL database type nvarchar:100</summary>
        [PetaPoco.Column]
        public string la_sourcefilename { get; set; }

    }
}
