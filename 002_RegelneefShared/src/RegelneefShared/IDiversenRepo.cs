/*
 * Broad contract, outside IBaseRepoAsync, for settings, required-field setup, lookups, logging,
 * statistics, RegelTrans files, API keys, related databases, web forms, imports and AI calls. Most
 * members return a Task with a value. PlanDatExtend and PlanDatCheck take no arguments and return
 * a bare Task. Related databases and web forms share one pattern, keyed by rd_id and wf_id: item
 * get, list, an insert returning an int, and an update and delete returning a bool.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IDiversenRepo
    {
        Task<bool> UpdateSettings(SettingsModel model);
        Task<SettingsModel> GetSettingsItem();
        /// <summary>
        /// Returns the simple form for one rt_id, while GetReqFieldList and SaveReqFieldList work
        /// on the full list.
        /// </summary>
        Task<List<ReqFieldSimpleModel>> GetReqFieldSimple(int rt_id);
        Task<bool> SaveReqFieldList(List<ReqFieldModel> list);
        Task<List<ReqFieldModel>> GetReqFieldList();

        Task<List<BankGiroModel>> GetBankGiroList();

        Task<PostcodeRangeModel> GetPostcodeRange(string postCode, int rangeKm);

        Task<List<ContactModel>> GetContactList(DiversenRepoGetContactListCriteria crit, string orderBy);

        Task<List<VerloopStatusModel>> GetVerloopStatusList();

        Task PlanDatExtend();

        Task PlanDatCheck();

        Task<int> InsertLog(LogModel logModel);

        Task<List<LogModel>> GetLogList(DiversenRepoGetLogListCriteria crit);

        /// <summary>
        /// Accepts raw SQL text and returns untyped rows, so the row shape depends entirely on the
        /// query passed in.
        /// </summary>
        Task<List<object>> GetDynList(string sql);

        Task<List<StatModel>> GetStatMainList();
        /// <summary>
        /// Like GetDynList, returns untyped objects, here for one st_id over a startDatum to
        /// eindDatum range.
        /// </summary>
        Task<List<object>> GetStatList(int st_id, DateTime startDatum, DateTime eindDatum);
        Task<bool> SetRegelneefUpdate(UpdateModel model);
        Task<LicCheckInfoModel> GetLicCheckInfo();

        Task<List<CallerInfoModel>> GetCallerInfo(string number);
        Task<KvkModel> GetKvkInfo(string kvkNummer);

        /// <summary>
        /// All four RegelTrans calls take one RegelTransModel; the two checks return a
        /// RegelTransCheckModel, and create and delete return a bool.
        /// </summary>
        Task<RegelTransCheckModel> RegelTransCheckFile(RegelTransModel model);
        Task<RegelTransCheckModel> RegelTransCheckFileForDownload(RegelTransModel model);
        Task<bool> RegelTransCreateFile(RegelTransModel model);
        Task<bool> RegelTransDeleteFile(RegelTransModel model);

        Task<string> GetApiKey();
        Task<string> CreateApiKey();
        Task<List<TermijnModel>> GetTermijnList();

        Task<bool> DeleteRelatedDb(int rd_id);
        Task<RelatedDbModel> GetRelatedDbItem(int rd_id);
        Task<List<RelatedDbModel>> GetRelatedDbList();
        Task<int> InsertRelatedDb(RelatedDbModel model);
        Task<bool> UpdateRelatedDb(RelatedDbModel model);

        Task<bool> DeleteWebForm(int wf_id);
        Task<WebFormModel> GetWebFormItem(int wf_id);
        Task<List<WebFormModel>> GetWebFormList();
        Task<int> InsertWebForm(WebFormModel model);
        Task<bool> UpdateWebForm(WebFormModel model);

        /// <summary>
        /// The only member that takes an apikey string next to its model.
        /// </summary>
        Task<int> PostImportFile(ImportFileModel model, string apikey);

        Task<string> AIChat(AIChatModel model);
        Task<ParseCvResultModel> ParseCv(ParseCvRequestModel model);
    }
}
