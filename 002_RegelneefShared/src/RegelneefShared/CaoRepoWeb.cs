/*
 * REST client for cao records. It provides the five IBaseRepoAsync calls plus a criteria search
 * and a ScanManCaoModel list. Each method builds one request from a verb helper and NewUrl and
 * sends it with ExecRest or ExecRestList, sharing the base class's client, auth and 401/403
 * session check. Model and criteria arguments go in the body through the two-argument Exec
 * overloads.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class CaoRepoWeb : BaseRepoWeb, ICaoRepo, IBaseRepoAsync<CaoModel>
    {
        //---------------------------------------------------------------------------------
        public CaoRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // All URLs start with cao after settings.Url. GetItem and Delete add the id. GetList,
            // Insert and Update use the bare segment, split by verb. GetList with criteria instead
            // POSTs to cao/GetList with the criteria as the body, so the two GetList overloads
            // reach different URLs with different verbs. GetScanManCaoList also uses POST but
            // sends no body.
            baseSegment = "cao";
        }

        //---------------------------------------------------------------------------------
        public async Task<CaoModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<CaoModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<CaoModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<CaoModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(CaoModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(CaoModel model)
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
        public async Task<List<CaoModel>> GetList(CaoRepoGetListCriteria crit)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("GetList"));
            // voer de request uit
            return await this.ExecRestList<CaoModel>(request, crit);
        }
        
        //---------------------------------------------------------------------------------
        public async Task<List<ScanManCaoModel>> GetScanManCaoList()
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("GetScanManCaoList"));
            // voer de request uit
            return await this.ExecRestList<ScanManCaoModel>(request);
        }
    }
}
