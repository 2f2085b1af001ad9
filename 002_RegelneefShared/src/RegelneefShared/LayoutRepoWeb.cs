/*
 * Fetches layout data sets from the remote "layout" service. Every method posts to a route named
 * after itself. The body is a LayoutRepoCriteria object that packs the id list, the user id and
 * the language code, and for some calls an isNBBU flag and one or two period dates. ExecRest reads
 * the answer into the layout model type for that call. A POST is used even though nothing is
 * written, so the id list travels in the body rather than in the URL.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class LayoutRepoWeb : BaseRepoWeb, ILayoutRepo
    {
        public LayoutRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "layout";
        }

        #region RN-Layouts

        /// <summary>
        /// A fresh criteria object is built on each call; AanvraagIds goes into Ids as the same
        /// list reference, not as a copy.
        /// </summary>
        public async Task<AanvraagLayoutModel> GetAanvraagLayout(List<int> AanvraagIds, int userId, string langCode)
        {
            var req = NewPost(NewUrl("GetAanvraagLayout"));
            var crit = new LayoutRepoCriteria() { Ids = AanvraagIds, userId = userId, LangCode = langCode };
            return await ExecRest<AanvraagLayoutModel>(req, crit);
        }

        public async Task<KlantAlgemeenLayoutModel> GetKlantAlgemeenLayout(List<int> KlantIds, int userId, string langCode)
        {
            // The uzk, uitleen and werkbrief calls below share this criteria shape; only the route
            // name and the result type change.
            var req = NewPost(NewUrl("GetKlantAlgemeenLayout"));
            var crit = new LayoutRepoCriteria() { Ids = KlantIds,  userId = userId, LangCode = langCode };
            return await ExecRest<KlantAlgemeenLayoutModel>(req, crit);
        }

        public async Task<KlantContactLayoutModel> GetKlantContactLayout(List<int> KlantContactIds, string langCode)
        {
            // userId and isNBBU are not set here, so they keep whatever default LayoutRepoCriteria
            // gives them.
            var req = NewPost(NewUrl("GetKlantContactLayout"));
            var crit = new LayoutRepoCriteria() { Ids = KlantContactIds, LangCode = langCode };
            return await ExecRest<KlantContactLayoutModel>(req, crit);
        }

        public async Task<UitleenLayoutModel> GetUitleenLayout(List<int> idList, int userId, string langCode)
        {
            var req = NewPost(NewUrl("GetUitleenLayout"));
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, LangCode = langCode };
            return await ExecRest<UitleenLayoutModel>(req, crit);
        }

        public async Task<UzkAbsentLayoutModel> GetUzkAbsentLayout(List<int> idList, int userId, bool isNBBU, string langCode)
        {
            var req = NewPost(NewUrl("GetUzkAbsentLayout"));
            // isNBBU is a plain flag passed through to the server; the client applies no rule of
            // its own for it.
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, LangCode = langCode };
            return await ExecRest<UzkAbsentLayoutModel>(req, crit);
        }
        public async Task<UzkAccomLayoutModel> GetUzkAccomLayout(List<int> idList, int userId, bool isNBBU, System.DateTime periodeDatum1, System.DateTime periodeDatum2, string langCode)
        {
            var req = NewPost(NewUrl("GetUzkAccomLayout"));
            // Both period bounds are passed unchanged; this method does not check that
            // periodeDatum1 comes before periodeDatum2.
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, periodeDatum1 = periodeDatum1, periodeDatum2 = periodeDatum2, LangCode = langCode };
            return await ExecRest<UzkAccomLayoutModel>(req, crit);
        }

        public async Task<UzkAlgemeenLayoutModel> GetUzkAlgemeenLayout(List<int> idList, int userId, bool isNBBU, string langCode)
        {
            var req = NewPost(NewUrl("GetUzkAlgemeenLayout"));
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, LangCode = langCode };
            return await ExecRest<UzkAlgemeenLayoutModel>(req, crit);
        }

        public async Task<UzkAutoLayoutModel> GetUzkAutoLayout(List<int> idList, int userId, bool isNBBU, System.DateTime periodeDatum1, System.DateTime periodeDatum2, string langCode)
        {
            var req = NewPost(NewUrl("GetUzkAutoLayout"));
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, periodeDatum1 = periodeDatum1, periodeDatum2 = periodeDatum2, LangCode = langCode };
            return await ExecRest<UzkAutoLayoutModel>(req, crit);
        }

        public async Task<UzkGoedLayoutModel> GetUzkGoedLayout(List<int> idList, int userId, bool isNBBU, string langCode)
        {
            var req = NewPost(NewUrl("GetUzkGoedLayout"));
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, LangCode = langCode };
            return await ExecRest<UzkGoedLayoutModel>(req, crit);
        }

        public async Task<UzkPlaatsingLayoutModel> GetUzkPlaatsingLayout(List<int> idList, int userId, bool isNBBU, System.DateTime dagPlanningWeekStart, string langCode)
        {
            var req = NewPost(NewUrl("GetUzkPlaatsingLayout"));
            // The week start goes into periodeDatum1 and periodeDatum2 is left unset. The same
            // criteria field thus holds a range start in the accommodation and car layouts and a
            // planning week start here.
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, periodeDatum1 = dagPlanningWeekStart, LangCode = langCode };
            return await ExecRest<UzkPlaatsingLayoutModel>(req, crit);
        }

        public async Task<WerkbriefLayoutModel> GetWerkbriefLayout(List<int> idList, int userId, bool isNBBU, string langCode)
        {
            var req = NewPost(NewUrl("GetWerkbriefLayout"));
            var crit = new LayoutRepoCriteria() { Ids = idList, userId = userId, isNBBU = isNBBU, LangCode = langCode };
            return await ExecRest<WerkbriefLayoutModel>(req, crit);
        }
        #endregion
    }
}
