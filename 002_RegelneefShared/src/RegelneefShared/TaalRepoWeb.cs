/*
 * Provides plain item, list, insert, update and delete calls for taal records under the "taal"
 * segment, each a single request built and run by the BaseRepoWeb helpers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

// ReSharper disable once CheckNamespace
namespace RegelneefShared
{
	public class TaalRepoWeb : BaseRepoWeb, ITaalRepo
	{
		public TaalRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			baseSegment = "taal";
		}

		public async Task<TaalModel> GetItem(int id)
		{
			var request = NewGet(NewUrl(id.Str()));
			return await ExecRest<TaalModel>(request);
		}

		public async Task<List<TaalModel>> GetList()
		{
			var request = NewGet(NewUrl());
			return await ExecRestList<TaalModel>(request);
		}

		public async Task<int> Insert(TaalModel model)
		{
			// Insert uses POST and Update uses PATCH on the same bare URL with the model as body,
			// so only the verb tells them apart.
			var request = NewPost(NewUrl());
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> Update(TaalModel model)
		{
			var request = NewPatch(NewUrl());
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> Delete(int id)
		{
			var request = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(request);
		}
	}
}
