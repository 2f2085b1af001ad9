/*
 * Asynchronous contract for integer counters keyed by string: get, get with start, view, set and
 * delete.
 */
using System.Threading.Tasks;

namespace SoltaZa
{
    public interface ICounterRepo
    {
        Task<int> Get(string key);
        Task<int> Get(string key, int start);
        Task<int> View(string key);
        Task Set(string key, int countValue);
        Task<bool> Delete(string key);

    }
}
