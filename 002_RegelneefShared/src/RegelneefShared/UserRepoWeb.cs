/*
 * Client calls for user accounts under the "user" segment. Besides the standard GetItem, GetList,
 * Insert, Update and Delete scheme, it covers a criteria-based GetList overload, filiaal
 * assignment lists, several simple user lists, session log-off, key reset and MFA settings. Most
 * methods put ids and strings into URL segments through NewUrl and send lists or criteria as the
 * ExecRest body. UserLogOffSessionWeb is the one call that does not use NewUrl and builds its URL
 * from settings.Url directly.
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
    public class UserRepoWeb : BaseRepoWeb, IUserRepo, IBaseRepoAsync<UserModel>
    {
        public UserRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "user";
        }

        public async Task<UserModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<UserModel>(request);
        }

        public async Task<List<UserModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<UserModel>(request);
        }

        public async Task<int> Insert(UserModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            int? rtn = await ExecRest<int>(request, model);
            return rtn!.Value;
        }

        public async Task<bool> Update(UserModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<UserModel>> GetList(UserRepoGetListCriteria crit)
        {
            // This shares its name with the parameterless GetList, but it is a POST to the
            // "GetList" action with the criteria as body rather than a GET on the bare segment.
            SunHttpRequest request = NewPost(NewUrl("GetList"));
            return await ExecRestList<UserModel>(request, crit);
        }

        public async Task<int> GetLoginCount()
        {
            SunHttpRequest request = NewGet(NewUrl("GetLoginCount"));
            return await ExecRest<int>(request);
        }

        public async Task<List<UserFiliaalModel>> GetUserFiliaalList(int us_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUserFiliaalList", us_id.Str()));
            return await ExecRestList<UserFiliaalModel>(request);
        }

        public async Task<List<UserSimpleModel>> GetUserSimpleList_All()
        {
            // The GetUserSimpleList variants differ only in their action name and in whether us_id
            // is sent as a segment. This client does no filtering of its own on the returned
            // lists.
            SunHttpRequest request = NewGet(NewUrl("GetUserSimpleList_All"));
            return await ExecRestList<UserSimpleModel>(request);
        }

        public async Task<List<UserSimpleModel>> GetUserSimpleList_EigenFiliaal(int us_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUserSimpleList_EigenFiliaal", us_id.Str()));
            return await ExecRestList<UserSimpleModel>(request);
        }

        public async Task<List<UserSimpleModel>> GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(int us_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven", us_id.Str()));
            return await ExecRestList<UserSimpleModel>(request);
        }

        public async Task<List<UserSimpleModel>> GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All(int us_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All", us_id.Str()));
            return await ExecRestList<UserSimpleModel>(request);
        }

        public async Task<List<UserSimpleModel>> GetUserSimpleList_Zelf(int us_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUserSimpleList_Zelf", us_id.Str()));
            return await ExecRestList<UserSimpleModel>(request);
        }

        public async Task<bool> SetFiliaalRechtenVoorActieveGebruikers(int fi_id)
        {
            SunHttpRequest request = NewPost(NewUrl("SetFiliaalRechtenVoorActieveGebruikers", fi_id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> UpdateMachine(int us_id, string machine)
        {
            // Null, empty and whitespace-only names are replaced by the literal marker "_EMPTY_",
            // so a non-blank segment is always sent; for example "  " goes out as "_EMPTY_". A
            // real machine name equal to "_EMPTY_" cannot be told apart from a blank one.
            if (String.IsNullOrWhiteSpace(machine))
            {
                machine = "_EMPTY_";
            }
            SunHttpRequest request = NewPost(NewUrl("UpdateMachine", us_id.Str(), machine));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> UpdateUserFiliaalList(List<UserFiliaalModel> list)
        {
            SunHttpRequest request = NewPost(NewUrl("UpdateUserFiliaalList"));
            // The complete filiaal list for the update goes in one POST body.
            return await ExecRest<bool>(request, list);
        }

        public async Task<bool> UserLogOffSessionWeb()
        {
            // Url.Combine joins settings.Url with Session and LogOff. With a configured root R,
            // the request therefore goes to R/Session/LogOff whatever baseSegment holds.
            SunHttpRequest request = NewPost(Url.Combine(settings.Url, "Session", "LogOff"));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> ResetKey(int us_id)
        {
            SunHttpRequest request = NewPost(NewUrl("ResetKey", us_id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> NeedsAppReminder(string email)
        {
            // The email address is placed in the URL path as a segment, not in a body or query
            // string; GetMfaEnabled below does the same.
            SunHttpRequest request = NewGet(NewUrl("NeedsAppReminder", email));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> GetMfaEnabled(string email)
        {
            SunHttpRequest request = NewGet(NewUrl("GetMfaEnabled", email));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> SetMfaEnabled(bool enabled)
        {
            // No user id is sent, only "True" or "False" from bool.ToString, so the arguments of
            // this call do not choose which account is changed.
            SunHttpRequest request = NewPost(NewUrl("SetMfaEnabled", enabled.ToString()));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> ResetMfa(int us_id)
        {
            // Unlike SetMfaEnabled, this call names the target account by us_id.
            SunHttpRequest request = NewPost(NewUrl("ResetMfa", us_id.Str()));
            return await ExecRest<bool>(request);
        }
    }
}
