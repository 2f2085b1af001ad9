namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.LayoutExcelCell</summary>
    [PetaPoco.TableNameAttribute("dbo.LayoutExcelCell")]
    [PetaPoco.PrimaryKeyAttribute("lc_id")]
    [PetaPoco.ExplicitColumns]
    public class LayoutExcelCell
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lc_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lc_la_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lc_sheet { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string lc_cell { get; set; }
        /// <summary>SQL database type nvarchar:50?</summary>
        [PetaPoco.Column]
        public string lc_table { get; set; }
        /// <summary>SQL database type nvarchar:50?</summary>
        [PetaPoco.Column]
        public string lc_field { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lc_listaction { get; set; }

    }
}
