/*
 * Gives client code access to placement data over a REST service. Each method builds one request
 * with an inherited NewGet, NewPost, NewPatch or NewDelete helper, passes its path segments to
 * NewUrl, and hands the request to ExecRest for a single value or to ExecRestList for a list. The
 * constructor sets baseSegment, which every later call relies on, together with the settings and
 * dialog service given to the base class. Simple lookups put their keys in the URL of a GET.
 * Methods that take lists or criteria objects send them as the request body, usually by POST even
 * when they only read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using PetaPoco;
using Newtonsoft.Json;
using SoltaZa;

namespace RegelneefShared
{
    public class UzkPlaatsingRepoWeb : BaseRepoWeb, IUzkPlaatsingRepo, IBaseRepoAsync<PlaatsingModel>
    {
        /// <summary>
        /// Sets baseSegment once, before any method can build a request; no method below passes
        /// this segment to NewUrl itself.
        /// </summary>
        public UzkPlaatsingRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            this.baseSegment = "uzkplaatsing";
        }

        /// <summary>
        /// The id, converted with Str(), is the only path segment, and the reply is typed as a
        /// single PlaatsingModel.
        /// </summary>
        public async Task<PlaatsingModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));

            return await ExecRest<PlaatsingModel>(request);
        }

        /// <summary>
        /// Passes no segments and no body, so nothing narrows the result; the GetList overload that
        /// takes ids is the filtered variant.
        /// </summary>
        public async Task<List<PlaatsingModel>> GetList()
        {
            var request = NewGet(NewUrl());

            return await ExecRestList<PlaatsingModel>(request);
        }

        /// <summary>
        /// The model goes as the POST body and the reply is read as an int. The passed model is not
        /// changed here, so callers that need the returned value must store it themselves.
        /// </summary>
        public async Task<int> Insert(PlaatsingModel model)
        {					
            var request = NewPost(NewUrl());

            return await ExecRest<int>(request, model);
        }

        /// <summary>
        /// No id is placed in the URL, so whatever identifies the record travels only inside the
        /// model body sent by PATCH.
        /// </summary>
        public async Task<bool> Update(PlaatsingModel model)
        {					
            var request = NewPatch(NewUrl());

            return await ExecRest<bool>(request, model);
        }

        /// <summary>
        /// Sends only the id and returns the bool reply unchanged.
        /// </summary>
        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));

            return await ExecRest<bool>(request);
        }

        /// <summary>
        /// Takes a single key; the overload below sends two keys under the same action name, so
        /// only the number of segments tells the two calls apart.
        /// </summary>
        public async Task<PlaatsingLoonCompModel> GetPlaatsingLoonCompItem(int id)
        {
            var request = NewGet(NewUrl("GetPlaatsingLoonCompItem", id.Str()));

            return await ExecRest<PlaatsingLoonCompModel>(request);
        }

        /// <summary>
        /// Segment order is fixed as pl_id then lc_id; swapping the arguments would send them in
        /// swapped positions.
        /// </summary>
        public async Task<PlaatsingLoonCompModel> GetPlaatsingLoonCompItem(int pl_id, int lc_id)
        {
            var request = NewGet(NewUrl("GetPlaatsingLoonCompItem", pl_id.Str(), lc_id.Str()));

            return await ExecRest<PlaatsingLoonCompModel>(request);
        }

        /// <summary>
        /// idParent is the only segment and selects whose child rows come back as a list.
        /// </summary>
        public async Task<List<PlaatsingLoonCompModel>> GetPlaatsingLoonCompList(int idParent)
        {
            var request = NewGet(NewUrl("GetPlaatsingLoonCompList", idParent.Str()));

            return await ExecRestList<PlaatsingLoonCompModel>(request);
        }

        /// <summary>
        /// The insert, update and delete calls for loon comp rows follow the same rules as the
        /// top-level CRUD methods, with the action name added as the first segment.
        /// </summary>
        public async Task<int> InsertPlaatsingLoonComp(PlaatsingLoonCompModel model)
        {					
            var request = NewPost(NewUrl("InsertPlaatsingLoonComp"));

            return await ExecRest<int>(request, model);
        }

        public async Task<bool> UpdatePlaatsingLoonComp(PlaatsingLoonCompModel model)
        {					
            var request = NewPatch(NewUrl("UpdatePlaatsingLoonComp"));

            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> DeletePlaatsingLoonComp(int id)
        {
            var request = NewDelete(NewUrl("DeletePlaatsingLoonComp", id.Str()));

            return await ExecRest<bool>(request);
        }

        /// <summary>
        /// Mirrors the loon comp calls but offers only a single-key lookup, with no two-key
        /// overload.
        /// </summary>
        public async Task<PlaatsingPercModel> GetPlaatsingPercItem(int id)
        {
            var request = NewGet(NewUrl("GetPlaatsingPercItem", id.Str()));

            return await ExecRest<PlaatsingPercModel>(request);
        }

        public async Task<List<PlaatsingPercModel>> GetPlaatsingPercList(int idParent)
        {
            var request = NewGet(NewUrl("GetPlaatsingPercList", idParent.Str()));

            return await ExecRestList<PlaatsingPercModel>(request);
        }

        public async Task<int> InsertPlaatsingPerc(PlaatsingPercModel model)
        {					
            var request = NewPost(NewUrl("InsertPlaatsingPerc"));

            return await ExecRest<int>(request, model);
        }

        public async Task<bool> UpdatePlaatsingPerc(PlaatsingPercModel model)
        {					
            var request = NewPatch(NewUrl("UpdatePlaatsingPerc"));

            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> DeletePlaatsingPerc(int id)
        {
            var request = NewDelete(NewUrl("DeletePlaatsingPerc", id.Str()));

            return await ExecRest<bool>(request);
        }

        /// <summary>
        /// Dat rows have two lookups, by pd_id or by the pair pl_id and dt_id, but no list method
        /// here.
        /// </summary>
        public async Task<PlaatsingDatModel> GetPlaatsingDatItem(int pd_id)
        {
            var request = NewGet(NewUrl("GetPlaatsingDatItem", pd_id.Str()));

            return await ExecRest<PlaatsingDatModel>(request);
        }

        /// <summary>
        /// Segment order is pl_id then dt_id, matching the parameter order.
        /// </summary>
        public async Task<PlaatsingDatModel> GetPlaatsingDatItem(int pl_id, int dt_id)
        {
            var request = NewGet(NewUrl("GetPlaatsingDatItem", pl_id.Str(), dt_id.Str()));

            return await ExecRest<PlaatsingDatModel>(request);
        }

        public async Task<int> InsertPlaatsingDat(PlaatsingDatModel model)
        {					
            var request = NewPost(NewUrl("InsertPlaatsingDat"));

            return await ExecRest<int>(request, model);
        }

        public async Task<bool> UpdatePlaatsingDat(PlaatsingDatModel model)
        {					
            var request = NewPatch(NewUrl("UpdatePlaatsingDat"));

            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> DeletePlaatsingDat(int pd_id)
        {
            var request = NewDelete(NewUrl("DeletePlaatsingDat", pd_id.Str()));

            return await ExecRest<bool>(request);
        }

        /// <summary>
        /// The start date is formatted by DateStr into the path, while the id list is sent as the
        /// POST body.
        /// </summary>
        public async Task<List<DagPlanningModel>> GetDagPlanningList(DateTime startDate, List<int> plaatsingIds)
        {
            var request = NewPost(NewUrl("GetDagPlanningList", this.DateStr(startDate)));

            return await ExecRestList<DagPlanningModel>(request, plaatsingIds);
        }

        /// <summary>
        /// This overload reads by POST because the id list must travel as the body.
        /// </summary>
        public async Task<List<PlaatsingModel>> GetList(List<int> plaatsingIds)
        {
            var request = NewPost(NewUrl("GetList"));

            return await ExecRestList<PlaatsingModel>(request, plaatsingIds);
        }

        /// <summary>
        /// Sends four segments in a fixed order: formatted date, week number, the flag and fi_id.
        /// The bool becomes "True" or "False" through ToString.
        /// </summary>
        public async Task<MandagenUitleenDataModel> GetMandagenUitleenData(DateTime datum, int weekNr, bool filiaalKlant, int fi_id)
        {
            var request = NewGet(NewUrl("GetMandagenUitleenData", this.DateStr(datum), weekNr.Str(), filiaalKlant.ToString(), fi_id.Str()));

            return await ExecRest<MandagenUitleenDataModel>(request);
        }

        /// <summary>
        /// Has the same parameters and segment order as GetMandagenUitleenData, but calls a
        /// different action and returns a different model.
        /// </summary>
        public async Task<MandagenBemiddelDataModel> GetMandagenBemiddelData(DateTime datum, int weekNr, bool filiaalKlant, int fi_id)
        {
            var request = NewGet(NewUrl("GetMandagenBemiddelData", this.DateStr(datum), weekNr.Str(), filiaalKlant.ToString(), fi_id.Str()));

            return await ExecRest<MandagenBemiddelDataModel>(request);
        }

        /// <summary>
        /// Takes a list of dates, so it POSTs them as the body with uk_id and pl_id in the path.
        /// </summary>
        public async Task<List<UzkPlaatsingOverigePlaatsingenModel>> GetOverigePlaatsingenList(List<int> dates, int uk_id, int pl_id)
        {
            var request = NewPost(NewUrl("GetOverigePlaatsingenList", uk_id.Str(), pl_id.Str()));

            return await ExecRestList<UzkPlaatsingOverigePlaatsingenModel>(request, dates);
        }

        /// <summary>
        /// The single-date overload puts the date into the path and uses GET, so no body is sent.
        /// </summary>
        public async Task<List<UzkPlaatsingOverigePlaatsingenModel>> GetOverigePlaatsingenList(DateTime date, int uk_id, int pl_id)
        {
            var request = NewGet(NewUrl("GetOverigePlaatsingenList", this.DateStr(date), uk_id.Str(), pl_id.Str()));

            return await ExecRestList<UzkPlaatsingOverigePlaatsingenModel>(request);
        }

        /// <summary>
        /// Three integer segments in the order kl_id, limit, maanden; the reply is a plain list of
        /// strings.
        /// </summary>
        public async Task<List<string>> GetPlaatsingLocaties(int kl_id, int limit, int maanden)
        {
            var request = NewGet(NewUrl("GetPlaatsingLocaties", kl_id.Str(), limit.Str(), maanden.Str()));

            return await ExecRestList<string>(request);
        }

        public async Task<List<PlaatsingSummaryModel>> GetPlaatsingSummary(int uk_id)
        {
            var request = NewGet(NewUrl("GetPlaatsingSummary", uk_id.Str()));

            return await ExecRestList<PlaatsingSummaryModel>(request);
        }

        /// <summary>
        /// orderBy is appended as its own path segment without any conversion, and crit is the
        /// body.
        /// </summary>
        public async Task<List<PlanbordUzkModel>> GetPlanbord(PlaatsingRepoGetPlanbordCriteria crit, string orderBy)
        {
            var request = NewPost(NewUrl("GetPlanbord", orderBy));

            return await ExecRestList<PlanbordUzkModel>(request, crit);
        }

        /// <summary>
        /// The element type is object, so callers receive untyped items and must inspect or cast
        /// them.
        /// </summary>
        public async Task<List<object>> GetPlanlijst(PlaatsingRepoGetPlanlijstCriteria crit, string orderBy)
        {
            var request = NewPost(NewUrl("GetPlanlijst", orderBy));

            return await ExecRestList<object>(request, crit);
        }

        /// <summary>
        /// Unlike GetPlanlijst, it sends no orderBy segment and returns typed rows.
        /// </summary>
        public async Task<List<PlanlijstUzk2Model>> GetPlanlijst2(PlaatsingRepoGetPlanlijst2Criteria crit)
        {
            var request = NewPost(NewUrl("GetPlanlijst2"));

            return await ExecRestList<PlanlijstUzk2Model>(request, crit);
        }

        /// <summary>
        /// Accepts any IList of ids and sends it unchanged as the POST body.
        /// </summary>
        public async Task<List<RepEmailModel>> GetRepEmail(IList<int> plaatsingIds)
        {
            var request = NewPost(NewUrl("GetRepEmail"));

            return await ExecRestList<RepEmailModel>(request, plaatsingIds);
        }

        /// <summary>
        /// Both dates pass through DateStr, so they reach the path in the same format.
        /// </summary>
        public async Task<List<UrenBriefKlantModel>> GetUrenBriefKlanten(DateTime datum1, DateTime datum2, bool filiaalKlant, int fi_id)
        {
            var request = NewGet(NewUrl("GetUrenBriefKlanten", this.DateStr(datum1), this.DateStr(datum2), filiaalKlant.ToString(), fi_id.Str()));

            return await ExecRestList<UrenBriefKlantModel>(request);
        }

        public async Task<List<LayoutContactRegelneefModel>> GetUrenBriefLayoutContactList(IList<int> klantIds)
        {
            var request = NewPost(NewUrl("GetUrenBriefLayoutContactList"));

            return await ExecRestList<LayoutContactRegelneefModel>(request, klantIds);
        }

        /// <summary>
        /// The reply is one UrenBriefDataModel, not a list.
        /// </summary>
        public async Task<UrenBriefDataModel> GetUrenBrieven(GetUrenBrievenCriteria crit)
        {
            var request = NewPost(NewUrl("GetUrenBrieven"));

            return await ExecRest<UrenBriefDataModel>(request, crit);
        }

        /// <summary>
        /// Packs the four arguments into one criteria object because each request carries a single
        /// body. The dates and both id lists therefore travel together.
        /// </summary>
        public async Task<List<UzkDagMarkerOverigModel>> GetUzkDagMarkerOverigList(DateTime startDate, DateTime eindDate, List<int> uzkIds, List<int> plaatsingIds)
        {
			var criteria = new UzkPlaatsingRepoGetUzkDagMarkerOverigListCriteria() 
			{
				startDate = startDate,
				eindDate = eindDate,
				uzkIds = uzkIds,
				plaatsingIds = plaatsingIds,
			};

            var request = NewPost(NewUrl("GetUzkDagMarkerOverigList"));

            return await ExecRestList<UzkDagMarkerOverigModel>(request, criteria);
        }

        /// <summary>
        /// The id list is the body, and the two flags follow as "True" or "False" segments, auto
        /// first and accom second.
        /// </summary>
        public async Task<List<UzkPlaatsingValidModel>> GetUzkPlaatsingValidModel(List<int> uzkIds, bool checkAutoGebruik, bool checkAccomGebruik)
        {
            var request = NewPost(NewUrl("GetUzkPlaatsingValidModel", checkAutoGebruik.ToString(), checkAccomGebruik.ToString()));

            return await ExecRestList<UzkPlaatsingValidModel>(request, uzkIds);
        }

        public async Task<List<WeekPlanlijstModel>> GetWeekPlanlijst(PlaatsingRepoGetWeekPlanlijstCriteria crit)
        {
            var request = NewPost(NewUrl("GetWeekPlanlijst"));

            return await ExecRestList<WeekPlanlijstModel>(request, crit);
        }

        /// <summary>
        /// Returns a single bool for the whole id list, not one answer per id.
        /// </summary>
        public async Task<bool> PlaatsingenBevattenEvaluaties(List<int> plaatsingIds)
        {
            var request = NewPost(NewUrl("PlaatsingenBevattenEvaluaties"));

            return await ExecRest<bool>(request, plaatsingIds);
        }

        /// <summary>
        /// Returns a list of ints from the ids sent, with evaluatieGroep as the only path segment.
        /// </summary>
        public async Task<List<int>> PlaatsingenMetOpenstaandeEvaluaties(List<int> plaatsingIds, int evaluatieGroep)
        {
            var request = NewPost(NewUrl("PlaatsingenMetOpenstaandeEvaluaties", evaluatieGroep.Str()));

            return await ExecRestList<int>(request, plaatsingIds);
        }

        /// <summary>
        /// Both lists are wrapped in one criteria object and sent in a single POST, so placements
        /// and their dat rows are saved by one request.
        /// </summary>
        public async Task<bool> SaveDagPlanning(List<PlaatsingModel> plaatsingList, List<PlaatsingDatModel> plaatsingDatList)
        {
			var criteria = new UzkPlaatsingRepoSaveDagPlanningListCriteria() 
			{
				plaatsingList = plaatsingList,
				plaatsingDatList = plaatsingDatList,
			};

            var request = NewPost(NewUrl("SaveDagPlanning"));

            return await ExecRest<bool>(request, criteria);
        }

        /// <summary>
        /// Sends the whole list as a PATCH body with pl_id in the path, in contrast to the
        /// single-row insert and update calls.
        /// </summary>
        public async Task<bool> SavePlaatsingLoonCompList(int pl_id, List<PlaatsingLoonCompModel> list)
        {
            var request = NewPatch(NewUrl("SavePlaatsingLoonCompList", pl_id.Str()));

            return await ExecRest<bool>(request, list);
        }

        /// <summary>
        /// Same shape as SavePlaatsingLoonCompList, but for perc rows.
        /// </summary>
        public async Task<bool> SavePlaatsingPercList(int pl_id, List<PlaatsingPercModel> list)
        {
            var request = NewPatch(NewUrl("SavePlaatsingPercList", pl_id.Str()));

            return await ExecRest<bool>(request, list);
        }

        /// <summary>
        /// Each statistics method POSTs its own criteria type and reads one data model in reply.
        /// </summary>
        public async Task<StatUitlenerPerDagDataModel> GetStatUitlenerPerDag(StatUitlenerPerDagCrit crit)
        {
            var request = NewPost(NewUrl("GetStatUitlenerPerDag"));

            return await ExecRest<StatUitlenerPerDagDataModel>(request, crit);
        }

        public async Task<StatPlanningPerDagDataModel> GetStatPlanningPerDag(StatPlanningPerDagCrit crit)
        {
            var request = NewPost(NewUrl("GetStatPlanningPerDag"));

            return await ExecRest<StatPlanningPerDagDataModel>(request, crit);
        }

        public async Task<StatVraagPerDagDataModel> GetStatVraagPerDag(StatVraagPerDagCrit crit)
        {
            var request = NewPost(NewUrl("GetStatVraagPerDag"));

            return await ExecRest<StatVraagPerDagDataModel>(request, crit);
        }

        public async Task<StatUrenPerWeekDataModel> GetStatUrenPerWeek(StatUrenPerWeekCrit crit)
        {
            var request = NewPost(NewUrl("GetStatUrenPerWeek"));

            return await ExecRest<StatUrenPerWeekDataModel>(request, crit);
        }

        public async Task<StatOmzetPerWeekDataModel> GetStatOmzetPerWeek(StatOmzetPerWeekCrit crit)
        {
            var request = NewPost(NewUrl("GetStatOmzetPerWeek"));

            return await ExecRest<StatOmzetPerWeekDataModel>(request, crit);
        }

        /// <summary>
        /// fieldName goes into the path as given, after pl_id, and the reply is read as an int.
        /// </summary>
        public async Task<int> GetSingleIntField(int pl_id, string fieldName)
        {
            var request = NewGet(NewUrl("GetSingleIntField", pl_id.Str(), fieldName));

            return await ExecRest<int>(request);
        }

        /// <summary>
        /// Uses POST even though it only checks, because the criteria object must be sent as the
        /// body.
        /// </summary>
        public async Task<WerkbriefBuitenPlaatsingPeriodeModel> CheckWerkbriefBuitenPlaatsingPeriode(CheckWerkbriefBuitenPlaatsingPeriodeCiteria crit)
        {
            var request = NewPost(NewUrl("CheckWerkbriefBuitenPlaatsingPeriode"));

            return await ExecRest<WerkbriefBuitenPlaatsingPeriodeModel>(request, crit);
        }

        /// <summary>
        /// The criteria object is the body, and the reply is a list of overview rows.
        /// </summary>
        public async Task<List<DagPlanningOverviewModel>> GetDagPlanningOverview(DagPlanningOverviewCriteria crit)
        {
            var request = NewPost(NewUrl("GetDagPlanningOverview"));

            return await ExecRestList<DagPlanningOverviewModel>(request, crit);
        }

        /// <summary>
        /// Sends no segments beyond the action name and no body, so the same request is built on
        /// every call.
        /// </summary>
        public async Task<List<PlaatsingSchemaModel>> GetPlaatsingSchemaList()
        {
            var request = NewGet(NewUrl("GetPlaatsingSchemaList"));

            return await ExecRestList<PlaatsingSchemaModel>(request);
        }

    } // class
} // ns
