namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.LayoutGroep</summary>
    [PetaPoco.TableNameAttribute("dbo.LayoutGroep")]
    [PetaPoco.PrimaryKeyAttribute("lg_id")]
    [PetaPoco.ExplicitColumns]
    public class LayoutGroep
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lg_id { get; set; }
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lg_bl_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string lg_naam { get; set; }

    }
}
