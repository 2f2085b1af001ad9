/*
 * Client-side repository for kenmerk records with only the five basic REST calls. Each call builds
 * its request through NewUrl and a verb helper, then awaits ExecRest or ExecRestList; baseSegment
 * is set in the constructor before any call.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class KenmerkRepoWeb : BaseRepoWeb, IKenmerkRepo
    {

        // constructor
        public KenmerkRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "kenmerk";
        }

        #region methodes Async

        public async Task<KenmerkModel> GetItem(int id)
        {
            // Str() turns the int id into text for the URL, so id 5 gives the single part "5".
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<KenmerkModel>(request);
        }

        public async Task<List<KenmerkModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<KenmerkModel>(request);
        }

        public async Task<int> Insert(KenmerkModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(KenmerkModel model)
        {
            // The update has no id in the URL; only the model in the PATCH body is sent.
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
