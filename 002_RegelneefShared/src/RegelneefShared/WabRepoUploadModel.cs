/*
 * Holds a file to upload as raw bytes, with its name and sending number.
 */
namespace RegelneefShared
{
    public class WabRepoUploadModel
    {
        public int NumberId { get; set; }
        public string FileName { get; set; }
        public byte[] FileImage { get; set; }
    }
}
