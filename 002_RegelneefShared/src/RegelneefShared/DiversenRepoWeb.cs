/*
 * Gathers assorted server calls behind the "diversen" segment: lookups, required-field lists,
 * statistics, logs, settings, licence and caller info, file checks, API keys, related databases,
 * web forms, CV parsing and an AI chat call. Most methods build a request with an inherited helper
 * and await ExecRest or ExecRestList. Input reaches the server as URL segments, as a body passed
 * to ExecRest, or through AddBody. PostImportFile is the exception. It builds its own client from
 * the root of settings.Url, sends an API key of its own, and reports only success or failure.
 */
using System;
using System.Collections.Generic;
using SoltaZa;
using System.Threading.Tasks;
using Flurl;
using System.Net.Http;

namespace RegelneefShared {

    public class DiversenRepoWeb : BaseRepoWeb, IDiversenRepo {

        public DiversenRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            baseSegment = "diversen";
        }

        public async Task<List<BankGiroModel>> GetBankGiroList() {
            var req = NewGet(NewUrl("GetBankGiroList"));
            return await ExecRestList<BankGiroModel>(req);
        }

        public async Task<List<ContactModel>> GetContactList(DiversenRepoGetContactListCriteria crit, string orderBy) {
            // orderBy is a URL segment after the action name, while the criteria travel as the
            // body passed to ExecRestList.
            var req = NewPost(NewUrl(nameof(GetContactList), orderBy));
            return await ExecRestList<ContactModel>(req, crit);
        }

        public async Task<List<dynamic>> GetDynList(string sql) {
            var req = NewPost(NewUrl("GetDynList"));
            // The sql string itself is the body, and rows come back as dynamic, so callers must
            // know the column names to read them.
            return await ExecRestList<dynamic>(req, sql);
        }

        public async Task<PostcodeRangeModel> GetPostcodeRange(string postCode, int rangeKm) {
            // rangeKm is converted with Str(), so postcode "1234AB" and 10 become the segments
            // 1234AB and 10.
            var req = NewGet(NewUrl("GetPostcodeRange", postCode, rangeKm.Str()));
            return await ExecRest<PostcodeRangeModel>(req);
        }

        public async Task<List<ReqFieldModel>> GetReqFieldList() {
            var req = NewGet(NewUrl("GetReqFieldList"));
            return await ExecRestList<ReqFieldModel>(req);

        }
        public async Task<List<ReqFieldSimpleModel>> GetReqFieldSimple(int rt_id) {
            var req = NewGet(NewUrl("GetReqFieldSimple", rt_id.Str()));
            return await ExecRestList<ReqFieldSimpleModel>(req);
        }

        public async Task<bool> SaveReqFieldList(List<ReqFieldModel> list) {
            // The whole list goes in one PATCH, and a single bool comes back for the batch.
            var req = NewPatch(NewUrl("SaveReqFieldList"));
            return await ExecRest<bool>(req, list);
        }

        public async Task<List<dynamic>> GetStatList(int st_id, DateTime startDatum, DateTime eindDatum) {
            // Both dates are formatted by DateStr before they become URL segments, so the text
            // format the server parses is decided there.
            var req = NewGet(NewUrl("GetStatList", st_id.Str(), DateStr(startDatum), DateStr(eindDatum)));
            return await ExecRestList<dynamic>(req);

        }

        public async Task<List<StatModel>> GetStatMainList() {
            var req = NewGet(NewUrl("GetStatMainList"));
            return await ExecRestList<StatModel>(req);

        }

        public async Task<List<VerloopStatusModel>> GetVerloopStatusList() {
            var req = NewGet(NewUrl("GetVerloopStatusList"));
            return await ExecRestList<VerloopStatusModel>(req);

        }

        public async Task<int> InsertLog(LogModel logModel) {

            var req = NewPost(NewUrl("InsertLog"));
            return await ExecRest<int>(req, logModel);

        }

        public async Task<List<LogModel>> GetLogList(DiversenRepoGetLogListCriteria crit) {
            var req = NewPost(NewUrl("GetLogList"));
            return await ExecRestList<LogModel>(req, crit);
        }

        public async Task PlanDatExtend() {
            var req = NewPost(NewUrl("PlanDatExtend"));
            // ExecRest is typed with Task as its result, and that value is discarded; the method
            // only waits for the call to finish. PlanDatCheck works the same way.
            await ExecRest<Task>(req);
        }
        public async Task PlanDatCheck() {
            var req = NewPost(NewUrl("PlanDatCheck"));
            await ExecRest<Task>(req);
        }

        public async Task<SettingsModel> GetSettingsItem() {
            var req = NewGet(NewUrl("GetSettingsItem"));
            return await ExecRest<SettingsModel>(req);
        }

        public async Task<bool> UpdateSettings(SettingsModel model) {
            var req = NewPatch(NewUrl("UpdateSettings"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> SetRegelneefUpdate(UpdateModel model) {
            // The action segment here differs from the method name, so the two are not tied
            // together by nameof.
            var req = NewPatch(NewUrl("SetDallanoUpdate"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<LicCheckInfoModel> GetLicCheckInfo() {
            var req = NewGet(NewUrl("GetLicCheckInfo"));
            // Takes no arguments, so any scoping of the licence check happens on the server side.
            return await ExecRest<LicCheckInfoModel>(req);
        }

        public async Task<List<CallerInfoModel>> GetCallerInfo(string number) {
            // The number is passed unchanged as a URL segment, and a list comes back because one
            // number may match several entries.
            var req = NewGet(NewUrl("GetCallerInfo", number));
            return await ExecRestList<CallerInfoModel>(req);
        }

        public async Task<KvkModel> GetKvkInfo(string kvkNummer) {
            var req = NewGet(NewUrl("GetKvkInfo", kvkNummer));
            return await ExecRest<KvkModel>(req);
        }

        public async Task<RegelTransCheckModel> RegelTransCheckFile(RegelTransModel model) {
            var req = NewPost(NewUrl("RegelTransCheckFile"));
            return await ExecRest<RegelTransCheckModel>(req, model);
        }

        public async Task<RegelTransCheckModel> RegelTransCheckFileForDownload(RegelTransModel model) {
            var req = NewPost(NewUrl("RegelTransCheckFileForDownload"));
            return await ExecRest<RegelTransCheckModel>(req, model);
        }

        public async Task<bool> RegelTransCreateFile(RegelTransModel model) {
            var req = NewPost(NewUrl("RegelTransCreateFile"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> RegelTransDeleteFile(RegelTransModel model) {
            var req = NewPost(NewUrl("RegelTransDeleteFile"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<string> GetApiKey() {
            var req = NewGet(NewUrl("GetApiKey"));
            // GET returns the current key as a string. CreateApiKey below also uses GET, yet asks
            // the server for a key.
            return await ExecRest<string>(req);
        }

        public async Task<string> CreateApiKey() {
            var req = NewGet(NewUrl("CreateApiKey"));
            return await ExecRest<string>(req);
        }

        public async Task<List<TermijnModel>> GetTermijnList() {
            var req = NewGet(NewUrl("GetTermijnList"));
            return await ExecRestList<TermijnModel>(req);
        }

        public async Task<RelatedDbModel> GetRelatedDbItem(int id) {
            var req = NewGet(NewUrl("GetRelatedDbItem", id.Str()));
            return await ExecRest<RelatedDbModel>(req);
        }

        public async Task<List<RelatedDbModel>> GetRelatedDbList() {
            var req = NewGet(NewUrl("GetRelatedDbList"));
            return await ExecRestList<RelatedDbModel>(req);
        }

        public async Task<int> InsertRelatedDb(RelatedDbModel model) {
            var req = NewPost(NewUrl("InsertRelatedDb"));
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateRelatedDb(RelatedDbModel model) {
            var req = NewPatch(NewUrl("UpdateRelatedDb"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteRelatedDb(int id) {
            // Deletion is keyed only by the id in the URL, with no body.
            var req = NewDelete(NewUrl("DeleteRelatedDb", id.Str()));
            return await ExecRest<bool>(req);
        }

        public async Task<WebFormModel> GetWebFormItem(int wf_id) {
            var req = NewGet(NewUrl("GetWebFormItem", wf_id.Str()));
            return await ExecRest<WebFormModel>(req);
        }

        public async Task<List<WebFormModel>> GetWebFormList() {
            var req = NewGet(NewUrl("GetWebFormList"));
            return await ExecRestList<WebFormModel>(req);
        }

        public async Task<int> InsertWebForm(WebFormModel model) {
            var req = NewPost(NewUrl("InsertWebForm"));
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateWebForm(WebFormModel model) {
            var req = NewPatch(NewUrl("UpdateWebForm"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteWebForm(int wf_id) {
            var req = NewDelete(NewUrl("DeleteWebForm", wf_id.Str()));
            // Like DeleteRelatedDb, the web form id alone is sent as a URL segment with DELETE.
            return await ExecRest<bool>(req);
        }

        public async Task<int> PostImportFile(ImportFileModel model, string apikey) {

            var dallanoUrl = new Url(settings.Url).Root;

            // Url.Combine joins the root and the fixed import path with a single slash between
            // them.
            var postUrl = Url.Combine(dallanoUrl, "api/extern/dallano/importfiles");
            var client = new SunHttpClient(dallanoUrl);
            // The API key is the one passed in by the caller, not anything taken from the
            // inherited settings.
            client.SetAuth("apikey", apikey);
            var request = new SunHttpRequest(postUrl, SoltaZa.SunHttpMethod.POST);
            request.AddBody(model);
            // The reply is read as object, and only its status is used afterwards.
            var res = await client.Execute<object>(request);
            // Any success status maps to 0 and every other status to -1, so the body and the exact
            // status code are lost to the caller.
            if (res.IsSuccessStatusCode) {
                return 0;
            } else {
                return -1;
            }
        }

        public async Task<string> AIChat(AIChatModel model) {
            // The model is attached with AddBody, and the server's reply is returned as a plain
            // string.
            var req = NewPost(NewUrl("AIChat"));
            req.AddBody(model);
            return await ExecRest<string>(req);
        }

        public async Task<ParseCvResultModel> ParseCv(ParseCvRequestModel model) {
            // Here the request model goes to ExecRest as its second argument instead of through
            // AddBody.
            var req = NewPost(NewUrl("ParseCv"));
            return await ExecRest<ParseCvResultModel>(req, model);
        }
    }
}
