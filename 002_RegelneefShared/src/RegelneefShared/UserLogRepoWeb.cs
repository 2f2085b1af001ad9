/*
 * Client calls for the user log under the "userlog" segment: inserting an entry, triggering
 * FillMissingRecordDescriptions and fetching report rows. Unlike the CRUD repositories in this
 * code, Insert posts to an explicit "Insert" action segment rather than to the bare segment.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using SoltaZa;
using Flurl.Http;
using Flurl.Http.Configuration;
using Flurl;

namespace RegelneefShared
{
    public class UserLogRepoWeb : BaseRepoWeb, IUserLogRepo
    {
        public UserLogRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "userlog";
        }

        public async Task<int> Insert(UserLogModel model)
        {
            SunHttpRequest request = NewPost(NewUrl("Insert"));
            int? rtn = await ExecRest<int>(request, model);
            return rtn!.Value;
        }

        public async Task<int> FillMissingRecordDescriptions()
        {
            SunHttpRequest request = NewPost(NewUrl("FillMissingRecordDescriptions"));
            return await ExecRest<int>(request);
        }

        public async Task<List<UserLogReportModel>> GetReportList(UserLogRepoGetReportListCriteria crit)
        {
            // The report criteria travel in the POST body, and the matching rows come back as a
            // list from ExecRestList.
            SunHttpRequest request = NewPost(NewUrl("GetReportList"));
            return await ExecRestList<UserLogReportModel>(request, crit);
        }
    }
}
