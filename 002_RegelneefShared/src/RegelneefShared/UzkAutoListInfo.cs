/*
 * Holds two plain counts, BestuurderCount and MeerijderCount, both starting at 0.
 */
namespace RegelneefShared
{
    public class UzkAutoListInfo
    {
        //tblUza
        //-----------------
        //bestuurder
        public int BestuurderCount { get; set; }
        //meerijder
        public int MeerijderCount { get; set; }
    }
}
