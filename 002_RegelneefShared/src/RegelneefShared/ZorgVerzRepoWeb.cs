/*
 * Client-side repository for the server's zorgverz records, implementing IZorgVerzRepo via
 * BaseRepoWeb helpers. GET reads one record by id or the whole list. POST inserts a model and
 * returns an int, PATCH updates a model through the bare URL, and DELETE removes by id; the last
 * two return a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
	public class ZorgVerzRepoWeb : BaseRepoWeb, IZorgVerzRepo
	{
		public ZorgVerzRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "zorgverz";
		}

		public async Task<ZorgVerzModel> GetItem(int id)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl(id.Str()));
			return await this.ExecRest<ZorgVerzModel>(request);
		}

		public async Task<List<ZorgVerzModel>> GetList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl());
			return await this.ExecRestList<ZorgVerzModel>(request);
		}

		public async Task<int> Insert(ZorgVerzModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl());
			return await this.ExecRest<int>(request, model);
		}

		public async Task<bool> Update(ZorgVerzModel model)
		{
			SunHttpRequest request = this.NewPatch(this.NewUrl());
			return await this.ExecRest<bool>(request, model);
		}

		public async Task<bool> Delete(int id)
		{
			// DELETE sends no body; the id as text is the only input.
			SunHttpRequest request = this.NewDelete(this.NewUrl(id.Str()));
			return await this.ExecRest<bool>(request);
		}
	}
}
