/*
 * Helpers used by list layouts. Two methods widen a DataTable with certificate columns and fill
 * them per row from dynamic records matched on id. Other members open a sign-request form, report
 * whether sign requests are allowed, and copy contact models. SortOrder is backed by the sortOrder
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;

using WelveVio;
using SoltaZa;
using RegelneefShared;
using System.Windows.Forms;

namespace Regelneef
{
    public class Layout
    {
        protected System.Windows.Forms.Screen screen;

        public string SortOrder { get => sortOrder; set => sortOrder = value; }

        public async Task AddUitleenCertData(DataTable mainTable, List<dynamic> certList, string targetBaseName)
        {
            // Pass one adds columns. Names are lowercased, then "uitleen" is replaced with
            // targetBaseName, e.g. "Uitleen_nr" with "vast" becomes "vast_nr".
            foreach (var colName in await AppClass.Instance.AppLists.GetUitleenCertiActualColumnsList())
            {
                var colNameTarget = colName.ToLower().Replace("uitleen", targetBaseName);

                // The "nr" suffix is tested on the original casing here. Matching columns keep the
                // default string type, and all others become DateTime.
                if (colName.EndsWith("nr"))
                    mainTable.Columns.Add(new DataColumn { ColumnName = colNameTarget });
                else
                {
                    var newColumn = new DataColumn { ColumnName = colNameTarget };
                    newColumn.DataType = typeof(DateTime);
                    mainTable.Columns.Add(newColumn);
                }
            }

            foreach (DataRow dr in mainTable.Rows)
            {
                // Precondition: the first column of every row holds a boxed int id, otherwise the
                // cast throws.
                int rowId = (int)dr[0];

                // SingleOrDefault throws if two records share the id. With no match, the row keeps
                // its empty new columns.
                var certRow = certList.Where(m => m.id.Equals(rowId)).SingleOrDefault();

                if (certRow != null)
                {
                    // Records must expose their members as a dictionary with lowercase keys, since
                    // lookups use the lowercased name and a missing key throws.
                    var certRowDict = certRow as IDictionary<string, object>;

                    // The list is fetched again for each matched row and must give the same names
                    // as pass one, or the target column is not found.
                    foreach (var colName in await AppClass.Instance.AppLists.GetUitleenCertiActualColumnsList())
                    {
                        var colNameSource = colName.ToLower();
                        var colNameTarget = colName.ToLower().Replace("uitleen", targetBaseName);

                        // Null values become DBNull so the DataTable accepts them.
                        dr[colNameTarget] = certRowDict[colNameSource] ?? DBNull.Value;
                    }
                }
            }
        }

        public async Task AddUzkCertData(DataTable mainTable, List<dynamic> certList)
        {
            foreach (var colName in await AppClass.Instance.AppLists.GetUzkCertiActualColumnsList())
            {
                var colNameRead = colName.ToLower();

                // Unlike the method above, the suffix test uses the lowercased name, and column
                // names are not renamed.
                if (colNameRead.EndsWith("nr"))
                    mainTable.Columns.Add(new DataColumn { ColumnName = colNameRead });
                else
                {
                    var newColumn = new DataColumn { ColumnName = colNameRead };
                    newColumn.DataType = typeof(DateTime);
                    mainTable.Columns.Add(newColumn);
                }
            }

            foreach (DataRow dr in mainTable.Rows)
            {
                int rowId = (int)dr[0];

                var certRow = certList.Where(m => m.id.Equals(rowId)).SingleOrDefault();

                if (certRow != null)
                {
                    var certRowDict = certRow as IDictionary<string, object>;

                    foreach (var colName in await AppClass.Instance.AppLists.GetUzkCertiActualColumnsList())
                    {
                        var colNameRead = colName.ToLower();

                        dr[colNameRead] = certRowDict[colNameRead] ?? DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// An async void event handler, so exceptions after the first await are not returned to the
        /// raiser.
        /// </summary>
        public async void newForm_SignRequest(object sender, SignRequestEventArgs e)
        {
            FormSignRequestNew newForm = new FormSignRequestNew();

            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, screen);

            newForm.SetFile(e.File);

            newForm.SetReceiver(e.Email, e.Name);

            // A table reference is attached only when the event names a non-blank table.
            if (e.TableName.IsNullOrWhiteSpace() != true)
                newForm.SetRef(e.TableName, e.TableId);

            await newForm.Show();
        }

        public async Task<bool> IsSignRequestEnabled()
        {
            bool enabled = false;
            // Enabled only when the sign licence check passes and the user may insert on the
            // sign-request permission item.
            if (await AppClass.Instance.LicSign())
            {
                WelveVio.UserPerm up = new WelveVio.UserPerm();
                var signItem = up.GetItem("FORMSIGNREQUEST");
                if (signItem.Insert)
                    enabled = true;
            }

            return enabled;
        }

        private string sortOrder = "";

        public static List<LayoutContactModel> TransFormContactList(List<LayoutContactRegelneefModel> rnlist)
        {
            List<LayoutContactModel> list = new List<LayoutContactModel>();
            // Copies five properties per item. An empty input gives an empty list.
            foreach(LayoutContactRegelneefModel rnmodel in rnlist)
            {
                list.Add(new LayoutContactModel { Email = rnmodel.Email, Name = rnmodel.Name, TableName = rnmodel.TableName, TableId = rnmodel.TableId, DisplayName = rnmodel.DisplayName });
            }
            return list;
        }
    }
}
