namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.Rep</summary>
    [PetaPoco.TableNameAttribute("dbo.Rep")]
    [PetaPoco.PrimaryKeyAttribute("re_id")]
    [PetaPoco.ExplicitColumns]
    public class Rep_
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int re_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int re_br_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string re_naam { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int re_system { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int re_rt_id { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_marginheader { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_margintop { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_marginleft { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_marginright { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_marginbottom { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_marginfooter { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool re_landscape { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool re_printgridlines { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string re_fontname { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_fontsize { get; set; }
        /// <summary>SQL database type smallint</summary>
        [PetaPoco.Column]
        public short re_rowheight { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool re_autofilter { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public bool re_autofitrows { get; set; }

    }
}
