/*
 * Extends the base UitleenModel repository with regions for UitleenCertiUzb, UitleenTarief and
 * UitleenBlokReden, each using a get-item, list, insert, update and delete shape. The two
 * per-Uitleen lists take ui_id. Tarieven can also be read and saved as one UitleenTarievenModel
 * per ui_id, beside the row-level UitleenTarief calls.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUitleenRepo : IBaseRepoAsync<UitleenModel>
	{
		Task<List<UitleenModel>> GetList(UitleenRepoGetListCriteria crit);


		#region UitleenCertiUzb
		Task<UitleenCertiUzbModel> GetUitleenCertiUzbItem(int uc_id);

		Task<List<UitleenCertiUzbModel>> GetUitleenCertiUzbList(int ui_id);

		Task<int> InsertUitleenCertiUzb(UitleenCertiUzbModel model);

		Task<bool> UpdateUitleenCertiUzb(UitleenCertiUzbModel model);

		Task<bool> DeleteUitleenCertiUzb(int id);

		#endregion

		#region UitleenTarief
		Task<UitleenTariefModel> GetUitleenTariefItem(int ut_id);

		Task<List<UitleenTariefModel>> GetUitleenTariefList(int ui_id);

		Task<int> InsertUitleenTarief(UitleenTariefModel model);

		Task<bool> UpdateUitleenTarief(UitleenTariefModel model);

		Task<bool> DeleteUitleenTarief(int id);

		/// <summary>
		/// Takes a criteria object rather than ui_id, and returns select models rather than
		/// UitleenTariefModel rows.
		/// </summary>
		Task<List<UitleenTariefSelectModel>> GetUitleenTariefSelectList(GetUitleenTariefSelectListCrit crit);

		#endregion

		/// <summary>
		/// This ScanMan list filters by filiaalIds; the next one filters by uitleenIds instead.
		/// </summary>
		Task<List<ScanManUitleenModel>> GetScanManUitleenList(List<int> filiaalIds);
		Task<List<ScanManUitleenModel>> GetScanManUitleenListByUitleen(List<int> uitleenIds);

		/// <summary>
		/// Returns column names as plain strings.
		/// </summary>
		Task<List<string>> GetUitleenCertiActualColumnsList();

		#region UitleenBlokReden
		Task<UitleenBlokRedenModel> GetUitleenBlokRedenItem(int id);
		Task<List<UitleenBlokRedenModel>> GetUitleenBlokRedenList();
		Task<int> InsertUitleenBlokReden(UitleenBlokRedenModel model);
		Task<bool> UpdateUitleenBlokReden(UitleenBlokRedenModel model);
		Task<bool> DeleteUitleenBlokReden(int id);
		#endregion

		Task<UitleenTarievenModel> GetUitleenTarieven(int ui_id);
		Task<bool> SaveUitleenTarieven(int ui_id, UitleenTarievenModel uitleenTarieven);
	}
}
