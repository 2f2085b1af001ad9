/*
 * Declares a user log insert, a bulk fill of missing record descriptions that returns an int, and
 * a criteria-based report list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUserLogRepo
	{
		Task<int> Insert(UserLogModel model);

		Task<int> FillMissingRecordDescriptions();

		Task<List<UserLogReportModel>> GetReportList(UserLogRepoGetReportListCriteria crit);
	}
}
