/*
 * Builds document data from GetUzkAccomLayout for the given ids and a period, then opens a
 * FormLayout on it. The returned model's lists become named tables of a DataSet. The main table is
 * passed with the converted certificate lists to the inherited helpers, and five detail tables are
 * related to it by accomgebruik_ua_id. Only then is the form configured and shown.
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
    public class UzkAccomLayout : Layout
    {
        public async Task Start(List<int> idList, int mainId, DateTime periodeDatum1, DateTime periodeDatum2, Screen currentScreen)
        {
            screen = currentScreen;
            using (new HourGlass())
            {
                // periodeDatum1 and periodeDatum2 go to the repo as given; nothing here checks
                // that the first precedes the second.
                UzkAccomLayoutModel layout = await AppRoot.Get<ILayoutRepo>().GetUzkAccomLayout(
                    idList, AppClass.Instance.UserId, AppClass.Instance.AppSet.se_isnbbu, periodeDatum1, periodeDatum2, AppClass.Instance.LayoutLangCode);
                var dsReport = new DataSet();
                dsReport.Tables.Add(layout.MainList.CopyToDataTableSB(new DataTable("maintable")));
                dsReport.Tables.Add(layout.OpleidList.CopyToDataTableSB(new DataTable("opleid")));
                dsReport.Tables.Add(layout.ErvaringList.CopyToDataTableSB(new DataTable("ervaring")));
                dsReport.Tables.Add(layout.TaalList.CopyToDataTableSB(new DataTable("taal")));
                dsReport.Tables.Add(layout.CertiList.CopyToDataTableSB(new DataTable("certi")));
                dsReport.Tables.Add(layout.CertificaatList.CopyToDataTableSB(new DataTable("certificaat")));

                // The conversion results are not kept, so any effect reaches AddUzkCertData and
                // AddUitleenCertData only through these same list objects. Both conversions run
                // before either helper.
                AppFunctions.ConvertJobjectListToExpandoList(layout.UzkCertiList);
                AppFunctions.ConvertJobjectListToExpandoList(layout.UitleenCertiList);
                // Tables[0] is maintable because it was added before the detail tables.
                await AddUzkCertData(dsReport.Tables[0], layout.UzkCertiList);
                await AddUitleenCertData(dsReport.Tables[0], layout.UitleenCertiList, "uitleneruzk");

                // Relations are added after all tables exist in dsReport, each joining a detail
                // table's parent_id to maintable's accomgebruik_ua_id.
                WelveVio.OF.AddDataRelation(dsReport, "opleid", "maintable", "accomgebruik_ua_id", "opleid", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "ervaring", "maintable", "accomgebruik_ua_id", "ervaring", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "taal", "maintable", "accomgebruik_ua_id", "taal", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "certi", "maintable", "accomgebruik_ua_id", "certi", "parent_id");
                WelveVio.OF.AddDataRelation(dsReport, "certificaat", "maintable", "accomgebruik_ua_id", "certificaat",
                                              "parent_id");

                var newForm = new FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                newForm.IdBaseLayout = 14;
                newForm.DsReport = dsReport;
                newForm.Text = RegelneefStrings.Layout_AccomDocs;
                newForm.MainId = mainId;
                newForm.LayoutContactList.AddRange(TransFormContactList(layout.LayoutContactList));
                // The sign-request handler is attached only when the check returns true; otherwise
                // this code leaves the form without a SignRequest subscriber.
                if (await IsSignRequestEnabled())
                    newForm.SignRequest += newForm_SignRequest;
                newForm.FieldMergingCallback = new HandleFieldMergingField_FormLayout("UK", "uzk_uk_id", "uzk_personeelsnr");
                newForm.AllowExcel = true;
                newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                await newForm.Show();
            }
        }
    }
}
