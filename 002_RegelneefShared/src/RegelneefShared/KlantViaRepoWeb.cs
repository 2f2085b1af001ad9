/*
 * Client-side repository for klantvia records with the five basic REST calls. Each call builds a
 * request through NewUrl and a verb helper and awaits ExecRest or ExecRestList, with baseSegment
 * set in the constructor first.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class KlantViaRepoWeb : BaseRepoWeb, IKlantViaRepo
    {

        // constructor
        public KlantViaRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Unlike the other repositories in this namespace, this segment is written in mixed
            // case, and it is used exactly as typed.
            baseSegment = "KlantVia";
        }

        #region methodes Async

        public async Task<KlantViaModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<KlantViaModel>(request);
        }

        public async Task<List<KlantViaModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<KlantViaModel>(request);
        }

        public async Task<int> Insert(KlantViaModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(KlantViaModel model)
        {
            // The URL has no id part; the record goes only in the PATCH body.
            var request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }
        #endregion

    }
}
