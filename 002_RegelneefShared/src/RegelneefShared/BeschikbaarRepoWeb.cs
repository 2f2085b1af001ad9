/*
 * REST client for beschikbaar records covering the five IBaseRepoAsync calls. Each method builds
 * one request with a BaseRepoWeb verb helper and NewUrl, then sends it through ExecRest or
 * ExecRestList. Every call therefore shares the lazily built client, its auth and the 401/403
 * session check. Insert and Update send the model as the body and return the service's int or
 * bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BeschikbaarRepoWeb : BaseRepoWeb, IBeschikbaarRepo, IBaseRepoAsync<BeschikbaarModel>
    {
        //---------------------------------------------------------------------------------
        public BeschikbaarRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // All URLs start with beschikbaar after settings.Url. GetItem and Delete append the id
            // as one more segment. GetList (GET), Insert (POST) and Update (PATCH) use the bare
            // segment and are told apart only by the verb.
            baseSegment = "beschikbaar";
        }

        //---------------------------------------------------------------------------------
        public async Task<BeschikbaarModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<BeschikbaarModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BeschikbaarModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<BeschikbaarModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(BeschikbaarModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(BeschikbaarModel model)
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
