/*
 * REST client for certi records. It provides the five IBaseRepoAsync calls plus a search by
 * CertiRepoGetListCriteria. Each method builds one request with a verb helper and NewUrl and sends
 * it through ExecRest or ExecRestList, sharing the base class's client, auth and 401/403 session
 * check. Models and criteria travel as the request body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class CertiRepoWeb : BaseRepoWeb, ICertiRepo, IBaseRepoAsync<CertiModel>
    {
        //---------------------------------------------------------------------------------
        public CertiRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // URLs start with certi after settings.Url. GetItem and Delete add the id. The
            // parameterless GetList, Insert and Update use the bare segment, split by GET, POST
            // and PATCH. The criteria overload of GetList POSTs to certi/GetList instead, with the
            // criteria as the body.
            baseSegment = "certi";
        }

        //---------------------------------------------------------------------------------
        public async Task<CertiModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<CertiModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<CertiModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<CertiModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(CertiModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(CertiModel model)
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

        //---------------------------------------------------------------------------------
        public async Task<List<CertiModel>> GetList(CertiRepoGetListCriteria crit)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("GetList"));
            // voer de request uit
            return await this.ExecRestList<CertiModel>(request, crit);
        }
    }
}
