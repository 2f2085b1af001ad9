/*
 * Client CRUD calls for user levels under the "userlevel" segment, plus their permission lists and
 * copying. The item calls follow one scheme. A GET with an id segment reads one level, a GET on
 * the bare segment lists all, POST inserts, PATCH updates, and DELETE with an id segment removes.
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
    public class UserLevelRepoWeb : BaseRepoWeb, IUserLevelRepo, IBaseRepoAsync<UserLevelModel>
    {
        public UserLevelRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "userlevel";
        }

        public async Task<UserLevelModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<UserLevelModel>(request);
        }

        public async Task<List<UserLevelModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<UserLevelModel>(request);
        }

        public async Task<int> Insert(UserLevelModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            int? rtn = await ExecRest<int>(request, model);
            return rtn!.Value;
        }

        public async Task<bool> Update(UserLevelModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            // No id goes in the URL, so anything that identifies the record has to travel in the
            // model body.
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> UpdateUserLevelPermList(List<UserLevelPermModel> list)
        {
            // The whole permission list is sent in one POST body rather than as one request per
            // entry.
            SunHttpRequest request = NewPost(NewUrl("UpdateUserLevelPermList"));
            return await ExecRest<bool>(request, list);
        }

        public async Task<List<UserLevelPermModel>> GetUserLevelPermList(int ul_id)
        {
            // The level id selects whose permissions are listed; it is passed as a URL segment
            // after the action name.
            SunHttpRequest request = NewGet(NewUrl("GetUserLevelPermList", ul_id.Str()));
            return await ExecRestList<UserLevelPermModel>(request);
        }

        public async Task<int> Copy(int ul_idSource)
        {
            // Only the source level id is sent, as a segment with no body, and the int that
            // ExecRest yields is returned to the caller.
            SunHttpRequest request = NewPost(NewUrl("Copy", ul_idSource.Str()));
            return await ExecRest<int>(request);
        }
    }
}
