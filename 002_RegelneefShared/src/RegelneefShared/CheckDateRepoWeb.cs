/*
 * REST client for check dates and check date types. It does not implement the plain IBaseRepoAsync
 * calls: every method names its action in the URL, and most take a ta_id next to the record id.
 * Each method builds one request with a BaseRepoWeb verb helper and NewUrl, then sends it with
 * ExecRest or ExecRestList, sharing the lazily built client, its auth and the 401/403 session
 * check. Insert and Update calls send the model as the body through the two-argument Exec
 * overloads and return the service's int or bool. Get and Delete calls send no body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    //****************************************************************************************
    public class CheckDateRepoWeb : BaseRepoWeb, ICheckDateRepo
    {
        //---------------------------------------------------------------------------------
        public CheckDateRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Every path is checkdate, then an action name, then the id arguments in the order
            // they are given. GetCheckDateList with ta_id and ref_id becomes
            // checkdate/GetCheckDateList/ followed by ta_id and ref_id, and DeleteCheckDate
            // likewise puts ta_id before id. InsertCheckDate and UpdateCheckDate carry ta_id in
            // the path and the model in the body. InsertCheckDateType and UpdateCheckDateType
            // carry only the model. GetCheckDateTypeList is keyed by ta_id, while
            // GetCheckDateTypeItem and DeleteCheckDateType are keyed by ct_id alone.
            baseSegment = "checkdate";
        }

        //---------------------------------------------------------------------------------
        public async Task<CheckDateModel> GetCheckDateItem(int ta_id, int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl("GetCheckDateItem", ta_id.Str(), id.Str()));
            // voer de request uit
            return await this.ExecRest<CheckDateModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<CheckDateModel>> GetCheckDateList(int ta_id, int ref_id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl("GetCheckDateList", ta_id.Str(), ref_id.Str()));
            // voer de request uit
            return await this.ExecRestList<CheckDateModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> InsertCheckDate(int ta_id, CheckDateModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("InsertCheckDate", ta_id.Str()));
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> UpdateCheckDate(int ta_id, CheckDateModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPatch(this.NewUrl("UpdateCheckDate", ta_id.Str()));
            // voer de request uit
            return await this.ExecRest<bool>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> DeleteCheckDate(int ta_id, int id)
        {
            // maak de httprequest
            SunHttpRequest request = NewDelete(this.NewUrl("DeleteCheckDate", ta_id.Str(), id.Str()));
            // voer de request uit
            return await this.ExecRest<bool>(request);
        }
        
        //---------------------------------------------------------------------------------
        public async Task<CheckDateTypeModel> GetCheckDateTypeItem(int ct_id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl("GetCheckDateTypeItem", ct_id.Str()));
            // voer de request uit
            return await this.ExecRest<CheckDateTypeModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<List<CheckDateTypeModel>> GetCheckDateTypeList(int ta_id)
        {
            // maak de httprequest
            SunHttpRequest request = NewGet(this.NewUrl("GetCheckDateTypeList", ta_id.Str()));
            // voer de request uit
            return await this.ExecRestList<CheckDateTypeModel>(request);
        }

        //---------------------------------------------------------------------------------
        public async Task<int> InsertCheckDateType(CheckDateTypeModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPost(this.NewUrl("InsertCheckDateType"));
            // voer de request uit
            return await this.ExecRest<int>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> UpdateCheckDateType(CheckDateTypeModel model)
        {
            // maak de httprequest
            SunHttpRequest request = NewPatch(this.NewUrl("UpdateCheckDateType"));
            // voer de request uit
            return await this.ExecRest<bool>(request, model);
        }

        //---------------------------------------------------------------------------------
        public async Task<bool> DeleteCheckDateType(int ct_id)
        {
            // maak de httprequest
            SunHttpRequest request = NewDelete(this.NewUrl("DeleteCheckDateType", ct_id.Str()));
            // voer de request uit
            return await this.ExecRest<bool>(request);
        }

    }
}
