/*
 * Start loads all data for the lender documents in one repository call, using the current user and
 * layout language. It turns the main, rate and certificate lists into three tables of one DataSet
 * and adds certificate data to the main table. It then relates the child tables to the main table
 * through the lender ui_id and opens a FormLayout on that DataSet. The hourglass stays up until
 * the form's Show has completed.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Builds the merge window for documents about the selected lenders, with child tables for
    /// rates and certificates.
    /// </summary>
    public class UitleenLayout : Layout
    {
        /// <summary>
        /// idList holds the selected lender ids whose data is loaded; mainId is handed on to the
        /// form unchanged.
        /// </summary>
        public async Task Start(List<int> idList, int mainId, Screen currentScreen)
        {
            // Stored before the first await so the screen is already set while the data loads.
            screen = currentScreen;
            using (new HourGlass())
            {
                UitleenLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetUitleenLayout(idList, AppClass.Instance.UserId, AppClass.Instance.LayoutLangCode);
                DataSet dsReport = new DataSet();
                // The main table comes first: the certificate step writes into Tables[0].
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.TariefList.CopyToDataTableSB(new DataTable("tarief")));
                dsReport.Tables.Add(layout.CertificaatList.CopyToDataTableSB(new DataTable("certificaat")));

                // This conversion runs before AddUitleenCertData reads the list.
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenCertiList);
                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenCertiList, "uitlener");

                OF.AddDataRelation(dsReport, "tarief", "maintable", "uitlener_ui_id", "tarief", "tarief_ui_id");
                OF.AddDataRelation(dsReport, "certificaat", "maintable", "uitlener_ui_id", "certificaat", "certificaat_ui_id");

                FormLayout newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = AppClass.baselayout_Uitleen;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_UitleenDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // The sign-request handler is attached only when signing is enabled; otherwise the
                // form shows the document without it.
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.AllowExcel = true;
                // The setting is negated: read-only documents are produced unless
                // PreventReadOnlyDocuments is set.
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
            }
        }
    }
}
