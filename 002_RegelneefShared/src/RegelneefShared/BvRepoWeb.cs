/*
 * REST client for bv records with the five IBaseRepoAsync calls. Every method combines a
 * BaseRepoWeb verb helper with NewUrl and passes the request to ExecRest or ExecRestList, so all
 * calls share one lazily built client, its auth and the 401/403 session check. Insert and Update
 * carry the model as the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BvRepoWeb : BaseRepoWeb, IBvRepo, IBaseRepoAsync<BvModel>
    {
        //---------------------------------------------------------------------------------
        public BvRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // URLs begin with bv after settings.Url. GetItem and Delete append the id. GetList,
            // Insert and Update all use the bare segment with GET, POST and PATCH respectively, so
            // Update has no id in its path.
            baseSegment = "bv";
        }

        //---------------------------------------------------------------------------------
        public async Task<BvModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<BvModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BvModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<BvModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(BvModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(BvModel model)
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
