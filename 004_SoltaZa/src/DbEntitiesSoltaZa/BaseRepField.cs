namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.BaseRepField</summary>
    [PetaPoco.TableNameAttribute("dbo.BaseRepField")]
    [PetaPoco.PrimaryKeyAttribute("bf_id")]
    [PetaPoco.ExplicitColumns]
    public class BaseRepField
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int bf_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int bf_br_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_naam { get; set; }
        /// <summary>SQL database type nvarchar:100</summary>
        [PetaPoco.Column]
        public string bf_code { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int bf_width { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool bf_screen { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool bf_excel { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_caption { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_fieldname { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool bf_allowfilter { get; set; }
        /// <summary>SQL database type nvarchar:10</summary>
        [PetaPoco.Column]
        public string bf_fieldtype { get; set; }
        /// <summary>SQL database type nvarchar:1</summary>
        [PetaPoco.Column]
        public string bf_align { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_formatscreen { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_formatexcel { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int bf_widthexcel { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool bf_reuse { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_naam2 { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string bf_caption2 { get; set; }

    }
}
