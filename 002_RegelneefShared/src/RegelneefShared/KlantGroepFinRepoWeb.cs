/*
 * Client-side repository for klantgroepfin records that maps the basic operations, plus a call
 * that marks one record as the default, onto REST requests. The requests are built with the
 * inherited helpers and awaited with ExecRest or ExecRestList. The constructor must set
 * baseSegment before any call.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class KlantGroepFinRepoWeb : BaseRepoWeb, IKlantGroepFinRepo
    {

        // constructor
        public KlantGroepFinRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "klantgroepfin";
        }

        #region methodes Async

        public async Task<KlantGroepFinModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<KlantGroepFinModel>(request);
        }

        public async Task<List<KlantGroepFinModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<KlantGroepFinModel>(request);
        }

        public async Task<int> Insert(KlantGroepFinModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(KlantGroepFinModel model)
        {
            var request = NewPatch(NewUrl());
            // As with the other updates, the URL holds no id, so the model body is all that is
            // sent.
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> MakeDefault(int kf_id)
        {
            // A POST with no body whose id travels in the URL instead; kf_id 3 gives the parts
            // "MakeDefault" and "3", and the bool result comes straight from the service.
            var request = NewPost(NewUrl("MakeDefault", kf_id.Str()));
            return await ExecRest<bool>(request);
        }
        #endregion

    }
}
