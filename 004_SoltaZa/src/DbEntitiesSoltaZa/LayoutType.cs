namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.LayoutType</summary>
    [PetaPoco.TableNameAttribute("dbo.LayoutType")]
    [PetaPoco.PrimaryKeyAttribute("lt_id", AutoIncrement = false)]
    [PetaPoco.ExplicitColumns]
    public class LayoutType
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int lt_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string lt_oms { get; set; }

    }
}
