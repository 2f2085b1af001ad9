/*
 * REST client for btw records with the five IBaseRepoAsync calls. Each method builds one request
 * from a BaseRepoWeb verb helper and NewUrl, then sends it with ExecRest or ExecRestList, so the
 * shared client, its auth and the 401/403 session check apply. Insert and Update pass the model as
 * the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BtwRepoWeb : BaseRepoWeb, IBtwRepo, IBaseRepoAsync<BtwModel>
    {
        //---------------------------------------------------------------------------------
        public BtwRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // All paths start with btw after settings.Url. GetItem and Delete add the id as a
            // second segment. GetList, Insert and Update share the bare segment and rely on GET,
            // POST and PATCH to tell them apart.
            baseSegment = "btw";
        }

        //---------------------------------------------------------------------------------
        public async Task<BtwModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<BtwModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BtwModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<BtwModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(BtwModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(BtwModel model)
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
