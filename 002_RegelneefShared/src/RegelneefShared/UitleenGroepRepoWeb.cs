/*
 * Provides plain item, list, insert, update and delete calls for uitleengroep records under the
 * "uitleengroep" segment, each a single request built and run by the BaseRepoWeb helpers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

// ReSharper disable once CheckNamespace
namespace RegelneefShared
{
	public class UitleenGroepRepoWeb : BaseRepoWeb, IUitleenGroepRepo
	{
		public UitleenGroepRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			baseSegment = "uitleengroep";
		}

		public async Task<UitleenGroepModel> GetItem(int id)
		{
			// GetItem and Delete pass the id as the only segment, so GetItem(4) and Delete(4)
			// reach the same path and differ only in verb.
			var request = NewGet(NewUrl(id.Str()));
			return await ExecRest<UitleenGroepModel>(request);
		}

		public async Task<List<UitleenGroepModel>> GetList()
		{
			var request = NewGet(NewUrl());
			return await ExecRestList<UitleenGroepModel>(request);
		}

		public async Task<int> Insert(UitleenGroepModel model)
		{
			var request = NewPost(NewUrl());
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> Update(UitleenGroepModel model)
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
