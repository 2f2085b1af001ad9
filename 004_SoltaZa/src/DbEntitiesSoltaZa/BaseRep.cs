namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.BaseRep</summary>
    [PetaPoco.TableNameAttribute("dbo.BaseRep")]
    [PetaPoco.PrimaryKeyAttribute("br_id", AutoIncrement = false)]
    [PetaPoco.ExplicitColumns]
    public class BaseRep
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int br_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string br_naam { get; set; }
        /// <summary>SQL database type int?</summary>
        [PetaPoco.Column]
        public int? br_idParent { get; set; }
        /// <summary>SQL database type varchar</summary>
        [PetaPoco.Column]
        public string br_ignoreParentFields { get; set; }

    }
}
