/*
 * Web client for uzkniveau records with only the basic calls: get one by id, list all, insert,
 * patch and delete. Each builds a request through the inherited helpers under the segment set in
 * the constructor and awaits ExecRest or ExecRestList.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public class UzkNiveauRepoWeb : BaseRepoWeb, IUzkNiveauRepo
	{
		public UzkNiveauRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "uzkniveau";
		}

		public async Task<UzkNiveauModel> GetItem(int id)
		{
			var req = NewGet(NewUrl(id.Str()));
			return await ExecRest<UzkNiveauModel>(req);
		}

		public async Task<List<UzkNiveauModel>> GetList()
		{
			var req = NewGet(NewUrl());
			return await ExecRestList<UzkNiveauModel>(req);
		}

		public async Task<int> Insert(UzkNiveauModel model)
		{
			var req = NewPost(NewUrl());
			return await ExecRest<int>(req, model);
		}

		public async Task<bool> Update(UzkNiveauModel model)
		{
			// No id is in the URL, so the model body alone identifies the record.
			var req = NewPatch(NewUrl());
			return await ExecRest<bool>(req, model);
		}

		public async Task<bool> Delete(int id)
		{
			var req = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(req);
		}
	}
}
