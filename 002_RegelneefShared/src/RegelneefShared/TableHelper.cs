/*
 * Maps a table id to a table name. Only id 1 is known, giving "uzk"; every other id yields an
 * empty string.
 */
namespace RegelneefShared
{
    public static class TableHelper
    {
        public static string TableIdToTableName(int ta_id)
        {
            string tableName = "";
            if (ta_id == 1)
            {
                tableName = "uzk";
            }
            return tableName;
        }
    }
}
