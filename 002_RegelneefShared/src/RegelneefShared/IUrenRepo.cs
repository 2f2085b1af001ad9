/*
 * Declares werkbrief operations: loading by pw_id or by pl_id plus start date, saving, refreshing,
 * deleting, and listing checks and exports. It also builds a FinDoc from werkbrief ids.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUrenRepo
	{
		Task<WerkBriefModel> GetWerkBrief(int pw_id);
		/// <summary>
		/// Loads a werkbrief by pl_id and a start date instead of by pw_id.
		/// </summary>
		Task<WerkBriefModel> GetWerkBrief(int pl_id, System.DateTime startDat);
		Task<bool> SaveWerkBrief(WerkBriefModel werkbrief);
		Task<int> RefreshWerkbrief(int pw_id);
		Task<List<PlaatsingWerkbriefCheckModel>> GetPlaatsingWerkbriefCheckList(List<int> plaatsingIds, System.DateTime pw_start);
		Task SetWerkbriefNormaleUrenViaDagplanning(int pw_id);
		Task<List<WerkbriefExtModel>> GetWerkbriefExtList(UrenRepoGetWerkBriefExtCriteria crit, string orderBy);
		Task<bool> DeleteWerkBrief(int pw_id);
		Task<List<WerkBriefExportModel>> GetWerkbriefExportList(List<int> plaatsingIds, System.DateTime pw_start);
		/// <summary>
		/// This export overload takes plaatsingWeekIds instead of plaatsingIds with a start date.
		/// </summary>
		Task<List<WerkBriefExportModel>> GetWerkbriefExportList(List<int> plaatsingWeekIds);
		Task<FinDocModel> GetFinDoc(List<int> werkbriefIds, bool groupByKlant, bool alleenFacturabel);
	}
}
