/*
 * Client calls for the hours and werkbrief endpoints, with baseSegment set to "uren" in the
 * constructor. Each method builds a GET, POST, PATCH or DELETE request through NewUrl. Scalar
 * arguments go as URL segments, and lists or criteria go as the body argument of ExecRest or
 * ExecRestList. The two GetWerkBrief overloads also walk the returned model and link its day rows
 * and wage components back to it.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using SoltaZa;
using Flurl.Http;
using Flurl.Http.Configuration;

namespace RegelneefShared
{
    public class UrenRepoWeb : BaseRepoWeb, IUrenRepo
    {
        public UrenRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "uren";
        }

        public async Task<List<WerkbriefExtModel>> GetWerkbriefExtList(UrenRepoGetWerkBriefExtCriteria crit, string orderBy)
        {
            // orderBy travels as a URL segment while the filter criteria go in the body, so this
            // read is sent as a POST.
            SunHttpRequest request = NewPost(NewUrl("GetWerkbriefExtList", orderBy));
            return await ExecRestList<WerkbriefExtModel>(request, crit);
        }

        public async Task<bool> DeleteWerkBrief(int pw_id)
        {
            SunHttpRequest request = NewDelete(NewUrl("DeleteWerkBrief", pw_id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<FinDocModel> GetFinDoc(List<int> werkbriefIds, bool groupByKlant, bool alleenFacturabel)
        {
            // bool.ToString gives "True" or "False". So groupByKlant true and alleenFacturabel
            // false yield the segments GetFinDoc, True, False, and the werkbrief ids go in the
            // body.
            SunHttpRequest request = NewPost(NewUrl("GetFinDoc", groupByKlant.ToString(), alleenFacturabel.ToString()));
            return await ExecRest<FinDocModel>(request, werkbriefIds);
        }

        public async Task<List<PlaatsingWerkbriefCheckModel>> GetPlaatsingWerkbriefCheckList(List<int> plaatsingIds, DateTime pw_start)
        {
            SunHttpRequest request = NewPost(NewUrl("GetPlaatsingWerkbriefCheckList", DateStr(pw_start)));
            return await ExecRestList<PlaatsingWerkbriefCheckModel>(request, plaatsingIds);
        }

        public async Task<WerkBriefModel> GetWerkBrief(int pw_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetWerkBrief", pw_id.Str()));
            WerkBriefModel? rtn = await ExecRest<WerkBriefModel>(request);
            // A null result is returned unchanged. Otherwise Uren and LoonComp must both be
            // non-null, since a foreach over a null collection throws NullReferenceException.
            if (rtn != null)
            {
                // Child rows whose werkbrief link is null are pointed at the returned model, so
                // code holding a day row or wage component can reach its parent. Links that are
                // already set are kept. The overload below repeats these loops, and the two copies
                // must stay in step.
                foreach (WerkBriefUrenPerDagModel uren in rtn.Uren)
                {
                    if (uren.werkbrief == null)
                    {
                        uren.werkbrief = rtn;
                    }
                }
                foreach (WerkBriefLoonCompModel loonComp in rtn.LoonComp)
                {
                    if (loonComp.werkbrief == null)
                    {
                        loonComp.werkbrief = rtn;
                    }
                }
            }
            return rtn;
        }

        public async Task<WerkBriefModel> GetWerkBrief(int pl_id, DateTime startDat)
        {
            // This uses the same action name as the pw_id overload, told apart by the extra date
            // segment. Here the segments are pl_id and the formatted start date rather than the
            // werkbrief's own id.
            SunHttpRequest request = NewGet(NewUrl("GetWerkBrief", pl_id.Str(), DateStr(startDat)));
            WerkBriefModel? rtn = await ExecRest<WerkBriefModel>(request);
            if (rtn != null)
            {
                foreach (WerkBriefUrenPerDagModel uren in rtn.Uren)
                {
                    if (uren.werkbrief == null)
                    {
                        uren.werkbrief = rtn;
                    }
                }
                foreach (WerkBriefLoonCompModel loonComp in rtn.LoonComp)
                {
                    if (loonComp.werkbrief == null)
                    {
                        loonComp.werkbrief = rtn;
                    }
                }
            }
            return rtn;
        }

        public async Task<List<WerkBriefExportModel>> GetWerkbriefExportList(List<int> plaatsingWeekIds)
        {
            // This overload sends no date segment. Its body holds plaatsingWeekIds, whereas the
            // overload below sends plaatsingIds together with a date segment.
            SunHttpRequest request = NewPost(NewUrl("GetWerkbriefExportList"));
            return await ExecRestList<WerkBriefExportModel>(request, plaatsingWeekIds);
        }

        public async Task<List<WerkBriefExportModel>> GetWerkbriefExportList(List<int> plaatsingIds, DateTime pw_start)
        {
            SunHttpRequest request = NewPost(NewUrl("GetWerkbriefExportList", DateStr(pw_start)));
            return await ExecRestList<WerkBriefExportModel>(request, plaatsingIds);
        }

        public async Task<int> RefreshWerkbrief(int pw_id)
        {
            SunHttpRequest request = NewPost(NewUrl("RefreshWerkbrief", pw_id.Str()));
            return await ExecRest<int>(request);
        }

        public async Task<bool> SaveWerkBrief(WerkBriefModel werkbrief)
        {
            SunHttpRequest request = NewPatch(NewUrl("SaveWerkBrief"));
            return await ExecRest<bool>(request, werkbrief);
        }

        public async Task SetWerkbriefNormaleUrenViaDagplanning(int pw_id)
        {
            SunHttpRequest request = NewPost(NewUrl("SetWerkbriefNormaleUrenViaDagplanning", pw_id.Str()));
            // ExecRest is awaited only to wait for completion. Whatever value it yields is
            // discarded, so the caller gets nothing back.
            await ExecRest<Task>(request);
        }
    }
}
