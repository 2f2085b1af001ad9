/*
 * REST client for branche records with the five IBaseRepoAsync calls. Each method pairs a verb
 * helper with NewUrl and hands the request to ExecRest or ExecRestList of BaseRepoWeb. The shared
 * client, auth and 401/403 session check therefore apply to every call. Insert returns the int
 * from the service; Update and Delete return its bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BrancheRepoWeb : BaseRepoWeb, IBrancheRepo, IBaseRepoAsync<BrancheModel>
    {
        //---------------------------------------------------------------------------------
        public BrancheRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Every URL here begins with branche after settings.Url. Only GetItem and Delete add
            // the id as a segment. GetList, Insert and Update all reach the bare segment,
            // distinguished by GET, POST and PATCH, and Update sends the model without any id in
            // the path.
            baseSegment = "branche";
        }

        //---------------------------------------------------------------------------------
        public async Task<BrancheModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<BrancheModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BrancheModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<BrancheModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(BrancheModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(BrancheModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPatch(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<bool>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Delete(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewDelete(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<bool>(request);
        }
    }
}
