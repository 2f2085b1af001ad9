/*
 * Adds a status update from a whole SmsModel, a criteria list and a report to the base SmsModel
 * repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface ISmsRepo : IBaseRepoAsync<SmsModel>
	{
		Task<bool> UpdateStatus(SmsModel model);
		Task<List<SmsModel>> GetList(SmsRepoGetListCriteria crit);
		Task<SmsReportModel> SmsReport(SmsReportCriteria crit);
	}
}
