/*
 * Builds a placement document: it loads a layout model for the given ids from ILayoutRepo, copies
 * its main list and six child lists into named tables of one DataSet, adds cert data to the main
 * table, links each child table to the main table, and opens a FormLayout over the result. The
 * steps must keep this order, since the cert and relation calls refer to tables already added and
 * the form gets the finished DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WelveVio;
using System.Windows.Forms;
using SoltaZa;
using RegelneefShared;
using System.Security.Cryptography;

namespace Regelneef
{
    public class UzkPlaatsingLayout : Layout
    {
        /// <summary>
        /// idList is passed only to the repository, while mainId is passed only to the form;
        /// dagPlanningWeekStart goes to the repository query as well.
        /// </summary>
        public async Task Start(List<int> idList, int mainId, DateTime dagPlanningWeekStart, Screen currentScreen)
        {
            // Sets the inherited screen field before anything else runs.
            screen = currentScreen;
            // The using block spans the awaited Show call, so hourGlass is disposed only after
            // Show's task completes, or when any step inside throws.
            using (HourGlass hourGlass = new HourGlass())
            {
                UzkPlaatsingLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetUzkPlaatsingLayout(idList, AppClass.Instance.UserId, AppClass.Instance.AppSet.se_isnbbu, dagPlanningWeekStart, AppClass.Instance.LayoutLangCode);
                DataSet dsReport = new DataSet();
                // maintable must be added first, because the cert calls below reach it as
                // Tables[0] and every relation uses it as the parent.
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkPlaatsingLayoutMainModel>(layout.MainList, new DataTable("maintable")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkAlgemeenLayoutFunctieModel>(layout.FunctieList, new DataTable("functie")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkAlgemeenLayoutOpleidModel>(layout.OpleidList, new DataTable("opleid")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkAlgemeenLayoutErvaringModel>(layout.ErvaringList, new DataTable("ervaring")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkAlgemeenLayoutTaalModel>(layout.TaalList, new DataTable("taal")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkAlgemeenLayoutCertiModel>(layout.CertiList, new DataTable("certi")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<UzkAlgemeenLayoutCertificaatModel>(layout.CertificaatList, new DataTable("certificaat")));

                // Runs on both cert lists before they are passed to the two cert calls below.
                AppFunctions.ConvertJobjectListToExpandoList(layout.UzkCertiList);
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenPlaatsingCertiList);

                await AddUzkCertData(dsReport.Tables[0], layout.UzkCertiList);

                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenPlaatsingCertiList, "uitlenerplaatsing");

                // Links each child table's parent_id to maintable's plaatsing_pl_id; these table
                // names must match the names given when the tables were created above.
                OF.AddDataRelation(dsReport, "functie", "maintable", "plaatsing_pl_id", "functie", "parent_id");
                OF.AddDataRelation(dsReport, "opleid", "maintable", "plaatsing_pl_id", "opleid", "parent_id");
                OF.AddDataRelation(dsReport, "ervaring", "maintable", "plaatsing_pl_id", "ervaring", "parent_id");
                OF.AddDataRelation(dsReport, "taal", "maintable", "plaatsing_pl_id", "taal", "parent_id");
                OF.AddDataRelation(dsReport, "certi", "maintable", "plaatsing_pl_id", "certi", "parent_id");
                OF.AddDataRelation(dsReport, "certificaat", "maintable", "plaatsing_pl_id", "certificaat", "parent_id");

                FormLayout newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 11;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_PlaatsingDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // The handler is attached only when signing is enabled; otherwise SignRequest has
                // no subscriber from this code.
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.FieldMergingCallback = new HandleFieldMergingField_FormLayout("UK", "uzk_uk_id", "uzk_personeelsnr");
                newForm.AllowExcel = true;
                // Read-only output is produced unless the application setting to prevent it is on.
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
            }
        }
    }

}
