/*
 * Client for the "plaatsingeval" service with only the five id-based CRUD calls. Each builds one
 * request through the inherited helpers and returns the awaited, typed result of ExecRest or
 * ExecRestList.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace RegelneefShared
{
    public class PlaatsingEvalRepoWeb : BaseRepoWeb, IPlaatsingEvalRepo
    {
        public PlaatsingEvalRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "plaatsingeval";
        }

        public async Task<PlaatsingEvalModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<PlaatsingEvalModel>(req);
        }

        public async Task<List<PlaatsingEvalModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<PlaatsingEvalModel>(req);
        }

        public async Task<int> Insert(PlaatsingEvalModel model)
        {
            var req = NewPost(NewUrl());
            // Insert returns an int while Update and Delete return a bool, each read by ExecRest
            // from the response.
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(PlaatsingEvalModel model)
        {
            var req = NewPatch(NewUrl());
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            // Delete puts the id in the URL and sends no body.
            return await ExecRest<bool>(req);
        }
    }
}
