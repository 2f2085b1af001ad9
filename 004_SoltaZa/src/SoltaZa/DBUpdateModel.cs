/*
 * Plain property bag pairing an id with a version number.
 */
namespace SoltaZa
{
    public class DBUpdateModel
    {
        public int du_id { get; set; }
        public int du_version { get; set; }
    }
}
