/*
 * REST client for certiuzb records with the five IBaseRepoAsync calls. Each method builds one
 * request from a BaseRepoWeb verb helper and NewUrl and sends it with ExecRest or ExecRestList.
 * All calls thus share one lazily built client, its auth and the 401/403 session check. Insert and
 * Update put the model in the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class CertiUzbRepoWeb : BaseRepoWeb, ICertiUzbRepo, IBaseRepoAsync<CertiUzbModel>
    {
        //---------------------------------------------------------------------------------
        public CertiUzbRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // All paths begin with certiuzb after settings.Url. GetItem and Delete append the id.
            // GetList, Insert and Update all use the bare segment and are told apart only by GET,
            // POST and PATCH, with no id in the Update path.
            baseSegment = "certiuzb";
        }

        //---------------------------------------------------------------------------------
        public async Task<CertiUzbModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<CertiUzbModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<CertiUzbModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<CertiUzbModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(CertiUzbModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(CertiUzbModel model)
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
