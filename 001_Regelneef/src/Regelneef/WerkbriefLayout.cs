/*
 * Builds a work letter document: it loads a layout model for the given ids, puts its main, hours
 * and wage component lists into three named tables of one DataSet, adds cert data to the main
 * table, links both child tables to it through werkbrief_pw_id, and shows a FormLayout over the
 * DataSet. It follows the same order as the placement layout but uses no field merging callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WelveVio;
using System.Windows.Forms;
using SoltaZa;
using RegelneefShared;

namespace Regelneef
{
    public class WerkbriefLayout : Layout
    {
        public async Task Start(List<int> idList, int mainId, Screen currentScreen)
        {
            screen = currentScreen;
            using (HourGlass hourGlass = new HourGlass())
            {
                WerkbriefLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetWerkbriefLayout(idList, AppClass.Instance.UserId, AppClass.Instance.AppSet.se_isnbbu, AppClass.Instance.LayoutLangCode);
                DataSet dsReport = new DataSet();
                // Added first so that Tables[0] in the cert calls refers to maintable.
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<WerkbriefLayoutMainModel>(layout.MainList, new DataTable("maintable")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<WerkbriefLayoutUrenModel>(layout.UrenList, new DataTable("uren")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB<WerkbriefLayoutLoonCompModel>(layout.LoonCompList, new DataTable("looncomp")));

                AppFunctions.ConvertJobjectListToExpandoList(layout.UzkCertiList);
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenPlaatsingCertiList);

                await AddUzkCertData(dsReport.Tables[0], layout.UzkCertiList);

                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenPlaatsingCertiList, "uitlenerplaatsing");

                // Here each child table uses its own key column, uren_pw_id or looncomp_pw_id,
                // rather than a shared parent_id.
                OF.AddDataRelation(dsReport, "uren", "maintable", "werkbrief_pw_id", "uren", "uren_pw_id");
                OF.AddDataRelation(dsReport, "looncomp", "maintable", "werkbrief_pw_id", "looncomp", "looncomp_pw_id");

                FormLayout newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 18;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_WerkbriefDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // SignRequest is subscribed only when signing is enabled.
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.AllowExcel = true;
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                // Awaited inside the using block, so hourGlass lasts until Show's task completes.
                await newForm.Show();
            }
        }
    }
}
