/*
 * Produces a document set from one GetUzkAlgemeenLayout call: its seven lists become named tables
 * of a DataSet, and the inherited certificate helpers receive the first table before the detail
 * tables are related to it. A FormLayout is then configured with that DataSet, the transformed
 * contact list and, when enabled, a sign-request handler. The form is shown while the HourGlass
 * object is still in scope.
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
    public class UzkAlgemeenLayout : Layout
    {
        public async Task Start(List<int> idList, int mainId, Screen currentScreen)
        {
            screen = currentScreen;
            using (new HourGlass())
            {
                UzkAlgemeenLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetUzkAlgemeenLayout(
                    idList, AppClass.Instance.UserId, AppClass.Instance.AppSet.se_isnbbu, AppClass.Instance.LayoutLangCode);
                var dsReport = new DataSet();
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.FunctieList.CopyToDataTableSB(new DataTable("functie")));
                dsReport.Tables.Add(layout.OpleidList.CopyToDataTableSB(new DataTable("opleid")));
                dsReport.Tables.Add(layout.ErvaringList.CopyToDataTableSB(new DataTable("ervaring")));
                dsReport.Tables.Add(layout.TaalList.CopyToDataTableSB(new DataTable("taal")));
                dsReport.Tables.Add(layout.CertiList.CopyToDataTableSB(new DataTable("certi")));
                dsReport.Tables.Add(layout.CertificaatList.CopyToDataTableSB(new DataTable("certificaat")));

                // Both lists pass through the conversion before the cert helpers read them. The
                // helpers take Tables[0], which is maintable only because it was added first.
                AppFunctions.ConvertJobjectListToExpandoList(layout.UzkCertiList);
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenCertiList);
                await AddUzkCertData(dsReport.Tables[0], layout.UzkCertiList);
                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenCertiList, "uitleneruzk");

                // The key here is uzk_uk_id, the same column named in the field-merging callback
                // below. Every detail table's parent_id, including functie's, is joined to it, so
                // all seven tables must already be in dsReport.
                OF.AddDataRelation(dsReport, "functie", "maintable", "uzk_uk_id", "functie", "parent_id");
                OF.AddDataRelation(dsReport, "opleid", "maintable", "uzk_uk_id", "opleid", "parent_id");
                OF.AddDataRelation(dsReport, "ervaring", "maintable", "uzk_uk_id", "ervaring", "parent_id");
                OF.AddDataRelation(dsReport, "taal", "maintable", "uzk_uk_id", "taal", "parent_id");
                OF.AddDataRelation(dsReport, "certi", "maintable", "uzk_uk_id", "certi", "parent_id");
                OF.AddDataRelation(dsReport, "certificaat", "maintable", "uzk_uk_id", "certificaat", "parent_id");

                var newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 10;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_UzkDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.FieldMergingCallback = new HandleFieldMergingField_FormLayout("UK", "uzk_uk_id", "uzk_personeelsnr");
                newForm.AllowExcel = true;
                // ProduceReadOnlyFiles is the negation of PreventReadOnlyDocuments, so read-only
                // output results whenever that setting is false.
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                // Awaiting Show keeps execution inside the using block, so the HourGlass object is
                // disposed only after Show's task completes.
                await newForm.Show();
            }
        }
    }
}
