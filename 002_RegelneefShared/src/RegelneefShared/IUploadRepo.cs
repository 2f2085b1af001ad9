/*
 * Creates an upload from a create model and returns a string, and gets a download URL for, or
 * deletes, an upload by do_guid.
 */
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUploadRepo
	{
		Task<string> Create(UploadCreateModel uploadCreate);
		Task<string> GetDownloadUrl(string do_guid);
		Task<bool> Delete(string do_guid);
	}
}
