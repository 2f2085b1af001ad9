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
    /// Builds the merge window for documents about the selected customers, with child tables for
    /// contact persons, functions, rates, CAOs and certificates.
    /// </summary>
    public class KlantAlgemeenLayout : Layout
    {
        /// <summary>
        /// Loads the layout data for every id in idList and opens one merge window over it. mainId
        /// only becomes the window's MainId and is not used for the data request.
        /// </summary>
        public async Task Start(List<int> idList, int mainId, Screen currentScreen)
        {
            screen = currentScreen;
            // The hourglass is disposed only when the using block ends, after newForm.Show has
            // been awaited, so it stays up while the window is open.
            using (new HourGlass())
            {
                KlantAlgemeenLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetKlantAlgemeenLayout(idList, AppClass.Instance.UserId, AppClass.Instance.LayoutLangCode);
                DataSet dsReport = new DataSet();
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.ContactPersoonList.CopyToDataTableSB(new DataTable("contactpersoon")));
                dsReport.Tables.Add(layout.FunctieList.CopyToDataTableSB(new DataTable("functie")));
                dsReport.Tables.Add(layout.TariefList.CopyToDataTableSB(new DataTable("tarief")));
                dsReport.Tables.Add(layout.CaoList.CopyToDataTableSB(new DataTable("cao")));
                dsReport.Tables.Add(layout.CertificaatList.CopyToDataTableSB(new DataTable("certificaat")));

                // The relations refer to the tables by name, so all six tables must be added
                // before this. Every child table hangs off maintable.klant_kl_id through its own
                // *_kl_id column.
                OF.AddDataRelation(dsReport, "contactpersoon", "maintable", "klant_kl_id", "contactpersoon", "contactpersoon_kl_id");
                OF.AddDataRelation(dsReport, "functie", "maintable", "klant_kl_id", "functie", "functie_kl_id");
                OF.AddDataRelation(dsReport, "tarief", "maintable", "klant_kl_id", "tarief", "tarief_kl_id");
                OF.AddDataRelation(dsReport, "cao", "maintable", "klant_kl_id", "cao", "cao_kl_id");
                OF.AddDataRelation(dsReport, "certificaat", "maintable", "klant_kl_id", "certificaat", "certificaat_kl_id");

                FormLayout newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = AppClass.baselayout_KlantAlgemeen;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_KlantDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // The handler is attached only when sign requests are enabled; otherwise the
                // window never raises SignRequest to this class.
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.AllowExcel = true;
                // Files are produced read-only by default and are writable only when the
                // application setting prevents read-only documents.
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
            }
        }
    }
}
