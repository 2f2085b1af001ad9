/*
 * Stores and reads layouts, layout groups, Excel cell mappings and the base layout's collapsed
 * flag with PetaPoco. Reads build on a shared select text and append WHERE and ORDER BY fragments.
 * Writes turn models into database records with PocoFact.Create. Updates send only the model's
 * ChangedProperties. Update and delete methods catch every exception and report success as a bool.
 * Copy chains GetItem, Insert, GetLayoutBytes and SaveLayoutBytes, and for Excel layouts it also
 * reads and saves the cell mapping list.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using PetaPoco;
using Ninject;
using System.Linq;
using Newtonsoft.Json;
using DbEntitiesSoltaZa;

namespace SoltaZa
{
    public class LibLayoutRepoSql : ILibLayoutRepo
    {
        /// <summary>
        /// Chosen once in the constructor from the injected databases under the key
        /// "PETAPOCO_SOLTAZA" and used by every method.
        /// </summary>
        private IDatabase _DB;

        public LibLayoutRepoSql(IEnumerable<IDatabase> DBs)
        {
            _DB = PetaPocoHelper.GetDB(DBs, "PETAPOCO_SOLTAZA");
        }

        string BaseSelect()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT la_id, la_naam, la_bl_id, la_lt_id, la_lg_id, lg_naam, la_label, la_singledocument, ");
            // The size column takes the byte length of la_image, or 0 when it is null, so list
            // queries never load the image itself.
            sb.AppendLine("la_changed, la_sourcefilename, coalesce(datalength(la_image), 0) as imagesize, lg_naam, bl_collapsed ");
            sb.AppendLine("FROM layout ");
            sb.AppendLine("JOIN baselayout on bl_id = la_bl_id ");
            sb.AppendLine("JOIN layouttype on lt_id = la_lt_id ");
            // Inner joins on type and base layout: a layout without a matching type or base layout
            // is left out of every result; the group is optional, so lg_naam is null without one.
            sb.AppendLine("LEFT JOIN layoutgroep on lg_id = la_lg_id ");
            return sb.ToString();
        }

        public async Task<LayoutModel> GetItem(int la_id)
        {
            var sql = new Sql(BaseSelect());
            sql.Append("WHERE la_id = @0", la_id);
            // Gives null when no layout has this id.
            return await _DB.SingleOrDefaultAsync<LayoutModel>(sql);
        }

        public async Task<byte[]> GetLayoutBytes(int la_id)
        {
            // The image is read on its own because the base select leaves it out.
            var sql = new Sql("select la_image from layout");
            sql.Append("WHERE la_id = @0", la_id);
            return await _DB.SingleOrDefaultAsync<byte[]>(sql);
        }

        public async Task SaveLayoutBytes(int la_id, byte[] layoutBytes)
        {
            var sql = new Sql("update layout set la_image = @0", layoutBytes);
            sql.Append("WHERE la_id = @0", la_id);
            await _DB.ExecuteAsync(sql);
        }

        public async Task<List<LayoutModel>> GetList()
        {
            var sql = new Sql(BaseSelect());
            // The full list is ordered by id; the list for one base layout below is ordered by
            // name.
            sql.Append("ORDER BY la_id");
            return await _DB.FetchAsync<LayoutModel>(sql);
        }

        public async Task<List<LayoutModel>> GetList(int bl_id)
        {
            var sql = new Sql(BaseSelect());
            sql.Append("WHERE la_bl_id = @0", bl_id);
            sql.Append("ORDER BY la_naam");
            return await _DB.FetchAsync<LayoutModel>(sql);
        }

        public async Task<int> Insert(LayoutModel model)
        {
            var dbrecord = PocoFact.Create(model);
            // With autoincrement set, PetaPoco lets the database assign la_id and returns the new
            // key, which is cast to int.
            int id = (int)await _DB.InsertAsync("Layout", "la_id", true, dbrecord);
            return id;
        }

        public async Task<bool> Update(LayoutModel model)
        {
            bool isSucces = false;

            try
            {
                var dbrecord = PocoFact.Create(model);
                // With nothing changed this returns true without contacting the database, while
                // UpdateLayoutGroep returns false in the same case.
                if (model.ChangedProperties.Count > 0)
                {
                    // Only the changed columns are written; success means at least one row was
                    // affected.
                    int recordsAffected = await _DB.UpdateAsync("Layout", "la_id", dbrecord, model.ChangedProperties);
                    isSucces = recordsAffected > 0;
                }
                else
                {
                    isSucces = true;
                }
            }
            catch (System.Exception)
            {
            }
            // Any exception thrown while updating makes this false.
            return isSucces;
        }

        public async Task<bool> Delete(int la_id)
        {
            bool isSucces = false;

            try
            {
                // Deletes by primary key value alone; no record object is passed.
                int recordsAffected = await _DB.DeleteAsync("Layout", "la_id", null, la_id);
                isSucces = recordsAffected > 0;
            }
            catch (System.Exception)
            {
            }
            return isSucces;
        }

        public async Task<int> Copy(int la_id)
        {
            var layout = await GetItem(la_id);
            // The name is cut to 40 characters, trimmed, and then given the 8-character suffix, so
            // it stays within 50. For example, a 45-character name becomes 40 characters plus "
            // (kopie)", which is 48.
            layout.la_naam = layout.la_naam.Left(40).TrimEnd() + " (kopie)";
            int la_idNew = await Insert(layout);

            // The image is copied in a separate step because GetItem does not load la_image.
            var layoutbytes = await GetLayoutBytes(la_id);
            await SaveLayoutBytes(la_idNew, layoutbytes);

            // Cell mappings are copied only for Excel layouts, that is type id 3.
            if (layout.IsExcel)
            {
                var list = await GetLayoutExcelCellList(la_id);
                if (!list.IsNullOrEmpty())
                {
                    await SaveLayoutExcelCellList(la_idNew, list);
                }
            }

            return la_idNew;
        }

        string BaseSelect_LayoutGroep()
        {
            // Shared select for the group queries; callers append their own WHERE and ORDER BY.
            return "select lg_id, lg_bl_id, lg_naam from layoutgroep";
        }

        public async Task<LayoutGroepModel> GetLayoutGroepItem(int lg_id)
        {
            var sql = new Sql(BaseSelect_LayoutGroep());
            sql.Append("WHERE lg_id = @0", lg_id);
            return await _DB.SingleOrDefaultAsync<LayoutGroepModel>(sql);
        }

       public async Task<List<LayoutGroepModel>> GetLayoutGroepList(int bl_id)
        {
            var sql = new Sql(BaseSelect_LayoutGroep());
            sql.Append("WHERE lg_bl_id = @0", bl_id);
            // Groups of one base layout come back sorted by name.
            sql.Append("ORDER BY lg_naam");
            return await _DB.FetchAsync<LayoutGroepModel>(sql);
        }

        public async Task<int> InsertLayoutGroep(LayoutGroepModel model)
        {
            var dbrecord = PocoFact.Create(model);
            int id = (int)await _DB.InsertAsync("LayoutGroep", "lg_id", true, dbrecord);
            return id;
        }

        public async Task<bool> UpdateLayoutGroep(LayoutGroepModel model)
        {
            bool isSucces = false;

            try
            {
                var dbrecord = PocoFact.Create(model);
                if (model.ChangedProperties.Count > 0)
                {
                    int recordsAffected = await _DB.UpdateAsync("LayoutGroep", "lg_id", dbrecord, model.ChangedProperties);
                    isSucces = recordsAffected > 0;
                }
            }
            catch (System.Exception)
            {
            }
            return isSucces;
        }

        public async Task<bool> DeleteLayoutGroep(int lg_id)
        {
            bool isSucces = false;

            try
            {
                int recordsAffected = await _DB.DeleteAsync("LayoutGroep", "lg_id", null, lg_id);
                isSucces = recordsAffected > 0;
            }
            catch (System.Exception)
            {
            }
            return isSucces;
        }

        public async Task<List<LayoutExcelCellModel>> GetLayoutExcelCellList(int la_id)
        {
            var sql = new Sql();
            sql.Append("SELECT lc_la_id as La_id, lc_sheet as Sheet, lc_cell as Cell, lc_table as [Table], lc_field as Field, lc_listaction as ListAction");
            sql.Append("FROM LayoutExcelCell");
            // The aliases map the lc_ columns onto the model's properties. Sorting by lc_id
            // returns the rows in the order they were inserted.
            sql.Append("WHERE lc_la_id = @0 order by lc_id", la_id);
            return await _DB.FetchAsync<LayoutExcelCellModel>(sql);
        }

        public async Task<bool> SaveLayoutExcelCellList(int la_id, List<LayoutExcelCellModel> list)
        {
            bool isSucces = true;
            try
            {
                using (var tx = _DB.GetTransaction())
                {
                var sql = new Sql();
                // The list is replaced as a whole: every existing row for the layout is removed
                // before the new rows go in.
                await _DB.ExecuteAsync("delete from layoutexcelcell where lc_la_id = @0", la_id);
                // Rows are inserted in DisplayOrder, so the new lc_id values follow that order,
                // and the read above returns the rows sorted the same way.
                foreach (var item in list.OrderBy(m => m.DisplayOrder))
                {
                    var rec = PocoFact.Create(item);
                    // Each row is tied to the given layout id, whatever layout it came from, which
                    // is how Copy reuses another layout's list.
                    rec.lc_la_id = la_id;
                    // Delete and inserts run in one transaction; an error part way returns
                    // false and leaves the stored rows as they were.
                    await _DB.InsertAsync("layoutexcelcell", "lc_id", true, rec);
                }
                // The commit happens only after every insert has succeeded.
                tx.Complete();
                }
            }
            catch (System.Exception)
            {
                isSucces = false;
            }
            return isSucces;
        }

        public async Task<bool> SetBaseLayoutCollapsed(int bl_id, bool bl_collapsed)
        {
            // Returns true without checking how many rows changed. BaseSelect later reads the
            // stored flag back as bl_collapsed.
            await _DB.ExecuteAsync("update baselayout set bl_collapsed = @0 where bl_id = @1", bl_collapsed.ToBit(), bl_id);
            return true;
        }
    }
}
