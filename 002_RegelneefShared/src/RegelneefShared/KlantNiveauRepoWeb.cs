/*
 * Client-side repository for klantniveau records over REST. It offers the basic create, read,
 * update and delete calls plus a filtered list. Each method builds a request from NewUrl and a
 * verb helper, then awaits ExecRest or ExecRestList, after the constructor has set baseSegment.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class KlantNiveauRepoWeb : BaseRepoWeb, IKlantNiveauRepo
    {

        // constructor
        public KlantNiveauRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "klantniveau";
        }

        #region methodes Async

        public async Task<KlantNiveauModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<KlantNiveauModel>(request);
        }

        public async Task<List<KlantNiveauModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<KlantNiveauModel>(request);
        }

        public async Task<int> Insert(KlantNiveauModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(KlantNiveauModel model)
        {
            var request = NewPatch(NewUrl());
            // The URL has no id here, so the record is identified only by what the PATCH body
            // carries.
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<KlantNiveauModel>> GetList(KlantNiveauRepoGetListCriteria crit)
        {
            // The overload with criteria becomes a POST under the "GetList" part, so it never
            // shares a URL with the parameterless GET.
            var request = NewPost(NewUrl("GetList"));
            return await ExecRestList<KlantNiveauModel>(request, crit);
        }
        #endregion
    }
}
