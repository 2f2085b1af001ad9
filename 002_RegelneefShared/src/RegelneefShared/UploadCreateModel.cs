/*
 * Plain data record carrying a name, raw image bytes and a hash string.
 */
namespace RegelneefShared
{
    public class UploadCreateModel
    {
        public string Name { get; set; }
        public byte[] Image { get; set; }
        public string Hash { get; set; }
    }
    
}
