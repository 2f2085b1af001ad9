/*
 * A plain carrier for a name, raw image bytes, a media id and a MIME type; every property starts
 * as null.
 */
using System.ComponentModel.DataAnnotations;


namespace RegelneefShared
{
    public class WabDocumentCreateModel
    {
        public string Name { get; set; }
        public byte[] Image { get; set; }
        public string MediaId { get; set; }
        public string MimeType { get; set; }
    }
}
