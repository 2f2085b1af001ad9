/*
 * Web repository for energielev records with the five standard calls: fetch one by id, fetch all,
 * insert, update and delete. Each call pairs a verb helper with a URL from NewUrl and awaits
 * ExecRest or ExecRestList for the typed result.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class EnergieLevRepoWeb : BaseRepoWeb, IEnergieLevRepo
    {
        public EnergieLevRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "energielev";
        }

        public async System.Threading.Tasks.Task<EnergieLevModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<EnergieLevModel>(request);
        }

        public async System.Threading.Tasks.Task<List<EnergieLevModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<EnergieLevModel>(request);
        }

        /// <summary>
        /// Insert POSTs the model to the bare URL and yields an int from the response. Update below
        /// sends the same kind of model with PATCH and yields a bool.
        /// </summary>
        public async System.Threading.Tasks.Task<int> Insert(EnergieLevModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(EnergieLevModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }
    }
}
