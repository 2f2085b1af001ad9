/*
 * Reads and writes AanvraagOpmerkSoortModel records over REST. Each method pairs a request builder
 * from BaseRepoWeb (NewGet, NewPost, NewPatch or NewDelete) with a URL from NewUrl, then awaits
 * ExecRest or ExecRestList for a typed result. GetItem and Delete put the id into the URL through
 * Str(), while Insert and Update pass the model to ExecRest instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared {
    public class AanvraagOpmerkSoortRepoWeb : BaseRepoWeb, IAanvraagOpmerkSoortRepo {

        public AanvraagOpmerkSoortRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            
            // Assigned after the base constructor has run, so it is in place before any request
            // method can be called.
            baseSegment = "aanvraagopmerksoort";
			}

		public async Task<AanvraagOpmerkSoortModel> GetItem(Int32 id) {
            var restRequest = NewGet( NewUrl(id.Str()));
            return await ExecRest<AanvraagOpmerkSoortModel>(restRequest);
			}

		public async Task<List<AanvraagOpmerkSoortModel>> GetList() {
            var restRequest = NewGet( NewUrl());
            return await ExecRestList<AanvraagOpmerkSoortModel>(restRequest);
			}

		public async Task<Int32> Insert(AanvraagOpmerkSoortModel model) {
            var restRequest = NewPost( NewUrl());
            return await ExecRest<Int32>(restRequest, model);
			}

		public async Task<Boolean> Update(AanvraagOpmerkSoortModel model) {
            // Unlike GetItem and Delete, this URL carries no id, so whatever identifies the record
            // can only come from the model argument.
            var restRequest = NewPatch( NewUrl());
            return await ExecRest<Boolean>(restRequest, model);
			}

		public async Task<Boolean> Delete(Int32 id) {
            var restRequest = NewDelete( NewUrl(id.Str()));
            return await ExecRest<Boolean>(restRequest);
			}
		}

}
