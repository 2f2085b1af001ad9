/*
 * Returns the result of an upload: media and document ids, mime type, file name, and an error
 * message.
 */
namespace RegelneefShared
{
    public class WabRepoUploadResponseModel
    {
        public string MediaId { get; set; }
        public string WabDocId { get; set; }
        public string MimeType { get; set; }
        public string ErrorMessage { get; set; }
        public string FileName { get; set; }
    }
}
