/*
 * Fetches the model from GetUzkAbsentLayout for the ids in idList and copies its six lists into
 * named tables of one DataSet. The main table goes to the inherited certificate helpers, and the
 * five detail tables are related to it by absent_ub_id. A FormLayout bound to the result is then
 * shown. All of this runs inside Start, and the HourGlass object stays in scope from the fetch
 * until the form's Show task completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class UzkAbsentLayout : Layout
    {
        public async Task Start(List<int> idList, int mainId, Screen currentScreen)
        {
            // The Screen is stored in the field inherited from Layout before any awaited work, and
            // the same Screen also goes directly to SetTarget below.
            screen = currentScreen;
            using (new HourGlass())
            {
                UzkAbsentLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetUzkAbsentLayout(
                    idList, AppClass.Instance.UserId, AppClass.Instance.AppSet.se_isnbbu, AppClass.Instance.LayoutLangCode);
                var dsReport = new DataSet();
                // maintable is added first, so Tables[0] in the two cert calls below is this
                // table; adding another table ahead of it would hand those calls a different
                // table.
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.OpleidList.CopyToDataTableSB(new DataTable("opleid")));
                dsReport.Tables.Add(layout.ErvaringList.CopyToDataTableSB(new DataTable("ervaring")));
                dsReport.Tables.Add(layout.TaalList.CopyToDataTableSB(new DataTable("taal")));
                dsReport.Tables.Add(layout.CertiList.CopyToDataTableSB(new DataTable("certi")));
                dsReport.Tables.Add(layout.CertificaatList.CopyToDataTableSB(new DataTable("certificaat")));

                AppFunctions.ConvertJobjectListToExpandoList(layout.UzkCertiList);
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenCertiList);
                await AddUzkCertData(dsReport.Tables[0], layout.UzkCertiList);
                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenCertiList, "uitleneruzk");

                // Each detail table's parent_id is joined to maintable's absent_ub_id. All tables
                // must already be in dsReport here, because a DataRelation only links tables of
                // one DataSet.
                WelveVio.OF.AddDataRelation(dsReport, "opleid", "maintable", "absent_ub_id", "opleid", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "ervaring", "maintable", "absent_ub_id", "ervaring", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "taal", "maintable", "absent_ub_id", "taal", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "certi", "maintable", "absent_ub_id", "certi", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "certificaat", "maintable", "absent_ub_id", "certificaat",
                                              "parent_id");

                var newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 17;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_AbsentieDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.FieldMergingCallback = new HandleFieldMergingField_FormLayout("UK", "uzk_uk_id", "uzk_personeelsnr");
                newForm.AllowExcel = true;
                // The setting is inverted: read-only output is produced unless
                // PreventReadOnlyDocuments is true.
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
            }
        }
    }
}
