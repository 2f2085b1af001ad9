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
    /// Builds the merge window for the acquisition report of one customer contact, with its
    /// actions as child table.
    /// </summary>
    public class KlantContactLayout : Layout
    {
        /// <summary>
        /// Opens the acquisition report for one contact. kc_id is both the only id requested and
        /// the window's MainId. Unlike the other layouts, no user id is passed to the repository.
        /// </summary>
        public async Task Start(int kc_id, Screen currentScreen)
        {
            screen = currentScreen;
            using (new HourGlass())
            {
                KlantContactLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetKlantContactLayout(new List<int> { kc_id }, AppClass.Instance.LayoutLangCode);
                DataSet dsReport = new DataSet();
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.ActieList.CopyToDataTableSB(new DataTable("actie")));

                // Each action row is linked to the contact row by matching actie_kc_id to
                // contact_kc_id; the actie table must already be added.
                OF.AddDataRelation(dsReport, "actie", "maintable", "contact_kc_id", "actie", "actie_kc_id");

                FormLayout newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = AppClass.baselayout_Acquisitierapport;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_AcquisitieRapport;
                newForm.MainId = kc_id;
                // This window gets no contact list and no sign request handler.
                newForm.AllowExcel = true;
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
            }
        }
    }
}
