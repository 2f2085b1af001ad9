/*
 * Contract, outside IBaseRepoAsync, for check dates and their types. Every check-date call takes a
 * ta_id next to the record id, reference id or model. Types are listed per ta_id, but a single
 * type is then fetched, updated and deleted by ct_id alone.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface ICheckDateRepo
    {
        Task<CheckDateModel> GetCheckDateItem(int ta_id, int id);
        Task<List<CheckDateModel>> GetCheckDateList(int ta_id, int ref_id);
        Task<bool> UpdateCheckDate(int ta_id, CheckDateModel model);
        Task<int> InsertCheckDate(int ta_id, CheckDateModel model);
        Task<bool> DeleteCheckDate(int ta_id, int id);

        Task<CheckDateTypeModel> GetCheckDateTypeItem(int ct_id);
        Task<List<CheckDateTypeModel>> GetCheckDateTypeList(int ta_id);
        Task<int> InsertCheckDateType(CheckDateTypeModel model);
        Task<bool> UpdateCheckDateType(CheckDateTypeModel model);
        Task<bool> DeleteCheckDateType(int ct_id);
    }
}
