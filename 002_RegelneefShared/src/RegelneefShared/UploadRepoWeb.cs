/*
 * Client calls for the upload endpoints. Each method builds a request with NewGet or NewPost and
 * NewUrl, then awaits ExecRest for the typed result. The constructor sets the inherited
 * baseSegment to "upload" before any call can be made.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Serialization;
using SoltaZa;
using Flurl.Http;
using Flurl.Http.Configuration;

namespace RegelneefShared
{
    public class UploadRepoWeb : BaseRepoWeb, IUploadRepo
    {
        public UploadRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "upload";
        }

        public async Task<string> Create(UploadCreateModel uploadCreate)
        {
            SunHttpRequest request = NewPost(NewUrl("Create"));
            // The model is attached here with AddBody, whereas the other methods in this code pass
            // their body as a second argument to ExecRest or ExecRestList.
            request.AddBody(uploadCreate);
            return await ExecRest<string>(request);
        }

        public async Task<string> GetDownloadUrl(string do_guid)
        {
            SunHttpRequest request = NewGet(NewUrl("GetDownloadUrl", do_guid));
            return await ExecRest<string>(request);
        }

        public async Task<bool> Delete(string do_guid)
        {
            SunHttpRequest request = NewPost(NewUrl("Delete", do_guid));
            return await ExecRest<bool>(request);
        }
    }
}
