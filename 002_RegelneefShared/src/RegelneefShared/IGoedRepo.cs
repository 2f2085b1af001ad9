/*
 * Extends the base GoedModel repository with a usage listing and a ScanMan list. A GoedLoc region
 * repeats the item, list, insert, update and delete pattern for GoedLocModel.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IGoedRepo : IBaseRepoAsync<GoedModel>
	{
		Task<List<GoedMetGebruikModel>> GetListMetGebruik(GoedRepoGetListMetGebruikCriteria crit);

		Task<List<ScanManGoedModel>> GetScanManGoedList();

		#region GoedLoc
		Task<GoedLocModel> GoedLocGetItem(int id);

		Task<List<GoedLocModel>> GoedLocGetList();

		Task<int> GoedLocInsert(GoedLocModel model);

		Task<bool> GoedLocUpdate(GoedLocModel model);

		Task<bool> GoedLocDelete(int id);

		#endregion
	}
}
