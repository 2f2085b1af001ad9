/*
 * Plain data record holding an id, a version string and raw image bytes.
 */
namespace RegelneefShared
{
    public class UpdateModel
    {
        public int up_id { get; set; }
        public string up_versie { get; set; }
        public byte[] up_image { get; set; }
    }
    
}
