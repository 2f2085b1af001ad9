/*
 * Declares the async data contract for PlaatsingModel records and for the rows kept per pl_id:
 * PlaatsingPerc, PlaatsingLoonComp and PlaatsingDat items, plus planning lists, letters and
 * statistics. It extends IBaseRepoAsync<PlaatsingModel>, so the shared operations for the main
 * model come from that base and this interface adds the rest. Every member returns a Task, so each
 * call is awaited by the caller. The interface holds no state of its own; any order between calls
 * is set by the implementation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public interface IUzkPlaatsingRepo : IBaseRepoAsync<PlaatsingModel>
    {
        /// <summary>
        /// Fetches the models for a whole list of plaatsing ids in one awaited call instead of one
        /// call per id.
        /// </summary>
        Task<List<PlaatsingModel>> GetList(List<int> plaatsingIds);
        #region PlaatsingPerc
        Task<PlaatsingPercModel> GetPlaatsingPercItem(int pp_id);
        Task<List<PlaatsingPercModel>> GetPlaatsingPercList(int pl_id);
        Task<int> InsertPlaatsingPerc(PlaatsingPercModel model);
        Task<bool> UpdatePlaatsingPerc(PlaatsingPercModel model);
        Task<bool> DeletePlaatsingPerc(int pp_id);
        /// <summary>
        /// Saves the full loon comp list for one pl_id in a single call, next to the per-item
        /// Insert, Update and Delete members below; the bool result is the only success signal
        /// returned.
        /// </summary>
        Task<bool> SavePlaatsingLoonCompList(int pl_id, List<PlaatsingLoonCompModel> list);
        /// <summary>
        /// Looks up one item by its own pc_id.
        /// </summary>
        Task<PlaatsingLoonCompModel> GetPlaatsingLoonCompItem(int pc_id);
        /// <summary>
        /// Looks up by the pl_id and lc_id pair. Both arguments are int, so order decides which key
        /// is which: pass (pl_id, lc_id), not (lc_id, pl_id).
        /// </summary>
        Task<PlaatsingLoonCompModel> GetPlaatsingLoonCompItem(int pl_id, int lc_id);
        Task<List<PlaatsingLoonCompModel>> GetPlaatsingLoonCompList(int pl_id);
        /// <summary>
        /// Insert returns an int while Update and Delete return bool, so success comes back in a
        /// different form per call.
        /// </summary>
        Task<int> InsertPlaatsingLoonComp(PlaatsingLoonCompModel model);
        Task<bool> UpdatePlaatsingLoonComp(PlaatsingLoonCompModel model);
        Task<bool> DeletePlaatsingLoonComp(int pc_id);
        /// <summary>
        /// Same whole-list save as for loon comp items, here for the perc list of one pl_id.
        /// </summary>
        Task<bool> SavePlaatsingPercList(int pl_id, List<PlaatsingPercModel> list);

        /// <summary>
        /// Returns dynamic rows, so member names on each row are bound at run time: a misspelt
        /// property compiles and fails only when it is read. The orderBy string is passed through
        /// as given.
        /// </summary>
        Task<List<dynamic>> GetPlanlijst(PlaatsingRepoGetPlanlijstCriteria crit, string orderBy);
        /// <summary>
        /// Typed alternative to GetPlanlijst, with its own criteria type and no orderBy argument.
        /// </summary>
        Task<List<PlanlijstUzk2Model>> GetPlanlijst2(PlaatsingRepoGetPlanlijst2Criteria crit);
        Task<List<RepEmailModel>> GetRepEmail(IList<int> plaatsingIds);

        Task<List<PlanbordUzkModel>> GetPlanbord(PlaatsingRepoGetPlanbordCriteria crit, string orderBy);
        /// <summary>
        /// kl_id, limit and maanden are all int, so swapping them still compiles; named arguments
        /// keep them apart.
        /// </summary>
        Task<List<string>> GetPlaatsingLocaties(int kl_id, int limit, int maanden);
        Task<List<PlaatsingSummaryModel>> GetPlaatsingSummary(int uk_id);
        /// <summary>
        /// Two positional bools control which checks run for the given uzk ids; named arguments
        /// make a call such as (ids, true, false) readable.
        /// </summary>
        Task<List<UzkPlaatsingValidModel>> GetUzkPlaatsingValidModel(List<int> uzkIds, bool checkAutoGebruik, bool checkAccomGebruik);
        Task<List<DagPlanningModel>> GetDagPlanningList(DateTime startDate, List<int> plaatsingIds);
        Task<List<PlaatsingSchemaModel>> GetPlaatsingSchemaList();
        #endregion

        #region PlaatsingDat
        /// <summary>
        /// Looks up one dat item by its own pd_id.
        /// </summary>
        Task<PlaatsingDatModel> GetPlaatsingDatItem(int pd_id);
        /// <summary>
        /// Looks up by the pl_id and dt_id pair, in that order.
        /// </summary>
        Task<PlaatsingDatModel> GetPlaatsingDatItem(int pl_id, int dt_id);
        Task<int> InsertPlaatsingDat(PlaatsingDatModel model);
        Task<bool> UpdatePlaatsingDat(PlaatsingDatModel model);
        Task<bool> DeletePlaatsingDat(int pd_id);
        #endregion

        Task<List<UzkDagMarkerOverigModel>> GetUzkDagMarkerOverigList(DateTime startDate, DateTime eindDate, List<int> uzkIds, List<int> plaatsingIds);
        /// <summary>
        /// Overload for one DateTime; the next overload takes several dates as ints with the same
        /// uk_id and pl_id.
        /// </summary>
        Task<List<UzkPlaatsingOverigePlaatsingenModel>> GetOverigePlaatsingenList(DateTime date, int uk_id, int pl_id);
        Task<List<UzkPlaatsingOverigePlaatsingenModel>> GetOverigePlaatsingenList(List<int> dates, int uk_id, int pl_id);
        /// <summary>
        /// Takes the plaatsing list and the dat list together, so both are saved by one call and
        /// reported by one bool.
        /// </summary>
        Task<bool> SaveDagPlanning(List<PlaatsingModel> plaatsingList, List<PlaatsingDatModel> plaatsingDatList);
        /// <summary>
        /// Answers yes or no for the whole set of ids.
        /// </summary>
        Task<bool> PlaatsingenBevattenEvaluaties(List<int> plaatsingIds);
        /// <summary>
        /// Returns the subset of the given ids that match, filtered by evaluatieGroep, rather than
        /// one bool for the set.
        /// </summary>
        Task<List<int>> PlaatsingenMetOpenstaandeEvaluaties(List<int> plaatsingIds, int evaluatieGroep);
        Task<UrenBriefDataModel> GetUrenBrieven(GetUrenBrievenCriteria crit);
        /// <summary>
        /// The filiaalKlant flag and fi_id are passed as a pair here and in the two mandagen calls
        /// below.
        /// </summary>
        Task<List<UrenBriefKlantModel>> GetUrenBriefKlanten(DateTime datum1, DateTime datum2, bool filiaalKlant, int fi_id);
        Task<List<LayoutContactRegelneefModel>> GetUrenBriefLayoutContactList(IList<int> klantIds);
        Task<MandagenUitleenDataModel> GetMandagenUitleenData(DateTime datum, int weekNr, bool filiaalKlant, int fi_id);
        Task<MandagenBemiddelDataModel> GetMandagenBemiddelData(DateTime datum, int weekNr, bool filiaalKlant, int fi_id);
        Task<List<WeekPlanlijstModel>> GetWeekPlanlijst(PlaatsingRepoGetWeekPlanlijstCriteria crit);
        Task<StatUitlenerPerDagDataModel> GetStatUitlenerPerDag(StatUitlenerPerDagCrit crit);
        Task<StatPlanningPerDagDataModel> GetStatPlanningPerDag(StatPlanningPerDagCrit crit);
        Task<StatVraagPerDagDataModel> GetStatVraagPerDag(StatVraagPerDagCrit crit);
        /// <summary>
        /// The field is chosen by a name string at call time, so the compiler does not check that
        /// the name exists.
        /// </summary>
        Task<int> GetSingleIntField(int pl_id, string fieldName);
        Task<StatUrenPerWeekDataModel> GetStatUrenPerWeek(StatUrenPerWeekCrit crit);
        Task<StatOmzetPerWeekDataModel> GetStatOmzetPerWeek(StatOmzetPerWeekCrit crit);
        /// <summary>
        /// The criteria type name is spelled CheckWerkbriefBuitenPlaatsingPeriodeCiteria; use it as
        /// it stands when building the argument.
        /// </summary>
        Task<WerkbriefBuitenPlaatsingPeriodeModel> CheckWerkbriefBuitenPlaatsingPeriode(CheckWerkbriefBuitenPlaatsingPeriodeCiteria crit);
        Task<List<DagPlanningOverviewModel>> GetDagPlanningOverview(DagPlanningOverviewCriteria crit);
    }
}
