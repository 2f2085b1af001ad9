/*
 * Declares the async contract for VerloopModel records through IBaseRepoAsync<VerloopModel>, plus
 * CRUD for VerloopTypeModel items and a report query. The report takes many positional filters, so
 * argument order carries most of its meaning.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public interface IVerloopRepo : IBaseRepoAsync<VerloopModel>
    {
        Task<VerloopTypeModel> GetVerloopTypeItem(int vt_id);
        Task<List<VerloopTypeModel>> GetVerloopTypeList();
        /// <summary>
        /// Overload that filters the type list by criteria; the parameterless overload above takes
        /// no filter.
        /// </summary>
        Task<List<VerloopTypeModel>> GetVerloopTypeList(VerloopTypeGetListCriteria crit);
        Task<int> InsertVerloopType(VerloopTypeModel model);
        Task<bool> UpdateVerloopType(VerloopTypeModel model);
        Task<bool> DeleteVerloopType(int vt_id);
        /// <summary>
        /// Five bools in a row, three id lists and an int all compile in any swapped order of the
        /// same type; named arguments, e.g. alleenActieven: true, keep a call from silently
        /// filtering on the wrong flag or list.
        /// </summary>
        Task<List<VerloopRapportModel>> GetVerloopRapport(bool autoNotificatie, bool alleenActieven, bool ookGeblokkeerden, bool ookSlapend, bool alleenOpenstaand, List<VerloopTypeModel> verloopTypesCustom, List<int> filiaalIds, List<int> autoFiliaalIds, List<int> accomFiliaalIds, int bewaartermijninschijver, string sortOrder);
    }
}
