/*
 * REST client for certiklant records with the five IBaseRepoAsync calls. Each method makes one
 * request with a BaseRepoWeb verb helper and NewUrl, then runs it through ExecRest or
 * ExecRestList. Every call therefore goes through the shared client, its auth and the 401/403
 * session check. Insert and Update send the model as the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class CertiKlantRepoWeb : BaseRepoWeb, ICertiKlantRepo, IBaseRepoAsync<CertiKlantModel>
    {
        //---------------------------------------------------------------------------------
        public CertiKlantRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Every URL begins with certiklant after settings.Url. Only GetItem and Delete add the
            // id as a segment. GetList, Insert and Update reach the bare segment and differ only
            // in GET, POST and PATCH.
            baseSegment = "certiklant";
        }

        //---------------------------------------------------------------------------------
        public async Task<CertiKlantModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<CertiKlantModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<CertiKlantModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<CertiKlantModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(CertiKlantModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(CertiKlantModel model)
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
