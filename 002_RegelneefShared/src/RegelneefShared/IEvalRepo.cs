/*
 * Awaitable repository contract for EvalModel, plus eval types, type options and type-group data.
 * Evaluations are created in bulk from a list of plaatsing ids or uzk ids under one
 * evalTypeGroepId. Each evaluation is updated together with its detail list in a single call.
 * Types and options each have item, list, insert, update and delete members, keyed by et_id and
 * eo_id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public interface IEvalRepo : IBaseRepoAsync<EvalModel>
    {
        /// <summary>
        /// Bulk create returns only a bool, not the new ids; InsertUzk does the same from uzk ids.
        /// </summary>
        Task<bool> Insert(List<int> plaatsingIds, int evalTypeGroepId);
        Task<bool> InsertUzk(List<int> uzkIds, int evalTypeGroepId);
        Task<bool> Update(int ev_id, DateTime? ev_dat, string ev_beoordelaar, List<EvalDetailModel> evalDetailList);
        /// <summary>
        /// Overload that also sets the nullable ev_kl_id and ev_fu_id and the ev_locatie text;
        /// ev_dat is nullable in both overloads.
        /// </summary>
        Task<bool> Update(int ev_id, DateTime? ev_dat, string ev_beoordelaar, int? ev_kl_id, int? ev_fu_id, string ev_locatie, List<EvalDetailModel> evalDetailList);
        Task<IEnumerable<object>> GetDetailLijst(EvalRepoGetDetaillijstCriteria crit, string orderBy);

        Task<EvalTypeModel> GetEvalTypeItem(int et_id);
        Task<List<EvalTypeModel>> GetEvalTypeList();
        Task<List<EvalTypeModel>> GetEvalTypeList(int eg_id);
        Task<int> InsertEvalType(EvalTypeModel model);
        Task<bool> UpdateEvalType(EvalTypeModel model);
        Task<bool> DeleteEvalType(int et_id);
        Task<int> CountEvalTypeUsed(int et_id);
        /// <summary>
        /// Returns the copied model, whereas InsertEvalType returns only an int.
        /// </summary>
        Task<EvalTypeModel> CopyEvalTypeItem(int et_idSource);

        Task<EvalTypeOptieModel> GetEvalTypeOptieItem(int eo_id);
        Task<List<EvalTypeOptieModel>> GetEvalTypeOptieList(int eo_et_id);
        Task<List<EvalTypeOptieModel>> GetEvalTypeOptieListByGroep(int eg_id);
        Task<int> InsertEvalTypeOptie(EvalTypeOptieModel model);
        Task<bool> UpdateEvalTypeOptie(EvalTypeOptieModel model);
        Task<bool> DeleteEvalTypeOptie(int eo_id);

        Task<EvalTypeGroepDataModel> GetEvalTypeGroepData(int eg_id);
    }
}
