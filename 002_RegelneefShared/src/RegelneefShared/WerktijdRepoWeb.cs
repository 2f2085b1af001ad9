/*
 * Client-side repository for the server's werktijd records, implementing IWerktijdRepo via
 * BaseRepoWeb helpers. GET reads one record by id or the whole list. POST inserts a model and
 * returns an int, PATCH updates a model through the bare URL, and DELETE removes by id; the last
 * two return a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
	public class WerktijdRepoWeb : BaseRepoWeb, IWerktijdRepo
	{
		public WerktijdRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "werktijd";
		}

		public async Task<WerktijdModel> GetItem(int id)
		{
			// The id is turned into text with Str and becomes the only URL part after the base
			// segment.
			SunHttpRequest request = this.NewGet(this.NewUrl(id.Str()));
			return await this.ExecRest<WerktijdModel>(request);
		}

		public async Task<List<WerktijdModel>> GetList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl());
			return await this.ExecRestList<WerktijdModel>(request);
		}

		public async Task<int> Insert(WerktijdModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl());
			return await this.ExecRest<int>(request, model);
		}

		public async Task<bool> Update(WerktijdModel model)
		{
			SunHttpRequest request = this.NewPatch(this.NewUrl());
			return await this.ExecRest<bool>(request, model);
		}

		public async Task<bool> Delete(int id)
		{
			SunHttpRequest request = this.NewDelete(this.NewUrl(id.Str()));
			return await this.ExecRest<bool>(request);
		}
	}
}
