/*
 * Adds nothing to ImportFileModel; it serves as the request type for an import file upload.
 */
namespace RegelneefShared.Api
{
	public class ImportFileUploadApiRequest : ImportFileModel
	{
	}
}
