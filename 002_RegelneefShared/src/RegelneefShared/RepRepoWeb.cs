/*
 * Wraps web endpoints for reps, base reps and their fields, rep orders, rep types and rep fields
 * behind IRepRepo, with one request per method. Each method builds its request with the inherited
 * NewGet, NewPost, NewPatch or NewDelete helpers. The URL comes from NewUrl, given an action name
 * and ids turned to text with Str(). The method then awaits ExecRest or ExecRestList and returns
 * the result unchanged. The only state kept here is the baseSegment set in the constructor, so the
 * calls can be made in any order.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using SoltaZa;

// ReSharper disable once CheckNamespace
namespace RegelneefShared
{
	public class RepRepoWeb : BaseRepoWeb, IRepRepo
	{
		public RepRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			// None of the methods repeats "rep" in the segments they pass to NewUrl, so this field
			// is the only place this repository's path is named. The other repositories in this
			// document set their own value the same way.
			baseSegment = "rep";
		}

		/// <summary>
		/// The plain item, list, insert, update and delete calls pass no action name, so they
		/// differ only by verb and by whether an id is a segment. For example, GetItem(7) and
		/// Delete(7) both pass just "7" to NewUrl.
		/// </summary>
		public async Task<RepModel> GetItem(int id)
		{
			var request = NewGet(NewUrl(id.Str()));
			return await ExecRest<RepModel>(request); 
		}

		public async Task<List<RepModel>> GetList()
		{
			var request = NewGet(NewUrl());
			return await ExecRestList<RepModel>(request);
		}

		public async Task<int> Insert(RepModel model)
		{
			var request = NewPost(NewUrl());
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> Update(RepModel model)
		{
			// PATCH goes to the bare URL with the whole model as body and no id in the path, so
			// any key the receiver needs has to come from the model.
			var request = NewPatch(NewUrl());
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> Delete(int id)
		{
			var request = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(request); 
		}

		public async Task<bool> Copy(int re_id)
		{
			var request = NewPost(NewUrl("Copy", re_id.Str()));
			return await ExecRest<bool>(request);
		}

		public async Task<List<RepSimpleModel>> GetSimpleList(int br_id, int rt_id)
		{
			var request = NewGet(NewUrl("GetSimpleList", br_id.Str(), rt_id.Str()));
			return await ExecRestList<RepSimpleModel>(request);
		}

		/// <summary>
		/// The segments follow a fixed order. us_id 3, br_id 1, rt_id 2 gives
		/// "GetDefaultRepForUser", "3", "1", "2", so swapped arguments address a different
		/// combination.
		/// </summary>
		public async Task<int> GetDefaultRepForUser(int us_id, int br_id, int rt_id)
		{
			var request = NewGet(NewUrl("GetDefaultRepForUser", us_id.Str(), br_id.Str(), rt_id.Str()));
			return await ExecRest<int>(request);
		}

		public async Task<bool> SetDefaultRepForUser(int us_id, int br_id, int rt_id, int re_id)
		{
			// re_id is appended as a fourth segment after the same three ids that
			// GetDefaultRepForUser takes.
			var request = NewPost(NewUrl("SetDefaultRepForUser", us_id.Str(), br_id.Str(), rt_id.Str(), re_id.Str()));
			return await ExecRest<bool>(request);
		}




		public async Task<BaseRepModel> GetBaseRepItem(int id)
		{
			var request = NewGet(NewUrl("GetBaseRepItem", id.Str()));
			return await ExecRest<BaseRepModel>(request);
		}

		public async Task<List<BaseRepModel>> GetBaseRepList(int idParent)
		{
			var request = NewGet(NewUrl("GetBaseRepList", idParent.Str()));
			return await ExecRestList<BaseRepModel>(request);
		}

		public async Task<int> InsertBaseRep(BaseRepModel model)
		{
			var request = NewPost(NewUrl("InsertBaseRep"));
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> UpdateBaseRep(BaseRepModel model)
		{
			var request = NewPatch(NewUrl("UpdateBaseRep"));
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> DeleteBaseRep(int id)
		{
			var request = NewDelete(NewUrl("DeleteBaseRep", id.Str()));
			return await ExecRest<bool>(request);
		}


		/// <summary>
		/// This parameterless overload goes through ExecRest with a List type, while the idParent
		/// overload uses ExecRestList and adds idParent as a segment.
		/// </summary>
		public async Task<List<BaseRepModel>> GetBaseRepList()
		{
			var request = NewGet(NewUrl("GetBaseRepList"));
			return await ExecRest<List<BaseRepModel>>(request);
		}

		public async Task<BaseRepFieldModel> GetBaseRepFieldItem(int id)
		{
			var request = NewGet(NewUrl("GetBaseRepFieldItem", id.Str()));
			return await ExecRest<BaseRepFieldModel>(request);
		}

		public async Task<List<BaseRepFieldModel>> GetBaseRepFieldList(int idParent)
		{
			var request = NewGet(NewUrl("GetBaseRepFieldList", idParent.Str()));
			return await ExecRestList<BaseRepFieldModel>(request);
		}

		public async Task<int> InsertBaseRepField(BaseRepFieldModel model)
		{
			var request = NewPost(NewUrl("InsertBaseRepField"));
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> UpdateBaseRepField(BaseRepFieldModel model)
		{
			var request = NewPatch(NewUrl("UpdateBaseRepField"));
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> DeleteBaseRepField(int id)
		{
			var request = NewDelete(NewUrl("DeleteBaseRepField", id.Str()));
			return await ExecRest<bool>(request);
		}




		/// <summary>
		/// This overload shares its action name with the idParent overload but uses POST, with
		/// br_id in the path and repType as the body. The two are therefore told apart by verb and
		/// body rather than by URL shape.
		/// </summary>
		public async Task<List<BaseRepFieldModel>> GetBaseRepFieldList(int br_id, RepTypeEnum repType)
		{
			var request = NewPost(NewUrl("GetBaseRepFieldList", br_id.Str()));
			return await ExecRest<List<BaseRepFieldModel>>(request, repType);
		}

		public async Task<RepOrderModel> GetRepOrderItem(int id)
		{
			var request = NewGet(NewUrl("GetRepOrderItem", id.Str()));
			return await ExecRest<RepOrderModel>(request);
		}

		public async Task<List<RepOrderModel>> GetRepOrderList(int idParent)
		{
			var request = NewGet(NewUrl("GetRepOrderList", idParent.Str()));
			return await ExecRestList<RepOrderModel>(request);
		}

		public async Task<int> InsertRepOrder(RepOrderModel model)
		{
			var request = NewPost(NewUrl("InsertRepOrder"));
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> UpdateRepOrder(RepOrderModel model)
		{
			var request = NewPatch(NewUrl("UpdateRepOrder"));
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> DeleteRepOrder(int id)
		{
			var request = NewDelete(NewUrl("DeleteRepOrder", id.Str()));
			return await ExecRest<bool>(request);
		}

		public async Task<RepTypeModel> GetRepTypeItem(int id)
		{
			var request = NewGet(NewUrl("GetRepTypeItem", id.Str()));
			return await ExecRest<RepTypeModel>(request);
		}

		public async Task<List<RepTypeModel>> GetRepTypeList(int idParent)
		{
			var request = NewGet(NewUrl("GetRepTypeList", idParent.Str()));
			return await ExecRestList<RepTypeModel>(request);
		}

		public async Task<int> InsertRepType(RepTypeModel model)
		{
			var request = NewPost(NewUrl("InsertRepType"));
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> UpdateRepType(RepTypeModel model)
		{
			var request = NewPatch(NewUrl("UpdateRepType"));
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> DeleteRepType(int id)
		{
			var request = NewDelete(NewUrl("DeleteRepType", id.Str()));
			return await ExecRest<bool>(request);
		}

		public async Task<RepFieldModel> GetRepFieldItem(int id)
		{
			var request = NewGet(NewUrl("GetRepFieldItem", id.Str()));
			return await ExecRest<RepFieldModel>(request);
		}

		public async Task<List<RepFieldModel>> GetRepFieldList(int idParent)
		{
			var request = NewGet(NewUrl("GetRepFieldList", idParent.Str()));
			return await ExecRestList<RepFieldModel>(request);
		}

		public async Task<int> InsertRepField(RepFieldModel model)
		{
			var request = NewPost(NewUrl("InsertRepField"));
			return await ExecRest<int>(request, model);
		}

		public async Task<bool> UpdateRepField(RepFieldModel model)
		{
			var request = NewPatch(NewUrl("UpdateRepField"));
			return await ExecRest<bool>(request, model);
		}

		public async Task<bool> DeleteRepField(int id)
		{
			var request = NewDelete(NewUrl("DeleteRepField", id.Str()));
			return await ExecRest<bool>(request);
		}



		
		/// <summary>
		/// Like GetBaseRepList(), this overload has no segment after the action name and reads
		/// through ExecRest with a List type.
		/// </summary>
		public async Task<List<RepTypeModel>> GetRepTypeList()
		{
			var request = NewGet(NewUrl("GetRepTypeList"));
			return await ExecRest<List<RepTypeModel>>(request);
		}

		/// <summary>
		/// Uses GET with re_id as the only segment after "GetRepUsage".
		/// </summary>
		public async Task<RepUsageModel> GetRepUsage(int re_id)
		{
			var request = NewGet(NewUrl("GetRepUsage", re_id.Str()));
			return await ExecRest<RepUsageModel>(request);
		}
	}
}
