using System;

namespace DbEntitiesSoltaZa
{
    /// <summary>
    /// The constraint lets code that takes a Record of T create a T through its parameterless
    /// constructor.
    /// </summary>
    public class Record<T> where T : new()
    {
        /// <summary>
        /// No members are declared; the constructor only gives the class a public parameterless
        /// entry point.
        /// </summary>
        public Record() { }
    }


    /// <summary>Record for dbo.BaseLayout</summary>
    [PetaPoco.TableNameAttribute("dbo.BaseLayout")]
    [PetaPoco.PrimaryKeyAttribute("bl_id", AutoIncrement = false)]
    [PetaPoco.ExplicitColumns]
    public class BaseLayout
    {
        /// <summary>SQL database type int</summary>
        [PetaPoco.Column]
        public System.Int32 bl_id { get; set; }
        /// <summary>SQL database type nvarchar:50</summary>
        [PetaPoco.Column]
        public System.String bl_naam { get; set; }
        /// <summary>SQL database type bit</summary>
        [PetaPoco.Column]
        public System.Boolean bl_collapsed { get; set; }

    }
}
