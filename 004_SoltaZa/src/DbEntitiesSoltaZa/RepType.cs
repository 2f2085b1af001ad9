namespace DbEntitiesSoltaZa
{
    /// <summary>Record for dbo.RepType</summary>
    [PetaPoco.TableNameAttribute("dbo.RepType")]
    [PetaPoco.PrimaryKeyAttribute("rt_id", AutoIncrement = false)]
    [PetaPoco.ExplicitColumns]
    public class RepType
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public int rt_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public string rt_oms { get; set; }

    }
}
