/*
 * Maps create, read, update and delete for ContactSoortModel records onto REST calls under the
 * "contactsoort" segment. Each method makes a request with an inherited builder and awaits
 * ExecRest or ExecRestList for the typed reply.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared {

    public class ContactSoortRepoWeb : BaseRepoWeb, IContactSoortRepo, IBaseRepoAsync<ContactSoortModel> {

        public ContactSoortRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            baseSegment = "contactsoort";
        }

        public async Task<ContactSoortModel> GetItem(int id) {
            // Str() turns the id into the single extra URL segment, for example 7 becomes "7".
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<ContactSoortModel>(req);
        }



        public async Task<List<ContactSoortModel>> GetList() {
            var req = NewGet(NewUrl());
            return await ExecRestList<ContactSoortModel>(req);
        }

        public async Task<int> Insert(ContactSoortModel model) {
            var req = NewPost(NewUrl());
            // The model goes to ExecRest as its second argument, and the int from the call is
            // returned unchanged.
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(ContactSoortModel model) {

            // PATCH goes to the bare segment, so the model alone says which record changes.
            var req = NewPatch(NewUrl());
            return  await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id) {

            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);

        }
    }
}
