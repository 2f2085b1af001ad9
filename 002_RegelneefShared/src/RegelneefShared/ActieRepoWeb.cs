/*
 * Async client for the remote action endpoints, covering actions, their categories and types,
 * alerts, seen and done flags, and notifications. Each method builds a request with NewGet,
 * NewPost, NewPatch or NewDelete around a URL from NewUrl. It then awaits ExecRest for a single
 * value or ExecRestList for a list, passing a body object when one is needed. The constructor only
 * sets the inherited baseSegment, and no method changes instance state, so calls need no
 * particular order. Plain CRUD passes ids as URL arguments, while filtered queries POST a criteria
 * object built from their parameters.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class ActieRepoWeb
        : BaseRepoWeb
        , SoltaZa.IBaseRepoAsync<ActieModel>
        , IActieRepo
    {
        public ActieRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
            : base(settings, dialogService)
        {
            // Set once here, before any request method can run, so every call on this instance
            // sees the segment "actie"; nothing in this class changes it afterwards.
            baseSegment = "actie";
        }

        /// <summary>
        /// The id goes into the URL, not into a body, and ExecRest's value for that request is
        /// returned unchanged.
        /// </summary>
        public async Task<ActieModel> GetItem(int id)
        {
            var req = NewGet
            (
                NewUrl(id.Str())
            );
            return await ExecRest<ActieModel>(req);
        }

        /// <summary>
        /// This is the parameterless overload: a GET on the bare URL with no filter. The filtered
        /// GetList further down POSTs to a named action instead.
        /// </summary>
        public async Task<List<ActieModel>> GetList()
        {
            var req = NewGet
            (
                NewUrl()
            );
            return await ExecRestList<ActieModel>(req);
        }


        /// <summary>
        /// The model travels as the request body, and the int the endpoint answers with is passed
        /// straight back to the caller.
        /// </summary>
        public async Task<int> Insert(ActieModel model)
        {
            var req = NewPost
            (
                NewUrl()
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// The URL carries no id, so which record is changed is determined only by the model in the
        /// body. The bool result is whatever the endpoint reports.
        /// </summary>
        public async Task<bool> Update(ActieModel model)
        {
            var req = NewPatch
            (
                NewUrl()
            );
            return await ExecRest<bool>(req, model);
        }

        /// <summary>
        /// Unlike Update, the id goes into the URL, and no body is sent.
        /// </summary>
        public async Task<bool> Delete(int id)
        {
            var req = NewDelete
            (
                NewUrl(id.Str())
            );
            return await ExecRest<bool>(req);
        }

        public async Task<List<ActieAlertModel>> GetActieAlertList(int us_id)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetActieAlertList"
                )
            );

            // LangCode.Current is read at the moment of the call, so the alerts follow the
            // language that is active when the request is built, not when the repository was
            // created.
            var criteria = new ActieRepoGetAlertListCriteria()
            {
                us_id = us_id,
                LangCode = LangCode.Current,
            };

            return await ExecRestList<ActieAlertModel>(req, criteria);
        }

        /// <summary>
        /// This uses a POST even though it only reads, because the nine filter values travel as a
        /// criteria body rather than as URL segments.
        /// </summary>
        public async Task<List<ActieDetailModel>> GetActieDetailList
        (
            int us_id,
            int us_idFrom,
            bool inclGereed,
            bool inclKlant,
            bool inclUzk,
            bool inclAccom,
            bool inclAuto,
            bool inclAanvraag,
            bool inclBemiddel
        )
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetActieDetailList"
                )
            );

            // It shares ActieRepoGetSummaryCriteria with GetActieSummaryList but never assigns
            // ObjectFilterType or ObjectFilterId, so both keep whatever defaults the criteria type
            // has.
            var criteria = new ActieRepoGetSummaryCriteria()
            {
                us_id = us_id,
                us_idFrom = us_idFrom,
                inclGereed = inclGereed,
                inclKlant = inclKlant,
                inclUzk = inclUzk,
                inclAccom = inclAccom,
                inclAuto = inclAuto,
                inclAanvraag = inclAanvraag,
                inclBemiddel = inclBemiddel,
                LangCode = LangCode.Current,
            };

            return await ExecRestList<ActieDetailModel>(req, criteria);
        }

        /// <summary>
        /// It takes the same parameters as GetActieDetailList plus an object filter pair, and
        /// differs only in the action name, the result type and the two extra criteria fields.
        /// </summary>
        public async Task<List<ActieSummaryModel>> GetActieSummaryList
        (
            int us_id,
            int us_idFrom,
            bool inclGereed,
            bool inclKlant,
            bool inclUzk,
            bool inclAccom,
            bool inclAuto,
            bool inclAanvraag,
            bool inclBemiddel,
            int objectFilterType,
            int objectFilterId
        )
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetActieSummaryList"
                )
            );

            var criteria = new ActieRepoGetSummaryCriteria()
            {
                us_id = us_id,
                us_idFrom = us_idFrom,
                inclGereed = inclGereed,
                inclKlant = inclKlant,
                inclUzk = inclUzk,
                inclAccom = inclAccom,
                inclAuto = inclAuto,
                inclAanvraag = inclAanvraag,
                inclBemiddel = inclBemiddel,
                LangCode = LangCode.Current,
                ObjectFilterType = objectFilterType,
                ObjectFilterId = objectFilterId,
            };

            return await ExecRestList<ActieSummaryModel>(req, criteria);
        }

        /// <summary>
        /// This overload filters by action type and reference id through a criteria body POSTed to
        /// the "GetList" action. The parameterless GetList uses a GET on the bare URL instead.
        /// </summary>
        public async Task<List<ActieModel>> GetList(ActieTypeEnum actieType, int actieRefId)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetList"
                )
            );

            var criteria = new ActieRepoGetListCriteria()
            {
                actieType = actieType,
                actieRefId = actieRefId,
            };

            return await ExecRestList<ActieModel>(req, criteria);
        }

        public async Task<List<RemindMinutesModel>> GetRemindMinutesList()
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetRemindMinutesList"
                )
            );

            return await ExecRestList<RemindMinutesModel>(req);
        }

        /// <summary>
        /// The action id is the only input and it goes into the URL. No body is sent.
        /// </summary>
        public async Task SetActieAlsOnGezien(int ac_id)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "SetActieAlsOnGezien", ac_id.Str()
                )
            );

            // The value ExecRest produces is awaited and then discarded, so callers only learn
            // that the call finished. SetActieGereed and SetActiesAlsGezien follow the same
            // pattern.
            await ExecRest<Task>(req);
        }

        public async Task SetActieGereed(int ac_id)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "SetActieGereed", ac_id.Str()
                )
            );

            await ExecRest<Task>(req);
        }

        /// <summary>
        /// The user id goes into the URL, and the list of action ids is the request body, so many
        /// actions are marked in one round trip.
        /// </summary>
        public async Task SetActiesAlsGezien(int us_id, List<int> actieIds)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "SetActiesAlsGezien", us_id.Str()
                )
            );

            await ExecRest<Task>(req, actieIds);
        }


        /// <summary>
        /// Only the user id is sent, as a URL argument, and the int the endpoint returns is handed
        /// back unchanged.
        /// </summary>
        public async Task<int> SendActieRefreshNotify(int us_id)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "SendActieRefreshNotify", us_id.Str()
                )
            );

            return await ExecRest<int>(req);
        }

        public async Task<ActieNotificationsResult> SendActieNotifications(ActieRefreshModel model)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "SendActieNotifications"
                )
            );

            return await ExecRest<ActieNotificationsResult>(req, model);
        }


        /// <summary>
        /// The caller builds the criteria object, and this method forwards it as the body without
        /// changing it.
        /// </summary>
        public async Task<List<ActieCatModel>> GetActieCatList(ActieRepoGetActieCatListCriteria crit)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "GetActieCatList"
                )
            );

            return await ExecRestList<ActieCatModel>(req, crit);
        }

        /// <summary>
        /// The category calls mirror the base CRUD methods but go through named actions. Get and
        /// delete put the id in the URL, while insert and update send the model as the body.
        /// </summary>
        public async Task<ActieCatModel> GetActieCatItem(int id)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetActieCatItem", id.Str()
                )
            );

            return await ExecRest<ActieCatModel>(req);
        }


        public async Task<int> InsertActieCat(ActieCatModel model)
        {
            var req = NewPost
            (
                NewUrl
                (
                    "InsertActieCat"
                )
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// As with Update, the URL holds no id, so the category is identified only by the model
        /// body.
        /// </summary>
        public async Task<bool> UpdateActieCat(ActieCatModel model)
        {
            var req = NewPatch
            (
                NewUrl
                (
                    "UpdateActieCat"
                )
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteActieCat(int id)
        {
            var req = NewDelete
            (
                NewUrl
                (
                    "DeleteActieCat", id.Str()
                )
            );
            return await ExecRest<bool>(req);
        }


        public async Task<List<ActieTypeModel>> GetActieTypeList()
        {
            var req = NewGet
            (
                NewUrl("GetActieTypeList")
            );
            return await ExecRestList<ActieTypeModel>(req);
        }

        /// <summary>
        /// A GET with the id as a URL argument; the int result is returned as the endpoint gives
        /// it.
        /// </summary>
        public async Task<int> GetMainObjectId(int id)
        {
            var req = NewGet
            (
                NewUrl
                (
                    "GetMainObjectId", id.Str()
                )
            );

            return await ExecRest<int>(req);
        }
    }
}
