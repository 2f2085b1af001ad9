/*
 * Client-side repository that reaches the server's verloop operations over HTTP, implementing
 * IVerloopRepo through helpers inherited from BaseRepoWeb. Each method builds a request with
 * NewGet, NewPost, NewPatch or NewDelete on a URL from NewUrl. It then awaits ExecRest for one
 * value or ExecRestList for a list, passing a model or criteria object as second argument when one
 * is sent. Record methods use the bare URL or one id part. The VerloopType methods add their
 * operation name as the first URL part.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
	public class VerloopRepoWeb : BaseRepoWeb, IVerloopRepo
	{
		/// <summary>
		/// The settings and dialog service go only to BaseRepoWeb. baseSegment is set right after,
		/// so it already holds "verloop" before any method builds a URL.
		/// </summary>
		public VerloopRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "verloop";
		}

		public async Task<VerloopModel> GetItem(int id)
		{
			// The int id is turned into text with the Str extension and becomes the single extra
			// URL part.
			SunHttpRequest request = this.NewGet(this.NewUrl(id.Str()));
			return await this.ExecRest<VerloopModel>(request);
		}

		public async Task<List<VerloopModel>> GetList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl());
			return await this.ExecRestList<VerloopModel>(request);
		}

		/// <summary>
		/// Posts the model to the bare URL and reads the reply as the new int value.
		/// </summary>
		public async Task<int> Insert(VerloopModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl());
			return await this.ExecRest<int>(request, model);
		}

		/// <summary>
		/// PATCH carries no id in the URL; only the model is sent with the request.
		/// </summary>
		public async Task<bool> Update(VerloopModel model)
		{
			SunHttpRequest request = this.NewPatch(this.NewUrl());
			return await this.ExecRest<bool>(request, model);
		}

		public async Task<bool> Delete(int id)
		{
			SunHttpRequest request = this.NewDelete(this.NewUrl(id.Str()));
			return await this.ExecRest<bool>(request);
		}

		/// <summary>
		/// Operation name first, then the id as text. The other VerloopType methods follow the same
		/// layout, with the id left out where there is none.
		/// </summary>
		public async Task<VerloopTypeModel> GetVerloopTypeItem(int id)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("GetVerloopTypeItem", id.Str()));
			return await this.ExecRest<VerloopTypeModel>(request);
		}

		public async Task<List<VerloopTypeModel>> GetVerloopTypeList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("GetVerloopTypeList"));
			return await this.ExecRestList<VerloopTypeModel>(request);
		}

		public async Task<int> InsertVerloopType(VerloopTypeModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("InsertVerloopType"));
			return await this.ExecRest<int>(request, model);
		}

		public async Task<bool> UpdateVerloopType(VerloopTypeModel model)
		{
			SunHttpRequest request = this.NewPatch(this.NewUrl("UpdateVerloopType"));
			return await this.ExecRest<bool>(request, model);
		}

		public async Task<bool> DeleteVerloopType(int id)
		{
			SunHttpRequest request = this.NewDelete(this.NewUrl("DeleteVerloopType", id.Str()));
			return await this.ExecRest<bool>(request);
		}

		/// <summary>
		/// Shares its operation name with the parameterless GetVerloopTypeList, but sends POST with
		/// the criteria instead of GET. The request method is what tells the two calls apart.
		/// </summary>
		public async Task<List<VerloopTypeModel>> GetVerloopTypeList(VerloopTypeGetListCriteria crit)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("GetVerloopTypeList"));
			return await this.ExecRestList<VerloopTypeModel>(request, crit);
		}

		/// <summary>
		/// Copies all eleven parameters one to one into a criteria object. The lists are stored by
		/// reference as given, including null, not copied.
		/// </summary>
		public async Task<List<VerloopRapportModel>> GetVerloopRapport(bool autoNotificatie, bool alleenActieven, bool ookGeblokkeerden, bool ookSlapend, bool alleenOpenstaand,
									List<VerloopTypeModel> verloopTypesCustom, List<int> filiaalIds, List<int> autoFiliaalIds, List<int> accomFiliaalIds,
									int bewaartermijnInschrijver, string sortOrder)
		{
			var crit = new VerloopRepoGetVerloopRapportCriteria
			{
				autoNotificatie = autoNotificatie,
				alleenActieven = alleenActieven,
				ookGeblokkeerden = ookGeblokkeerden,
				ookSlapend = ookSlapend,
				alleenOpenstaand = alleenOpenstaand,
				verloopTypesCustom = verloopTypesCustom,
				filiaalIds = filiaalIds,
				autoFiliaalIds = autoFiliaalIds,
				accomFiliaalIds = accomFiliaalIds,
				bewaartermijnInschrijver = bewaartermijnInschrijver,
				sortOrder = sortOrder
			};

			// POST is used so the criteria object can travel with the request instead of in the
			// URL.
			SunHttpRequest request = this.NewPost(this.NewUrl("GetVerloopRapport"));
			return await this.ExecRestList<VerloopRapportModel>(request, crit);
		}
	}
}
