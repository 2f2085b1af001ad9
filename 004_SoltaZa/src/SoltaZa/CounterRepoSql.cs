/*
 * Reads and writes named integer counters through PetaPoco. Both Get overloads call the stored
 * procedure dbo.sp_counter_getid and return its scalar. View reads the stored value directly and
 * yields 0 for an absent key through coalesce. Set replaces the row for a key, and Delete reports
 * whether any row was removed.
 */
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
 
namespace SoltaZa
{
    /// <summary>
    /// A counter store held in the counter table of the database tagged PETAPOCO_SOLTAZA.
    /// </summary>
    public class CounterRepoSql : ICounterRepo
    {
        IDatabase _DB;

        #region constructor
        /// <summary>
        /// Picks the first injected database whose connection string carries the tag; if none
        /// matches, _DB is null and later calls throw.
        /// </summary>
        public CounterRepoSql(IEnumerable<IDatabase> DBs)
        {
            _DB = DBs.GetDB("PETAPOCO_SOLTAZA");
        }

        #endregion
        public async Task<int> Get(string key)
        {
            var sql = new Sql("exec dbo.sp_counter_getid @0", key);
            return await _DB.ExecuteScalarAsync<int>(sql);
        }

        public async Task<int> Get(string key, int start)
        {
            var sql = new Sql("exec dbo.sp_counter_getid @0, @1", key, start);
            return await _DB.ExecuteScalarAsync<int>(sql);
        }

        /// <summary>
        /// The delete and the insert are appended to one Sql and sent in a single ExecuteAsync
        /// call, so after success the key has exactly one row, whether it existed before or not.
        /// </summary>
        public async Task Set(string key, int countValue)
        {
            var sql = new Sql();

            sql.Append("delete from counter where ct_key = @0", key);
            sql.Append("insert into counter(ct_key, ct_counter) values (@0, @1)", key, countValue);

            await _DB.ExecuteAsync(sql);
        }

        public async Task<int> View(string key)
        {
            var sql = new Sql("select coalesce( (select ct_counter from counter where ct_key = @0), 0)", key);
            return await _DB.ExecuteScalarAsync<int>(sql);
        }

        /// <summary>
        /// Any exception is swallowed and reported as false, the same result as when no row matched
        /// the key.
        /// </summary>
        public async Task<bool> Delete(string key)
        {
            bool isSucces = false;
            try
            {
                int retval = await _DB.DeleteAsync("Counter", "ct_key", null, key);
                isSucces = (retval > 0);               
            }
            catch (Exception)
            {

            }

            return isSucces;
        }
    }

}
