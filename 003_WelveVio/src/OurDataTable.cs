using System.Data;

namespace WelveVio
{
    /// <summary>
    /// The main table of an edit form. It starts without a name, so the form's DataSet names it
    /// ("Table1", the name the multi-edit forms bind to); KeyColumnIndex names its key column,
    /// which the multi-edit forms leave empty in their one edit row.
    /// </summary>
    public class OurDataTable : DataTable
    {
        public int KeyColumnIndex { get; set; } = -1;
    }
}
