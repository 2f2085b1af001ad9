/*
 * Fetches the request layout data for a list of ids, the current user and the layout language, and
 * copies each of its lists into a named table of one DataSet. The child tables are then linked to
 * the main table, and the set is handed to a FormLayout report form tied to the given screen and
 * the app shell.
 */
using WelveVio;
using SoltaZa;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;

namespace Regelneef
{
    public class AanvraagLayout : Layout
    {
        public async Task Start(System.Collections.Generic.List<int> idList, int mainId, Screen currentScreen)
        {
            screen = currentScreen;
            // All the work, including the awaited fetch and the awaited Show, runs inside this
            // using block, so the HourGlass object lives until the form's Show call completes.
            using (new HourGlass())
            {
                AanvraagLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetAanvraagLayout(idList, AppClass.Instance.UserId, AppClass.Instance.LayoutLangCode);
                DataSet dsReport = new DataSet();

                // The tables must be added before the relations below, which find them by these
                // exact names ("maintable", "functie" and so on).
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.FunctieList.CopyToDataTableSB(new DataTable("functie")));
                dsReport.Tables.Add(layout.TaalList.CopyToDataTableSB(new DataTable("taal")));
                dsReport.Tables.Add(layout.ContactList.CopyToDataTableSB(new DataTable("contact")));
                dsReport.Tables.Add(layout.KandidaatList.CopyToDataTableSB(new DataTable("kandidaat")));

                // Each call pairs maintable's aanvraag_av_id column with the child table's own
                // _av_id column, such as functie_av_id here.
                WelveVio.OF.AddDataRelation(dsReport, "functie", "maintable", "aanvraag_av_id", "functie", "functie_av_id");
                WelveVio.OF.AddDataRelation(dsReport, "taal", "maintable", "aanvraag_av_id", "taal", "taal_av_id");
                WelveVio.OF.AddDataRelation(dsReport, "contact", "maintable", "aanvraag_av_id", "contact", "contact_av_id");
                WelveVio.OF.AddDataRelation(dsReport, "kandidaat", "maintable", "aanvraag_av_id", "kandidaat", "kandidaat_av_id");

                FormLayout newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 6;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_AanvraagDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // The sign request handler is attached only when the awaited check returns true.
                if (await IsSignRequestEnabled()) newForm.SignRequest += newForm_SignRequest;
                newForm.AllowExcel = true;
                // Read-only output is the inverse of the app-wide PreventReadOnlyDocuments flag.
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
                
            }
        }
    }
}
