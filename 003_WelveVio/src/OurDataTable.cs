using System.Data;

namespace WelveVio
{
    /// <summary>
    /// The main table of an edit form. It starts under the name FormBase looks it up by
    /// ("mainDataTable"); KeyColumnIndex makes that column the primary key.
    /// </summary>
    public class OurDataTable : DataTable
    {
        public OurDataTable() : base("mainDataTable")
        {
        }

        public int KeyColumnIndex
        {
            get { return PrimaryKey.Length > 0 ? PrimaryKey[0].Ordinal : -1; }
            set { PrimaryKey = new DataColumn[] { Columns[value] }; }
        }
    }
}
