/*
 * Client for the "QrDocInfo" service, offering the same five id-based CRUD calls as the other
 * repositories; each is one request awaited through ExecRest or ExecRestList.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class QrDocInfoRepoWeb : BaseRepoWeb, IQrDocInfoRepo
    {
        public QrDocInfoRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Unlike the lowercase segments of the other repositories here, this one is mixed-case
            // and is used exactly as written.
            baseSegment = "QrDocInfo";
        }

        public async Task<QrDocInfoModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<QrDocInfoModel>(req);
        }

        public async Task<List<QrDocInfoModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<QrDocInfoModel>(req);
        }

        public async Task<int> Insert(QrDocInfoModel model)
        {
            var req = NewPost(NewUrl());
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(QrDocInfoModel model)
        {
            var req = NewPatch(NewUrl());
            // The model is the PATCH body; the URL carries no id.
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);
        }
    }
}
