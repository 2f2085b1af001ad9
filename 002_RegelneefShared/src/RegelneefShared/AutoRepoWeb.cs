/*
 * Async client for the "auto" endpoints. It covers the base CRUD methods, four child collections
 * keyed by a parent id, reports, filtered lists and a meter-reading check. Every method builds one
 * request from NewUrl plus a verb helper and awaits ExecRest or ExecRestList. Each child
 * collection repeats the same five-call shape: get an item by id, list by parent id, insert by
 * POST, update by PATCH and delete by id. The constructor only sets baseSegment, and no method
 * changes instance state, so calls need no particular order.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class AutoRepoWeb
        : BaseRepoWeb
        , SoltaZa.IBaseRepoAsync<AutoModel>
        , IAutoRepo
    {
        public AutoRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
            : base(settings, dialogService)
        {
            // Assigned once, before any request can be built, so every call on this instance uses
            // the "auto" segment.
            baseSegment = "auto";
        }

        /// <summary>
        /// The id is a URL argument with no body, and the result is passed back as ExecRest gives
        /// it.
        /// </summary>
        public async Task<AutoModel> GetItem(int id)
        {
            var req = NewGet
            (
                NewUrl(id.Str())
            );
            return await ExecRest<AutoModel>(req);
        }

        public async Task<List<AutoModel>> GetList()
        {
            var req = NewGet
            (
                NewUrl()
            );
            return await ExecRestList<AutoModel>(req);
        }

        public async Task<int> Insert(AutoModel model)
        {
            var req = NewPost
            (
                NewUrl()
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// The URL has no id, so the record to change comes only from the model in the PATCH body.
        /// </summary>
        public async Task<bool> Update(AutoModel model)
        {
            var req = NewPatch
            (
                NewUrl()
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete
            (
                NewUrl(id.Str())
            );
            return await ExecRest<bool>(req);
        }

        /// <summary>
        /// The cost calls use named actions instead of the bare URL. Item and delete take the
        /// record id, and the list takes the parent id.
        /// </summary>
        public async Task<AutoKostenModel> GetAutoKostenItem(int id)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoKostenItem", id.Str()
                )
            );
            return await ExecRest<AutoKostenModel>(req);
        }

        /// <summary>
        /// idParent is placed in the URL, so the list holds only the cost rows linked to that one
        /// parent.
        /// </summary>
        public async Task<List<AutoKostenModel>> GetAutoKostenList(int idParent)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoKostenList", idParent.Str()
                )
            );
            return await ExecRestList<AutoKostenModel>(req);
        }


        /// <summary>
        /// The model is the POST body, and the int answer is returned as the endpoint gives it.
        /// </summary>
        public async Task<int> InsertAutoKosten(AutoKostenModel model)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "InsertAutoKosten"
                )
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// As with Update, the record is identified only by the body, because the URL is just the
        /// action name.
        /// </summary>
        public async Task<bool> UpdateAutoKosten(AutoKostenModel model)
        {
            var req = NewPatch
            (
                NewUrl
                (
                    "UpdateAutoKosten"
                )
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteAutoKosten(int id)
        {
            var req = NewDelete
            (
                NewUrl
                (
                    "DeleteAutoKosten", id.Str()
                )
            );
            return await ExecRest<bool>(req);
        }




        /// <summary>
        /// The damage calls follow the same five-call pattern as the cost calls, with their own
        /// action names and model type.
        /// </summary>
        public async Task<AutoSchadeModel> GetAutoSchadeItem(int id)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoSchadeItem", id.Str()
                )
            );
            return await ExecRest<AutoSchadeModel>(req);
        }

        /// <summary>
        /// The parent id goes in the URL, and nothing is sent in a body.
        /// </summary>
        public async Task<List<AutoSchadeModel>> GetAutoSchadeList(int idParent)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoSchadeList", idParent.Str()
                )
            );
            return await ExecRestList<AutoSchadeModel>(req);
        }


        public async Task<int> InsertAutoSchade(AutoSchadeModel model)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "InsertAutoSchade"
                )
            );
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateAutoSchade(AutoSchadeModel model)
        {
            var req = NewPatch
            (
                NewUrl
                (
                    "UpdateAutoSchade"
                )
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteAutoSchade(int id)
        {
            var req = NewDelete
            (
                NewUrl
                (
                    "DeleteAutoSchade", id.Str()
                )
            );
            return await ExecRest<bool>(req);
        }



        /// <summary>
        /// The remark calls follow the same pattern again: item and delete by id in the URL, list
        /// by parent id, and insert and update with the model as body.
        /// </summary>
        public async Task<AutoOpmerkModel> GetAutoOpmerkItem(int id)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoOpmerkItem", id.Str()
                )
            );
            return await ExecRest<AutoOpmerkModel>(req);
        }

        public async Task<List<AutoOpmerkModel>> GetAutoOpmerkList(int idParent)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoOpmerkList", idParent.Str()
                )
            );
            return await ExecRestList<AutoOpmerkModel>(req);
        }


        public async Task<int> InsertAutoOpmerk(AutoOpmerkModel model)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "InsertAutoOpmerk"
                )
            );
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateAutoOpmerk(AutoOpmerkModel model)
        {
            var req = NewPatch
            (
                NewUrl
                (
                    "UpdateAutoOpmerk"
                )
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteAutoOpmerk(int id)
        {
            var req = NewDelete
            (
                NewUrl
                (
                    "DeleteAutoOpmerk", id.Str()
                )
            );
            return await ExecRest<bool>(req);
        }



        /// <summary>
        /// The meter-reading calls use the same pattern; AutoStandCheck further down checks a
        /// single reading without saving it.
        /// </summary>
        public async Task<AutoStandModel> GetAutoStandItem(int id)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoStandItem", id.Str()
                )
            );
            return await ExecRest<AutoStandModel>(req);
        }

        public async Task<List<AutoStandModel>> GetAutoStandList(int idParent)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetAutoStandList", idParent.Str()
                )
            );
            return await ExecRestList<AutoStandModel>(req);
        }


        /// <summary>
        /// The new reading is sent as the POST body, and the int reply is returned unchanged.
        /// </summary>
        public async Task<int> InsertAutoStand(AutoStandModel model)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "InsertAutoStand"
                )
            );
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateAutoStand(AutoStandModel model)
        {
            var req = NewPatch
            (
                NewUrl
                (
                    "UpdateAutoStand"
                )
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteAutoStand(int id)
        {
            var req = NewDelete
            (
                NewUrl
                (
                    "DeleteAutoStand", id.Str()
                )
            );
            return await ExecRest<bool>(req);
        }


        /// <summary>
        /// It returns untyped objects and reuses AutoRepoGetAutoStandReportCriteria, so it sends
        /// exactly the same body shape as GetAutoStandReport. Only the action name and the result
        /// type differ.
        /// </summary>
        public async Task<List<object>> GetAutoKostenPerSoortReport(List<int> AutoIds, DateTime startDatum, DateTime eindDatum)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetAutoKostenPerSoortReport"
                )
            );
            // The list of ids and both dates are copied into the criteria as given, and this
            // method does not check them.
            var criteria = new AutoRepoGetAutoStandReportCriteria()
            {
                AutoIds = AutoIds,
                startDatum = startDatum,
                eindDatum = eindDatum,
            };

            return await ExecRestList<object>(req, criteria);
        }

        /// <summary>
        /// It is a POST because the list of ids and the date range are sent in a criteria body, not
        /// in the URL.
        /// </summary>
        public async Task<List<AutoStandReportModel>> GetAutoStandReport(List<int> AutoIds, DateTime startDatum, DateTime eindDatum)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetAutoStandReport"
                )
            );
            var criteria = new AutoRepoGetAutoStandReportCriteria()
            {
                AutoIds = AutoIds,
                startDatum = startDatum,
                eindDatum = eindDatum,
            };

            return await ExecRestList<AutoStandReportModel>(req, criteria);
        }



        /// <summary>
        /// There is no date range here. The list of ids is itself the request body, not wrapped in
        /// a criteria object.
        /// </summary>
        public async Task<List<AutoKostenReportModel>> GetAutoKostenReport(List<int> AutoIds)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetAutoKostenReport"
                )
            );

            return await ExecRestList<AutoKostenReportModel>(req, AutoIds);
        }



        /// <summary>
        /// This call has two channels: orderBy is sent as a URL segment after the action name,
        /// while the filter criteria go in the body.
        /// </summary>
        public async Task<List<AutoMetGebruikModel>> GetListMetGebruik(AutoRepoGetListMetGebruikCriteria crit, string orderBy)
        {
            // orderBy is passed to NewUrl exactly as the caller supplies it.
            var req = NewPost
            (
                NewUrl
                (
                    "GetListMetGebruik", orderBy
                )
            );

            return await ExecRestList<AutoMetGebruikModel>(req, crit);
        }

        /// <summary>
        /// The criteria object is built before the request and only wraps the list of ids, so the
        /// body is a ScanManCriteria rather than the raw list.
        /// </summary>
        public async Task<List<ScanManAutoModel>> GetScanManAutoList(List<int> filiaalIds)
        {
            var crit = new ScanManCriteria()
            {
                filiaalIds = filiaalIds,
            };

            var req = NewPost
            (
                NewUrl
                (
                    "GetScanManAutoList"
                )
            );

            return await ExecRestList<ScanManAutoModel>(req, crit);
        }


        /// <summary>
        /// A GET with no arguments that asks the endpoint for the full list.
        /// </summary>
        public async Task<List<TariefTermijnModel>> GetTariefTermijnList()
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetTariefTermijnList"
                )
            );
            return await ExecRestList<TariefTermijnModel>(req);
        }

        /// <summary>
        /// This call only reads: all four inputs are sent as URL segments of a GET, and no model is
        /// sent.
        /// </summary>
        public async Task<AutoStandProblemModel> AutoStandCheck(int au_id, int as_id, DateTime datum, int stand)
        {
            // The segments are positional in the order au_id, as_id, date and reading. Swapping
            // two arguments therefore changes what the endpoint receives. The date is formatted by
            // DateStr rather than by Str.
            var req = NewGet
            (
                NewUrl
                (
                    "AutoStandCheck",
                    au_id.Str(),
                    as_id.Str(),
                    DateStr(datum),
                    stand.Str()
                )
            );

            return await ExecRest<AutoStandProblemModel>(req);
        }

    }
}
