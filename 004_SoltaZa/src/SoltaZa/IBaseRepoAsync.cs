/*
 * Generic asynchronous CRUD contract keyed by an int id, limited to types deriving from
 * ObservableObject.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SoltaZa
{
    public interface IBaseRepoAsync<T> where T : ObservableObject
    {
        Task<T> GetItem(int id);

        Task<List<T>> GetList();
        Task<int> Insert(T model);
        Task<bool> Update(T model);
        Task<bool> Delete(int id);
    }
}
