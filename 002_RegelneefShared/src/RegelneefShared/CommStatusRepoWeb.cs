/*
 * Turns reads and writes of CommStatusModel records into REST calls under the "commstatus"
 * segment. Each method builds a request with an inherited helper (NewGet, NewPost, NewPatch or
 * NewDelete) and awaits ExecRest or ExecRestList, which yield the typed result.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared {

    public class CommStatusRepoWeb : BaseRepoWeb, ICommStatusRepo, IBaseRepoAsync<CommStatusModel> {

        public CommStatusRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            baseSegment = "commstatus";
        }

        public async Task<CommStatusModel> GetItem(int id) {
            // The id is turned into text with Str() and passed to NewUrl as the only extra
            // segment.
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<CommStatusModel>(req);
        }

        public async Task<List<CommStatusModel>> GetList() {
            var req = NewGet(NewUrl());
            return await ExecRestList<CommStatusModel>(req);
        }

        public async Task<int> Insert(CommStatusModel model) {
            var req = NewPost(NewUrl());
            // The model goes to ExecRest as its second argument rather than through AddBody, and
            // the int from the call is returned unchanged.
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(CommStatusModel model) {

            // NewUrl gets no id here, so the record to change can only be named inside the model
            // that is sent.
            var req = NewPatch(NewUrl());
            return  await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id) {

            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);

        }
    }
}
