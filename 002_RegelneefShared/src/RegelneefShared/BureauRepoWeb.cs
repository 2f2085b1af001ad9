/*
 * REST client for bureau records. Unlike its siblings it does not implement IBaseRepoAsync, and
 * GetItem and Delete take a string id instead of an int. Each method builds one request with a
 * verb helper and NewUrl and sends it through ExecRest or ExecRestList, sharing the base class's
 * client, auth and 401/403 session check. Insert and Update send the model as the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BureauRepoWeb : BaseRepoWeb, IBureauRepo
    {
        //---------------------------------------------------------------------------------
        public BureauRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Every URL starts with bureau after settings.Url. The string id is handed to NewUrl
            // as is, with no conversion, and becomes the second segment for GetItem and Delete.
            // GetList, Insert and Update use the bare segment, split only by verb.
            baseSegment = "bureau";
        }

        //---------------------------------------------------------------------------------
        public async Task<BureauModel> GetItem(string id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl(id));
            // voer de request uit
            return await this.ExecRest<BureauModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<BureauModel>> GetList()
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl());
            // voer de request uit
            return await this.ExecRestList<BureauModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> Insert(BureauModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Update(BureauModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPatch(this.NewUrl());
            // voer de request uit
            return await this.ExecRest<bool>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> Delete(string id)
        {
            // maak de httprequest
            SunHttpRequest request = NewDelete(this.NewUrl(id));
            // voer de request uit
            return await this.ExecRest<bool>(request);
        }
    }
}
