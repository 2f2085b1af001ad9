/*
 * Client-side repository for the server's voorstelstatus records, implementing IVoorstelStatusRepo
 * via BaseRepoWeb helpers. Reads use GET on the bare URL or on one id part, and inserts POST the
 * model and return an int. Updates PATCH the model to the bare URL, deletes send DELETE with the
 * id, and both return a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
	public class VoorstelStatusRepoWeb : BaseRepoWeb, IVoorstelStatusRepo
	{
		public VoorstelStatusRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "voorstelstatus";
		}

		public async Task<VoorstelStatusModel> GetItem(int id)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl(id.Str()));
			return await this.ExecRest<VoorstelStatusModel>(request);
		}

		public async Task<List<VoorstelStatusModel>> GetList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl());
			return await this.ExecRestList<VoorstelStatusModel>(request);
		}

		public async Task<int> Insert(VoorstelStatusModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl());
			return await this.ExecRest<int>(request, model);
		}

		/// <summary>
		/// No id appears in the PATCH URL; only the model goes with the request.
		/// </summary>
		public async Task<bool> Update(VoorstelStatusModel model)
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
