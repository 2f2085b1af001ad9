/*
 * Collects data from GetUzkAutoLayout for the ids in idList over periodeDatum1 to periodeDatum2,
 * turns the model's lists into a DataSet with maintable first, and shows it in a FormLayout. The
 * converted certificate lists are handed with maintable to the inherited helpers. The schade table
 * and four other detail tables are related to maintable by autogebruik_ut_id, so the form receives
 * one linked DataSet.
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
    public class UzkAutoLayout : Layout
    {
        public async Task Start(List<int> idList, int mainId, DateTime periodeDatum1, DateTime periodeDatum2, Screen currentScreen)
        {
            screen = currentScreen;
            using (new HourGlass())
            {
                // Both period dates are forwarded to the repo unchanged, along with the user id,
                // the se_isnbbu setting and the layout language code.
                UzkAutoLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetUzkAutoLayout(
                    idList, AppClass.Instance.UserId, AppClass.Instance.AppSet.se_isnbbu, periodeDatum1, periodeDatum2, AppClass.Instance.LayoutLangCode);
                var dsReport = new DataSet();
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                // schade is an extra detail table in this layout; like the others, it is tied to
                // maintable by a relation further down.
                dsReport.Tables.Add(layout.SchadeList.CopyToDataTableSB(new DataTable("schade")));
                dsReport.Tables.Add(layout.OpleidList.CopyToDataTableSB(new DataTable("opleid")));
                dsReport.Tables.Add(layout.ErvaringList.CopyToDataTableSB(new DataTable("ervaring")));
                dsReport.Tables.Add(layout.TaalList.CopyToDataTableSB(new DataTable("taal")));
                dsReport.Tables.Add(layout.CertiList.CopyToDataTableSB(new DataTable("certi")));
                dsReport.Tables.Add(layout.CertificaatList.CopyToDataTableSB(new DataTable("certificaat")));

                AppFunctions.ConvertJobjectListToExpandoList(layout.UzkCertiList);
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenCertiList);
                // These calls take Tables[0], which is maintable only because it was added before
                // schade and the rest.
                await AddUzkCertData(dsReport.Tables[0], layout.UzkCertiList);
                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenCertiList, "uitleneruzk");

                // parent_id in each detail table is matched to autogebruik_ut_id in maintable. The
                // calls run after every table is in dsReport, because a DataRelation joins tables
                // of one DataSet.
                WelveVio.OF.AddDataRelation(dsReport, "schade", "maintable", "autogebruik_ut_id", "schade", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "opleid", "maintable", "autogebruik_ut_id", "opleid", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "ervaring", "maintable", "autogebruik_ut_id", "ervaring", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "taal", "maintable", "autogebruik_ut_id", "taal", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "certi", "maintable", "autogebruik_ut_id", "certi", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "certificaat", "maintable", "autogebruik_ut_id", "certificaat",
                                              "parent_id");

                var newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 13;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_AutoDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // When the check is false, no SignRequest handler is attached here.
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.FieldMergingCallback = new HandleFieldMergingField_FormLayout("UK", "uzk_uk_id", "uzk_personeelsnr");
                newForm.AllowExcel = true;
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                // The HourGlass object stays in scope until this awaited Show completes, not just
                // until the data has loaded.
                await newForm.Show();
            }
        }
    }
}
