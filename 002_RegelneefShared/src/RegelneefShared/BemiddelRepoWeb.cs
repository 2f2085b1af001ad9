/*
 * REST client for bemiddel records and their BemiddelOpmerk child records, built on BaseRepoWeb.
 * Each method makes one request from a verb helper and NewUrl, then sends it with ExecRest for one
 * value or ExecRestList for a list. So every call shares the lazily built client, its auth and the
 * 401/403 session check. Methods that take a model or criteria send it as the body through the
 * two-argument Exec overloads; the others send no body. Insert calls return the int the service
 * answers, and Update and Delete calls return its bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BemiddelRepoWeb : BaseRepoWeb, IBemiddelRepo, IBaseRepoAsync<BemiddelModel>
    {
        //---------------------------------------------------------------------------------
        public BemiddelRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Every URL starts with bemiddel after settings.Url. GetItem and Delete add only the
            // id. GetList, Insert and Update all use the bare segment and differ only by verb
            // (GET, POST, PATCH), and Update puts no id in the URL. The other calls add an action
            // name as the second segment, such as GetBemiddelOpmerkList followed by idParent, or
            // DeleteBemiddelOpmerk followed by id. GetList with criteria and
            // GetScanManBemiddelList both use POST. The criteria go in the body, while
            // GetScanManBemiddelList is sent without a body.
            baseSegment = "bemiddel";
        }

        //---------------------------------------------------------------------------------
        public async Task<BemiddelModel> GetItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id.Str()));
            // voer de request uit
            return await this.ExecRest<BemiddelModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BemiddelModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<BemiddelModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(BemiddelModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(BemiddelModel model)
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
        public async Task<List<BemiddelModel>> GetList(BemiddelRepoGetListCriteria crit)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("GetList"));
            // voer de request uit
            return await this.ExecRestList<BemiddelModel>(request, crit);
        }
        
        //---------------------------------------------------------------------------------
        public async Task<List<ScanManBemiddelModel>> GetScanManBemiddelList()
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("GetScanManBemiddelList"));
            // voer de request uit
            return await this.ExecRestList<ScanManBemiddelModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<BemiddelOpmerkModel> GetBemiddelOpmerkItem(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl("GetBemiddelOpmerkItem", id.Str()));
            // voer de request uit
            return await this.ExecRest<BemiddelOpmerkModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BemiddelOpmerkModel>> GetBemiddelOpmerkList(int idParent)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl("GetBemiddelOpmerkList", idParent.Str()));
            // voer de request uit
            return await this.ExecRestList<BemiddelOpmerkModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> InsertBemiddelOpmerk(BemiddelOpmerkModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("InsertBemiddelOpmerk"));
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> UpdateBemiddelOpmerk(BemiddelOpmerkModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPatch(this.NewUrl("UpdateBemiddelOpmerk"));
            // voer de request uit
            return await this.ExecRest<bool>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> DeleteBemiddelOpmerk(int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewDelete(this.NewUrl("DeleteBemiddelOpmerk", id.Str()));
            // voer de request uit
            return await this.ExecRest<bool>(request);
        }
    }
}
