/*
 * Reads and writes report definitions and their lookup data through one PetaPoco database: rep
 * rows with their repfield and reporder children, report types, base reps, base rep fields,
 * per-user default reps and usage checks. A rep is loaded with its field list and order list
 * filled by follow-up queries. On save, the children are written after the parent so they can
 * carry its re_id. Update replaces all children of a rep inside one transaction. Delete and
 * GetRepUsage share one count rule: a rep may go only when another rep has the same re_br_id and
 * re_rt_id. Every Update and Delete method turns an exception into a false result, while reads and
 * inserts let exceptions propagate.
 */
using PetaPoco;
using Ninject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SoltaZa
{
public class RepRepoSql : IRepRepo
    {
        #region attributes, constructor

        /// <summary>
        /// The single database every method queries; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private IDatabase _DB;

    public RepRepoSql(IEnumerable<IDatabase> DBs)
        {
            // Hands the injected databases and a fixed name to PetaPocoHelper.GetDB and keeps
            // whatever it returns for all later calls.
            _DB = PetaPocoHelper.GetDB(DBs, "PETAPOCO_SOLTAZA");
        }

        #endregion

        #region RepModel methods

        /// <summary>
        /// Shared select for RepModel: each rep row is joined to its baserep and reptype rows so
        /// the br_ and rt_ columns come along. Because these are inner joins, a rep with no
        /// matching baserep or reptype row is not returned by GetItem or GetList.
        /// </summary>
        private string BaseSelect()
        {
            return @"select re_id, re_br_id, re_naam, re_system, re_rt_id, re_marginheader, re_margintop, re_marginleft, 
re_marginright, re_marginbottom, re_marginfooter, re_landscape, re_printgridlines, re_fontname, 
re_fontsize, re_rowheight, re_autofilter, re_autofitrows, 
br_id, br_naam, br_idParent, br_ignoreFieldGroups, 
rt_id, rt_oms 
from rep 
join baserep on br_id = re_br_id 
join reptype on rt_id = re_rt_id ";
        }

        /// <summary>
        /// Returns null when no rep has this re_id. Otherwise the rep's fields (by rf_id) and sort
        /// entries (by ro_order) are appended to the lists the model already holds.
        /// </summary>
        public async Task<RepModel> GetItem(int re_id)
        {
            var sql = new Sql(BaseSelect());
            sql.Append("WHERE re_id = @0", re_id);

            var rep = await _DB.SingleOrDefaultAsync<RepModel>(sql);
            if (rep != null)
            {
                rep.RepFieldList.AddRange(await GetRepFieldList(re_id));
                rep.RepOrderList.AddRange(await GetRepOrderList(re_id));
            }

            return rep;
        }

        /// <summary>
        /// Lists every rep with its joined names but without field or order children; only GetItem
        /// loads those.
        /// </summary>
        public async Task<List<RepModel>> GetList()
        {
            var sql = new Sql(BaseSelect());
            sql.Append("ORDER BY re_id");
            List<RepModel> list = await _DB.FetchAsync<RepModel>(sql);
            return list;
        }

        /// <summary>
        /// The rep row goes in first because its generated re_id is the foreign key of each child.
        /// Children are then inserted in rf_order and ro_order sequence, and the caller's child
        /// models get their rf_re_id and ro_re_id set to the new id.
        /// </summary>
        public async Task<int> Insert(RepModel model)
        {
            int newId = -1;

            var dbRep = PocoFact.Create(model);
            // The true argument marks re_id as auto-increment, so the returned object is the
            // generated key, which is then cast to int.
            object oNewId = await _DB.InsertAsync("Rep", "re_id", true, dbRep);
            newId = (int)oNewId;

            foreach (RepFieldModel repField in model.RepFieldList.OrderBy(m => m.rf_order))
            {
                repField.rf_re_id = newId;
                await InsertRepField(repField);
            }

            foreach (RepOrderModel repOrder in model.RepOrderList.OrderBy(m => m.ro_order))
            {
                repOrder.ro_re_id = newId;
                await InsertRepOrder(repOrder);
            }

            return newId;
        }

        /// <summary>
        /// Writes only the changed rep columns, then replaces every repfield and reporder row of
        /// the rep with the model's lists. Any exception skips tx.Complete, so the transaction
        /// rolls back when it is disposed and the method returns false.
        /// </summary>
        public async Task<bool> Update(RepModel model)
        {
            bool isSucces = false;

            try
            {
                using (var tx = _DB.GetTransaction())
                {
                var dbRep = PocoFact.Create(model);
                // With no changed columns, the rep row is left alone but the step still counts as
                // success, so the child lists are rewritten anyway.
                if (model.ChangedProperties.Count > 0)
                {
                    int result = await _DB.UpdateAsync("Rep", "re_id", dbRep, model.ChangedProperties);
                    // Zero affected rows, for example for an unknown re_id, gives false and skips
                    // the child rewrite; the transaction is still completed.
                    isSucces = result > 0;
                }
                else
                    isSucces = true;

                if (isSucces)
                {
                    // Both deletes go into one Sql and run as a single batch. Clearing the
                    // children first means the model's lists replace the stored rows rather than
                    // merge with them, and every child gets a new rf_id or ro_id.
                    var sql = new Sql();
                    sql.Append("delete from repfield where rf_re_id = @0", model.re_id);
                    sql.Append("delete from reporder where ro_re_id = @0", model.re_id);
                    await _DB.ExecuteAsync(sql);

                    // Reinserted in rf_order, then ro_order, sequence, each child pointing at this
                    // rep's re_id.
                    foreach (RepFieldModel repField in model.RepFieldList.OrderBy(m => m.rf_order))
                    {
                        repField.rf_re_id = model.re_id;
                        await InsertRepField(repField);
                    }

                    foreach (RepOrderModel repOrder in model.RepOrderList.OrderBy(m => m.ro_order))
                    {
                        repOrder.ro_re_id = model.re_id;
                        await InsertRepOrder(repOrder);
                    }
                }
                tx.Complete();
                }
            }
            catch (Exception)
            {
                isSucces = false;
            }

            return isSucces;
        }

        /// <summary>
        /// Counts the reps that share this rep's re_br_id and re_rt_id, the rep itself included,
        /// and deletes only when there is more than one, so the last rep of a combination is kept.
        /// Example: reps 7 and 9 both have br 3 and rt 1, so the count is 2 and rep 7 may go;
        /// deleting rep 9 afterwards finds a count of 1 and returns false. An unknown re_id makes
        /// both subqueries null, the count 0 and the result false.
        /// </summary>
        public async Task<bool> Delete(int re_id)
        {
            bool isSucces = false;

            try
            {
                string sql = "select count(*) from rep where re_br_id = (select re_br_id from rep where re_id = @0) and re_rt_id = (select re_rt_id from rep where re_id = @0)";

                int count = await _DB.ExecuteScalarAsync<int>(sql, re_id);

                if (count > 1)
                {
                    // A null poco with an explicit key value deletes by re_id alone.
                    int result = await _DB.DeleteAsync("Rep", "re_id", null, re_id);
                    isSucces = result > 0;
                }
            }
            catch (Exception)
            {
            }

            return isSucces;
        }

        /// <summary>
        /// Builds a light list for selection; a br_id or rt_id of 0 or less drops that filter.
        /// Example: br_id 5 and rt_id 0 filter only on re_br_id = 5, sorted by base rep name, type
        /// text, then rep name.
        /// </summary>
        public async Task<List<RepSimpleModel>> GetSimpleList(int br_id, int rt_id)
        {
            Sql sql = new Sql();
            sql.Append($"select re_id, re_naam, re_system, br_naam, rt_oms, re_rt_id, re_br_id ");
            sql.Append($"from rep join baserep on br_id = re_br_id ");
            sql.Append($"join reptype on rt_id = re_rt_id ");
            // The always-true condition lets each optional filter start with "and", whether or not
            // the other filter was added.
            sql.Append($"where 1=1 ");
            if (br_id > 0)
            {
                // Each Append numbers its own @0; PetaPoco renumbers them when the parts are
                // joined, so both filters bind their own value.
                sql.Append($"and re_br_id = @0 ", br_id);
            }
            if (rt_id > 0)
            {
                sql.Append($"and re_rt_id = @0 ", rt_id);
            }
            sql.Append($"order by br_naam, rt_oms, re_naam");
            List<RepSimpleModel> list = await _DB.FetchAsync<RepSimpleModel>(sql);
            return list;
        }

        public Task<bool> Copy(int re_id)
        {
            return Task.FromResult(false);
        }


        #endregion

        #region RepFieldModel methods

        /// <summary>
        /// Joins each repfield row to its baserepfield row so the model carries the base field's
        /// names, code, formats and alignment next to the rep's own width and captions.
        /// </summary>
        private string BaseSelect_RepField()
        {
            return @"select rf_id, rf_re_id, rf_bf_id, rf_width, rf_caption, rf_caption2, bf_naam, bf_naam2, bf_code, 
bf_width, bf_widthexcel, bf_fieldname, bf_allowfilter, bf_fieldtype, 
bf_customType, bf_customLabel, bf_customLabel2,
bf_align, bf_formatscreen, bf_formatexcel, bf_reuse, rf_custom
from repfield
join baserepfield on bf_id = rf_bf_id ";
        }

        /// <summary>
        /// Returns null when no row has this rf_id.
        /// </summary>
        public async Task<RepFieldModel> GetRepFieldItem(int rf_id)
        {
            var sql = new Sql(BaseSelect_RepField());
            sql.Append("WHERE rf_id = @0", rf_id);

            return await _DB.SingleOrDefaultAsync<RepFieldModel>(sql);
        }

        /// <summary>
        /// Sorted by rf_id, not rf_order; Insert and Update add fields in rf_order sequence.
        /// </summary>
        public async Task<List<RepFieldModel>> GetRepFieldList(int re_id)
        {
            var sql = new Sql(BaseSelect_RepField());
            sql.Append("WHERE rf_re_id = @0", re_id);
            sql.Append("ORDER BY rf_id");
            List<RepFieldModel> list = await _DB.FetchAsync<RepFieldModel>(sql);
            return list;
        }

        /// <summary>
        /// Returns the generated rf_id. The caller must set rf_re_id; Insert and Update do so
        /// before each call.
        /// </summary>
        public async Task<int> InsertRepField(RepFieldModel model)
        {
            var dbRepField = PocoFact.Create(model);
            object oNewId = await _DB.InsertAsync("RepField", "rf_id", true, dbRepField);

            return (int)oNewId;
        }

        /// <summary>
        /// Unlike Update, an unchanged model returns false here, as do zero affected rows and any
        /// exception.
        /// </summary>
        public async Task<bool> UpdateRepField(RepFieldModel model)
        {
            bool isSucces = false;

            try
            {
                var dbRepField = PocoFact.Create(model);
                if (model.ChangedProperties.Count > 0)
                {
                    int result = await _DB.UpdateAsync("RepField", "rf_id", dbRepField, model.ChangedProperties);
                    isSucces = result > 0;
                }
            }
            catch (Exception)
            {
            }

            return isSucces;
        }

        /// <summary>
        /// False when no row had this rf_id or the delete threw.
        /// </summary>
        public async Task<bool> DeleteRepField(int rf_id)
        {
            bool isSucces = false;

            try
            {
                int result = await _DB.DeleteAsync("RepField", "rf_id", null, rf_id);

                isSucces = result > 0;
            }
            catch (Exception)
            {
            }

            return isSucces;
        }
        #endregion

        #region RepOrderModel methods

        /// <summary>
        /// Adds the base field's column name and display names to each sort entry through ro_bf_id.
        /// </summary>
        private string BaseSelect_RepOrder()
        {
            return @"select ro_id, ro_re_id, ro_bf_id, ro_order, ro_ascending, ro_grouptype, ro_rows, 
bf_fieldname, bf_naam, bf_naam2 
from reporder 
join baserepfield on bf_id = ro_bf_id ";
        }

        /// <summary>
        /// Returns null when no row has this ro_id.
        /// </summary>
        public async Task<RepOrderModel> GetRepOrderItem(int ro_id)
        {
            var sql = new Sql(BaseSelect_RepOrder());
            sql.Append("WHERE ro_id = @0", ro_id);

            return await _DB.SingleOrDefaultAsync<RepOrderModel>(sql);
        }

        /// <summary>
        /// Sorted by ro_order, the same key Insert and Update use when writing sort entries.
        /// </summary>
        public async Task<List<RepOrderModel>> GetRepOrderList(int re_id)
        {
            var sql = new Sql(BaseSelect_RepOrder());
            sql.Append("WHERE ro_re_id = @0", re_id);
            sql.Append("ORDER BY ro_order");
            List<RepOrderModel> list = await _DB.FetchAsync<RepOrderModel>(sql);
            return list;
        }

        /// <summary>
        /// Returns the generated ro_id; ro_re_id must already be set by the caller.
        /// </summary>
        public async Task<int> InsertRepOrder(RepOrderModel model)
        {
            var dbRepOrder = PocoFact.Create(model);
            object oNewId = await _DB.InsertAsync("RepOrder", "ro_id", true, dbRepOrder);

            return (int)oNewId;
        }

        /// <summary>
        /// Same rule as UpdateRepField: false when nothing changed, when no row was hit or when an
        /// exception occurred.
        /// </summary>
        public async Task<bool> UpdateRepOrder(RepOrderModel model)
        {
            bool isSucces = false;

            try
            {
                var dbRepOrder = PocoFact.Create(model);
                if (model.ChangedProperties.Count > 0)
                {
                    int result = await _DB.UpdateAsync("RepOrder", "ro_id", dbRepOrder, model.ChangedProperties);
                    isSucces = result > 0;
                }
            }
            catch (Exception)
            {
            }

            return isSucces;
        }

        public async Task<bool> DeleteRepOrder(int ro_id)
        {
            bool isSucces = false;

            try
            {
                int result = await _DB.DeleteAsync("RepOrder", "ro_id", null, ro_id);

                isSucces = result > 0;
            }
            catch (Exception)
            {
            }

            return isSucces;

        }
        #endregion

        #region RepTypeModel methods

        private string BaseSelect_RepType()
        {
            return @"select rt_id, rt_oms from RepType ";
        }

        public async Task<RepTypeModel> GetRepTypeItem(int rt_id)
        {
            var sql = new Sql(BaseSelect_RepType());
            sql.Append("WHERE rt_id = @0", rt_id);

            return await _DB.SingleOrDefaultAsync<RepTypeModel>(sql);
        }

        public async Task<List<RepTypeModel>> GetRepTypeList()
        {
            var sql = new Sql(BaseSelect_RepType());
            sql.Append("ORDER BY rt_id");
            List<RepTypeModel> list = await _DB.FetchAsync<RepTypeModel>(sql);
            return list;
        }

        /// <summary>
        /// Uses the InsertAsync overload without the auto-increment argument; the returned key
        /// object is cast to int, and exceptions propagate.
        /// </summary>
        public async Task<int> InsertRepType(RepTypeModel model)
        {
            int newId = -1;

            var dbRepType = PocoFact.Create(model);
            object oNewId = await _DB.InsertAsync("RepType", "rt_id", dbRepType);
            newId = (int)oNewId;

            return newId;
        }

        /// <summary>
        /// Same rule as UpdateRepField: an unchanged model gives false.
        /// </summary>
        public async Task<bool> UpdateRepType(RepTypeModel model)
        {
            bool isSucces = false;

            try
            {
                var dbRepType = PocoFact.Create(model);
                if (model.ChangedProperties.Count > 0)
                {
                    int result = await _DB.UpdateAsync("RepType", "rt_id", dbRepType, model.ChangedProperties);
                    isSucces = result > 0;
                }
            }
            catch (Exception)
            {
            }

            return isSucces;
        }

        public async Task<bool> DeleteRepType(int rt_id)
        {
            bool isSucces = false;

            try
            {
                int result = await _DB.DeleteAsync("RepType", "rt_id", null, rt_id);

                isSucces = result > 0;
            }
            catch (Exception)
            {
            }

            return isSucces;

        }
        #endregion

        #region BaseRepModel methods

        /// <summary>
        /// Selects only br_id and br_naam; br_idParent and br_ignoreFieldGroups are read by the
        /// field queries below through their own subqueries.
        /// </summary>
        private string BaseSelect_BaseRep()
        {
            return @"select br_id, br_naam from BaseRep ";
        }

        public async Task<BaseRepModel> GetBaseRepItem(int br_id)
        {
            var sql = new Sql(BaseSelect_BaseRep());
            sql.Append("WHERE br_id = @0", br_id);

            return await _DB.SingleOrDefaultAsync<BaseRepModel>(sql);
        }

        /// <summary>
        /// Sorted by name, whereas the type list is sorted by id.
        /// </summary>
        public async Task<List<BaseRepModel>> GetBaseRepList()
        {
            var sql = new Sql(BaseSelect_BaseRep());
            sql.Append("ORDER BY br_naam");
            List<BaseRepModel> list = await _DB.FetchAsync<BaseRepModel>(sql);
            return list;
        }

        public async Task<int> InsertBaseRep(BaseRepModel model)
        {
            int newId = -1;

            var dbBaseRep = PocoFact.Create(model);
            object oNewId = await _DB.InsertAsync("BaseRep", "br_id", dbBaseRep);
            newId = (int)oNewId;
            return newId;
        }

        /// <summary>
        /// Same rule as UpdateRepField: an unchanged model gives false.
        /// </summary>
        public async Task<bool> UpdateBaseRep(BaseRepModel model)
        {
            bool isSucces = false;

            try
            {
                var dbBaseRep = PocoFact.Create(model);
                if (model.ChangedProperties.Count > 0)
                {
                    int result = await _DB.UpdateAsync("BaseRep", "br_id", dbBaseRep, model.ChangedProperties);
                    isSucces = result > 0;
                }
            }
            catch (Exception)
            {
            }

            return isSucces;
        }

        public async Task<bool> DeleteBaseRep(int br_id)
        {
            bool isSucces = false;

            try
            {
                int result = await _DB.DeleteAsync("BaseRep", "br_id", null, br_id);

                isSucces = result > 0;
            }
            catch (Exception)
            {
            }

            return isSucces;

        }
        #endregion

        #region BaseRepFieldModel methods

        private string BaseSelect_BaseRepField()
        {
            return @"select bf_id, bf_br_id, bf_naam, bf_naam2, bf_code, bf_width, bf_screen, bf_excel, 
bf_caption, bf_caption2, bf_fieldname, bf_allowfilter, bf_fieldtype, bf_align, 
bf_formatscreen, bf_formatexcel, bf_widthexcel, bf_reuse, 
bf_customType, bf_customLabel, bf_customLabel2
from BaseRepField ";
        }
        public async Task<BaseRepFieldModel> GetBaseRepFieldItem(int bf_id)
        {
            var sql = new Sql(BaseSelect_BaseRepField());
            sql.Append("WHERE bf_id = @0", bf_id);

            return await _DB.SingleOrDefaultAsync<BaseRepFieldModel>(sql);

        }

        /// <summary>
        /// Collects the fields a base rep may use: its own fields plus those of its parent through
        /// br_idParent, minus fields listed for it in BaseRepFieldIgnore and fields whose bf_code
        /// matches one of its ignored groups. Ignore rules are read for br_id itself, not for the
        /// parent. Without a parent the subquery yields null, so only the rep's own fields match.
        /// There is no ORDER BY, so the database decides the row order.
        /// </summary>
        public async Task<List<BaseRepFieldModel>> GetBaseRepFieldList(int br_id)
        {
            var sql = new Sql(BaseSelect_BaseRepField());
            sql.Append("WHERE (bf_br_id = @0 OR bf_br_id = (select br_idParent from baserep where br_id = @0))", br_id);
            sql.Append("AND bf_id not in (select bi_bf_id from BaseRepFieldIgnore where bi_br_id = @0)", br_id);

            // Null when no groups are set, in which case no LIKE filters are added.
            var fieldGroups = await GetIgnoreFieldGroups(br_id);
            if (!fieldGroups.IsNullOrEmpty())
            {
                foreach (var fieldGroup in fieldGroups)
                {
                    // Each ignored group is a LIKE pattern on bf_code, with backslash as the escape
                    // character; otherwise the group text is passed as given, so any wildcards in it
                    // are used as written.
                    sql.Append($@"AND not bf_code like @0 ESCAPE '\'", fieldGroup);
                }
            }

            List<BaseRepFieldModel> list = await _DB.FetchAsync<BaseRepFieldModel>(sql);
            return list;
        }

        /// <summary>
        /// Same selection as the overload above, then narrowed by type: Screen keeps rows with
        /// bf_screen = 1, Excel keeps rows with bf_excel = 1, and any other value adds no filter.
        /// </summary>
        public async Task<List<BaseRepFieldModel>> GetBaseRepFieldList(int br_id, RepTypeEnum repType)
        {
            var sql = new Sql(BaseSelect_BaseRepField());
            sql.Append("WHERE (bf_br_id = @0 OR bf_br_id = (select br_idParent from baserep where br_id = @0))", br_id);
            sql.Append("AND bf_id not in (select bi_bf_id from BaseRepFieldIgnore where bi_br_id = @0)", br_id);

            var fieldGroups = await GetIgnoreFieldGroups(br_id);

            if (fieldGroups != null && fieldGroups.Count > 0)
            {
                foreach (var fieldGroup in fieldGroups)
                {
                    // Same filter as the overload above.
                    sql.Append($@"AND not bf_code like @0 ESCAPE '\'", fieldGroup);
                }
            }

            if (repType == RepTypeEnum.Screen)
                sql.Append($"and bf_screen = 1");
            else if (repType == RepTypeEnum.Excel)
                sql.Append($"and bf_excel = 1");

            List<BaseRepFieldModel> list = await _DB.FetchAsync<BaseRepFieldModel>(sql);
            return list;
        }

        /// <summary>
        /// Splits br_ignoreFieldGroups on commas without trimming, so "A%, B%" yields "A%" and "
        /// B%" with its leading space. Returns null, not an empty list, when the column is null or
        /// blank or when no baserep row has this br_id.
        /// </summary>
        private async Task<List<string>> GetIgnoreFieldGroups(int br_id)
        {
            List<string> fieldGroups = null;

            var fieldGroupsString = await _DB.ExecuteScalarAsync<string>("select br_ignoreFieldGroups from baserep where br_id = @0", br_id);
            if (!fieldGroupsString.IsNullOrWhiteSpace())
                fieldGroups = fieldGroupsString.Split(',').ToList();

            return fieldGroups;
        }

        /// <summary>
        /// Returns the generated bf_id; exceptions propagate.
        /// </summary>
        public async Task<int> InsertBaseRepField(BaseRepFieldModel model)
        {
            int newId = -1;

            var dbBaseRepField = PocoFact.Create(model);
            object oNewId = await _DB.InsertAsync("BaseRepField", "bf_id", true, dbBaseRepField);
            newId = (int)oNewId;
            return newId;
        }

        /// <summary>
        /// Same rule as UpdateRepField: an unchanged model gives false.
        /// </summary>
        public async Task<bool> UpdateBaseRepField(BaseRepFieldModel model)
        {
            bool isSucces = false;

            try
            {
                var dbBaseRepField = PocoFact.Create(model);
                if (model.ChangedProperties.Count > 0)
                {
                    int result = await _DB.UpdateAsync("BaseRepField", "bf_id", dbBaseRepField, model.ChangedProperties);
                    isSucces = result > 0;
                }
            }
            catch (Exception)
            {
            }

            return isSucces;
        }

        public async Task<bool> DeleteBaseRepField(int bf_id)
        {
            bool isSucces = false;

            try
            {
                int result = await _DB.DeleteAsync("BaseRepField", "bf_id", null, bf_id);

                isSucces = result > 0;
            }
            catch (Exception)
            {
            }

            return isSucces;

        }
        #endregion

        #region Usersrep Methods

        /// <summary>
        /// Runs sp_Usersrep_Select with user, base rep and type ids, in that order, and returns the
        /// first column of its first row as an int.
        /// </summary>
        public async Task<int> GetDefaultRepForUser(int us_id, int br_id, int rt_id)
        {
            string sqlstring = @"exec dbo.sp_Usersrep_Select @0, @1, @2";

            var sql = new Sql(sqlstring, us_id, br_id, rt_id);
            return await _DB.ExecuteScalarAsync<int>(sql);
        }

        /// <summary>
        /// Passes the four ids to sp_Usersrep_Insert. Returns true whenever the call completes; any
        /// exception propagates instead of turning into false.
        /// </summary>
        public async Task<bool> SetDefaultRepForUser(int us_id, int br_id, int rt_id, int re_id)
        {
            string sqlstring = @"exec dbo.sp_Usersrep_Insert @0, @1, @2, @3";

            var sql = new Sql(sqlstring, us_id, br_id, rt_id, re_id);
            await _DB.ExecuteAsync(sql);
            return true;
        }
        #endregion

        #region Rep Usage

        /// <summary>
        /// Reports whether this rep is the only one for its re_br_id and re_rt_id, using the same
        /// count as Delete, so IsOnlyRep is true exactly when Delete's count check fails. The rep's
        /// users are fetched only when other reps exist; otherwise Users stays an empty list rather
        /// than null.
        /// </summary>
        public async Task<RepUsageModel> GetRepUsage(int re_id)
        {
            RepUsageModel model = new RepUsageModel() { Users = new List<RepUserModel>() };

            string sqlRepCount = @"select count(*) from rep 
where re_br_id = (select re_br_id from rep where re_id = @0) and 
re_rt_id = (select re_rt_id from rep where re_id = @0) ";

            var sql = new Sql(sqlRepCount, re_id);
            int count = await _DB.ExecuteScalarAsync<int>(sql);
            model.IsOnlyRep = count < 2;

            if (count > 1)
            {
                // The anonymous object supplies the procedure's re_id parameter by name.
                List<RepUserModel> users = _DB.FetchProc<RepUserModel>("sp_Usersrep_ListUsers", new { re_id = re_id });
                if (!users.IsNullOrEmpty())
                    model.Users.AddRange(users);
            }

            return model;
        }

        #endregion
    }
}
