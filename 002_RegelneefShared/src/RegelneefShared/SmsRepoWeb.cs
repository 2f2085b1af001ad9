/*
 * Reads and writes SMS records under the "sms" segment with the BaseRepoWeb request helpers. On
 * top of the plain item, list, insert, update and delete calls, it adds a status-only update, a
 * criteria-based list and a report.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

// ReSharper disable once CheckNamespace
namespace RegelneefShared
{
	public class SmsRepoWeb : BaseRepoWeb, ISmsRepo
	{
		public SmsRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			baseSegment = "sms";
		}

		public async Task<SmsModel> GetItem(int id)
		{
			var request = NewGet(NewUrl(id.Str()));
			return await ExecRest<SmsModel>(request);
		}

		public async Task<List<SmsModel>> GetList()
		{
			var request = NewGet(NewUrl());
			return await ExecRestList<SmsModel>(request);
		}

		public async Task<int> Insert(SmsModel model)
		{
			var request = NewPost(NewUrl());
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> Update(SmsModel model)
		{
			var request = NewPatch(NewUrl());
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> Delete(int id)
		{
			var request = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(request);
		}

		/// <summary>
		/// Uses the same PATCH with the whole model as Update, but on the "UpdateStatus" action, so
		/// the two are separate endpoints.
		/// </summary>
		public async Task<bool> UpdateStatus(SmsModel model)
		{
			var request = NewPatch(NewUrl("UpdateStatus"));
			return await ExecRest<bool>(request, model);
		}

		public async Task<List<SmsModel>> GetList(SmsRepoGetListCriteria crit)
		{
			// Uses POST so the criteria can travel in the body, whereas the parameterless GetList
			// uses GET on the bare URL.
			var request = NewPost(NewUrl("GetList"));
			return await ExecRestList<SmsModel>(request, crit);
		}

		public async Task<SmsReportModel> SmsReport(SmsReportCriteria crit)
		{
			var request = NewPost(NewUrl("SmsReport"));
			return await ExecRest<SmsReportModel>(request, crit);
		}
	}
}
