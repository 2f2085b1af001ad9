/*
 * Declares item, list, insert, update and delete calls for UzkBureauModel keyed by a string uid,
 * with Insert returning a string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUzkBureauRepo
	{
		Task<UzkBureauModel> GetItem(string uid);
		Task<List<UzkBureauModel>> GetList();
		Task<string> Insert(UzkBureauModel model);
		Task<bool> Update(UzkBureauModel model);
		Task<bool> Delete(string uid);
	}
}
