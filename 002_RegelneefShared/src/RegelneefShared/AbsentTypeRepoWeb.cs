/*
 * Forwards IAbsentTypeRepo calls to REST requests built by BaseRepoWeb helpers under the
 * "absenttype" segment. It has the same CRUD shape as the sibling repo classes. It also has a
 * second GetList that sends filter criteria.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public class AbsentTypeRepoWeb : BaseRepoWeb, IAbsentTypeRepo
    {
        #region construction and destruction

        public AbsentTypeRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "absenttype";
        }

        #endregion

        #region IAbsentTypeRepo Members

        public async Task<AbsentTypeModel> GetItem(int id)
        {
            var rq = NewGet(NewUrl(id.Str()));
            return await this.ExecRest<AbsentTypeModel>(rq);
        }

        public async Task<List<AbsentTypeModel>> GetList()
        {
            var rq = NewGet(NewUrl());
            return await this.ExecRestList<AbsentTypeModel>(rq);
        }

        public async Task<int> Insert(AbsentTypeModel model)
        {
            var rq = NewPost(NewUrl());
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// PATCH to the bare URL; the record is identified only through the model body.
        /// </summary>
        public async Task<bool> Update(AbsentTypeModel model)
        {
            var rq = NewPatch(NewUrl());
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> Delete(int id)
        {
            var rq = NewDelete(NewUrl(id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        /// <summary>
        /// Overload of GetList(). Here the criteria object travels as a POST body under the
        /// "GetList" segment, while the parameterless version sends a GET to the bare URL with no
        /// body.
        /// </summary>
        public async Task<List<AbsentTypeModel>> GetList(AbsentTypeRepoGetListCriteria crit)
        {
            var rq = NewPost(NewUrl("GetList"));
            return await this.ExecRestList<AbsentTypeModel>(rq, crit);
        }
        #endregion
    }
}
