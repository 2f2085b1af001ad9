/*
 * Loads and edits the detail grids of FormUzkEdit, each filtered on the record whose id is MainId.
 * Each grid's FillGrd method reads rows from a repository, either through AppRoot.Get or through
 * the shared repo field, and passes them to RefreshFromNewList with the grid view and the bound
 * list field. The grid's OurDataRefresh handler reruns that fill. Edit and New handlers open a
 * child form on the app shell and CurrentScreen, passing either the focused row's id or -1 plus
 * MainId as owner. Delete handlers confirm, call the repository and, on success, send a tagged
 * refresh message rather than refilling the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Regelneef;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using static Regelneef.FormUzkAccomMultiEdit;
using static Regelneef.FormUzkAutoMeerijderMultiEdit;

namespace Regelneef
{
    public partial class FormUzkEdit : FormAppBase2, IMapSupport
    {

        #region Uzk
        #endregion
        #region UzkAabs
        /// <summary>
        /// Lets the user pick a request and then opens its link to this record. The link form opens
        /// empty when no link exists yet, or with the existing link loaded when one does.
        /// </summary>
        private async void psbNewAanvraagUzk_Click(object sender, EventArgs e)
        {
            var newForm = new FormAanvraag();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // Selection is switched off here, unlike the function picker further down. The handler
            // still depends on SelectionIsMade being true after the form closes.
            newForm.EnableSelection(false);
            newForm.Center();
            // IsModal is set before Show, and SelectionIsMade is read only after the awaited Show
            // returns.
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                // Only the first selected item is used. The null-forgiving operator assumes the
                // selected list is not empty once SelectionIsMade is true.
                var selectedItem = newForm.GetSelectedList<AanvraagExtModel>().FirstOrDefault();
                var av_id = selectedItem!.av_id;
                // Kijken in de aanvraaguzk
                var aanvraaguzkItem = await AppRoot.Get<RegelneefShared.IAanvraagRepo>().GetAanvraagUzkItem(av_id, MainId);
                if (aanvraaguzkItem == null)
                {
                    // New-link branch: MainId -1 together with Av_id and Uk_id gives the edit form
                    // both ends of the link.
                    var newForm2a = new FormAanvraagUzkEdit();
                    newForm2a.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm2a.MainId = -1;
                    newForm2a.Av_id = av_id;
                    newForm2a.Uk_id = MainId;
                    // AutoStartNewStap is set only on this new-link branch; the existing-link
                    // branch below leaves it untouched.
                    newForm2a.AutoStartNewStap = true;
                    await newForm2a.Show();
                }
                else
                {
                    // The info box is called before the existing link is opened by its au_id, so
                    // the user is told first that the pair is already linked.
                    OF.InfoBox(psbNewAanvraagUzk.Text, RegelneefStrings.FormUzkEdit_AlVoorstelBijAanvraag);
                    var newForm2 = new FormAanvraagUzkEdit();
                    newForm2.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm2.MainId = aanvraaguzkItem.au_id;
                    await newForm2.Show();
                }
            }
        }
        #endregion
        #region UzkAbsent
        /// <summary>
        /// Loads the absence rows for MainId and hands them to RefreshFromNewList together with the
        /// view and the bound uzkAbsentList.
        /// </summary>
        private async Task FillGrdUzkAbsent()
        {
            var repoList = await AppRoot.Get<IUzkAbsentRepo>().GetUzkAbsentSummaryModel(MainId);
            grdUzkAbsent.RefreshFromNewList(grvUzkAbsent, uzkAbsentList, repoList);
        }
        private async void psbNewUzkAbsent_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkAbsentEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 with ub_uk_id set to this record matches the pattern the other New
            // handlers use for a child record owned by MainId.
            newForm.MainId = -1;
            newForm.ub_uk_id = MainId;
            await newForm.Show();
        }
        private async void psbEditUzkAbsent_Click(object sender, EventArgs e)
        {
            // Because of the Enabled check, this handler does nothing while the edit button is
            // disabled, even if the method is reached some other way.
            if (psbEditUzkAbsent.Enabled)
            {
                // The as-cast yields null when no row is focused or the row is another type. In
                // that case the handler silently does nothing.
                var model = grdUzkAbsent.GetFocusedObject(grvUzkAbsent) as UzkAbsentSummaryModel;
                if (model != null)
                {
                    var newForm = new FormUzkAbsentEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.ub_id;
                    await newForm.Show();
                }
            }
        }
        private async void psbDeleteUzkAbsent_Click(object sender, EventArgs e)
        {
            if (psbDeleteUzkAbsent.Enabled)
            {
                var model = grdUzkAbsent.GetFocusedObject(grvUzkAbsent) as UzkAbsentSummaryModel;
                if (model != null)
                {
                    // Deletion runs only when YesNoWarningBox returns true.
                    if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Absentie), SoltaZaStrings.RecordVerwDoorgaan))
                    {
                        // Delete returns a bool. True sends the "UZKABSENT" refresh tag, and false
                        // shows the failure info. The grid itself is not touched here.
                        if (await AppRoot.Get<IUzkAbsentRepo>().Delete(model.ub_id))
                            MessengerHelper.SendOurRefreshMessage("UZKABSENT");
                        else
                            AppFunctions.ToonInfoVerwijderenMislukt();
                    }
                }
            }
        }
        /// <summary>
        /// async void event handler, so a failure inside FillGrdUzkAbsent is not passed back to
        /// whoever raised the event.
        /// </summary>
        private async void grdUzkAbsent_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkAbsent();
        }
        /// <summary>
        /// Unlike the edit and delete handlers, this one has no Enabled check; only a focused row
        /// is required.
        /// </summary>
        private async void psbDocsUzkAbsent_Click(object sender, EventArgs e)
        {
            var model = grdUzkAbsent.GetFocusedObject(grvUzkAbsent) as UzkAbsentSummaryModel;
            if (model != null)
            {
                var layout = new UzkAbsentLayout();
                // The layout receives a one-element id list plus the same id as the current one,
                // so exactly the focused absence is used.
                await layout.Start(new List<int> { model.ub_id }, model.ub_id, CurrentScreen);
            }
        }
        #endregion
        #region UzkAccom
        /// <summary>
        /// Same fill pattern as the other grids, using the accommodation summary model for MainId.
        /// </summary>
        private async Task FillGrdUzkAccom()
        {
            var repoList = await AppRoot.Get<IUzkAccomRepo>().GetUzkAccomSummaryModel(MainId);
            grdUzkAccom.RefreshFromNewList(grvUzkAccom, uzkAccomList, repoList);
        }
        private async void psbEditUzkAccom_Click(object sender, EventArgs e)
        {
            if (psbEditUzkAccom.Enabled)
            {
                var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as UzkAccomSummaryModel;
                if (model != null)
                {
                    // The multi-edit form is awaited from CreateOrActivate in Edit mode. Only then
                    // is the focused placement added, as a one-element list of ua_id.
                    var newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit_MutMode.Edit, CurrentScreen);
                    await newForm.AddPlaatsingenForEdit(new List<int> { model.ua_id });
                }
            }
        }
        private async void psbNewUzkAccom_Click(object sender, EventArgs e)
        {
            // Insert mode adds this record's MainId, not a placement id. The user then fills in
            // the placement details in the multi-edit form.
            var newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit_MutMode.Insert, CurrentScreen);
            await newForm.AddUzkForInsert(new List<int> { MainId });
        }
        /// <summary>
        /// No Enabled check here, unlike psbDeleteUzkAbsent_Click; a focused row and a confirmed
        /// prompt are enough to delete.
        /// </summary>
        private async void psbDeleteUzkAccom_Click(object sender, EventArgs e)
        {
            var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as UzkAccomSummaryModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Accommodatiegebruik), SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // A successful delete sends the "UZKACCOM" tag; a failed delete shows the
                    // failure info.
                    if (await AppRoot.Get<IUzkAccomRepo>().Delete(model.ua_id))
                        MessengerHelper.SendOurRefreshMessage("UZKACCOM");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        private async void grdUzkAccom_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkAccom();
        }
        private async void psbDocsUzkAccom_Click(object sender, EventArgs e)
        {
            var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as UzkAccomSummaryModel;
            if (model != null)
            {
                var layout = new UzkAccomLayout();
                // Today's date, with the time stripped, is passed for both date arguments, so the
                // layout covers the single current day.
                await layout.Start(new List<int> { model.ua_id }, model.ua_id, DateTime.Now.Date, DateTime.Now.Date, CurrentScreen);
            }
        }
        /// <summary>
        /// Copies the focused placement into a new insert. AddUzkForInsert must run before
        /// FillFieldsFromPlaatsing so the new row already has its owning record when the fields are
        /// copied over.
        /// </summary>
        private async void psbCopyUzkAccom_Click(object sender, EventArgs e)
        {
            var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as UzkAccomSummaryModel;
            if (model != null)
            {
                var newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit_MutMode.Insert, CurrentScreen);
                await newForm.AddUzkForInsert(new List<int> { MainId });
                await newForm.FillFieldsFromPlaatsing(model.ua_id);
            }
            else
            {
                // Without a focused placement nothing is copied, and the user gets the
                // no-placement-to-copy message instead.
                OF.InfoBox(psbCopyUzkAccom.Text, RegelneefStrings.FormUzkEdit_GeenPlaatsingTeKopieren);
            }
        }        
        /// <summary>
        /// Opens the accommodation itself through ua_ac_id, not the placement row. Nothing happens
        /// when no row is focused.
        /// </summary>
        private async void psbEditAccom_Click(object sender, EventArgs e)
        {
            var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as UzkAccomSummaryModel;
            if (model != null)
                await FormAccomEdit.StartForm(model.ua_ac_id, CurrentScreen);
        }
        #endregion
        #region UzkAuto
        /// <summary>
        /// Same fill pattern for the vehicle-use summary rows of MainId.
        /// </summary>
        private async Task FillGrdUzkAuto()
        {
            var repoList = await AppRoot.Get<IUzkAutoRepo>().GetUzkAutoSummaryModel(MainId);
            grdUzkAuto.RefreshFromNewList(grvUzkAuto, uzkAutoList, repoList);
        }
        private async void psbEditUzkAuto_Click(object sender, EventArgs e)
        {
            if (psbEditUzkAuto.Enabled)
            {
                var model = grdUzkAuto.GetFocusedObject(grvUzkAuto) as UzkAutoSummaryModel;
                if (model != null)
                {
                    // ut_ar_id 1 opens the single-record FormUzkAutoEdit. Any other value goes to
                    // the multi-edit form, so each branch checks its own permission object first.
                    if (model.ut_ar_id == 1)
                    {
                        // Opening the form requires ViewOrEdit on UpiUzkAutoBS. Otherwise the
                        // fixed message is shown and no form opens.
                        if(AppClass.Instance.UpiUzkAutoBS.ViewOrEdit)
                        {
                            var newForm = new FormUzkAutoEdit();
                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                            newForm.MainId = model.ut_id;
                            await newForm.Show();
                        }
                        else
                        {
                            OF.InfoBox(psbEditUzkAuto.Text, "U heeft hiervoor geen rechten.");
                        }
                    }
                    else
                    {
                        // The multi-edit path checks UpiUzkAutoMR.ViewOrEdit instead, then adds
                        // the focused ut_id as a one-element list.
                        if(AppClass.Instance.UpiUzkAutoMR.ViewOrEdit)
                        {
                            var newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit_MutMode.Edit, CurrentScreen);
                            await newForm.AddPlaatsingenForEdit(new List<int> { model.ut_id });
                        }
                        else
                        {
                            OF.InfoBox(psbEditUzkAuto.Text, "U heeft hiervoor geen rechten.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// New vehicle use has two kinds, so the button only opens its context menu. The menu items
        /// mnuNewUzkAutoBestuurder_Click and mnuNewUzkAutoMeerijder_Click create the records.
        /// </summary>
        private void psbNewUzkAuto_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates. PointToClient converts it so the menu
            // appears where the user clicked on the button.
            psbNewUzkAuto.ContextMenu.Show(psbNewUzkAuto, psbNewUzkAuto.PointToClient(Cursor.Position));
        }
        private async void psbDeleteUzkAuto_Click(object sender, EventArgs e)
        {
            var model = grdUzkAuto.GetFocusedObject(grvUzkAuto) as UzkAutoSummaryModel;
            if (model != null)
            {
                var proceed = true;
                // The delete permission is chosen by ut_ar_id: 1 is checked against
                // UpiUzkAutoBS.Delete and 2 against UpiUzkAutoMR.Delete.
                if ((model.ut_ar_id == 1 && !AppClass.Instance.UpiUzkAutoBS.Delete) || (model.ut_ar_id == 2 && !AppClass.Instance.UpiUzkAutoMR.Delete))
                {
                    OF.InfoBox(psbDeleteUzkAuto.Text, "U heeft hiervoor geen rechten.");
                    proceed = false;
                }

                // proceed chains the steps, so the confirmation prompt appears only when the
                // rights check passed, and the repository is called only after a yes.
                if (proceed)
                    proceed = OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Autogebruik), SoltaZaStrings.RecordVerwDoorgaan);
                if (proceed)
                {
                    if (await AppRoot.Get<IUzkAutoRepo>().Delete(model.ut_id))
                        MessengerHelper.SendOurRefreshMessage("UZKAUTO");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        private async void grdUzkAuto_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkAuto();
        }
        /// <summary>
        /// Creates a record through the single-record form: MainId -1 and Ut_uk_id set to this
        /// record.
        /// </summary>
        private async void mnuNewUzkAutoBestuurder_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkAutoEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            newForm.Ut_uk_id = MainId;
            await newForm.Show();
        }
        private async void mnuNewUzkAutoMeerijder_Click(object sender, EventArgs e)
        {
            // Insert mode of the multi-edit form, seeded with this record.
            var newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit_MutMode.Insert, CurrentScreen);
            await newForm.AddUzkForInsert(new List<int> { MainId });
            // StartDatum is set after AddUzkForInsert has completed, and is today's date without a
            // time part.
            newForm.StartDatum = DateTime.Now.Date;
        }
        private async void psbDocsUzkAuto_Click(object sender, EventArgs e)
        {
            var model = grdUzkAuto.GetFocusedObject(grvUzkAuto) as UzkAutoSummaryModel;
            if (model != null)
            {
                var layout = new UzkAutoLayout();
                // As with accommodation, today's date is passed as both date arguments for the one
                // focused ut_id.
                await layout.Start(new List<int> { model.ut_id }, model.ut_id, DateTime.Now.Date, DateTime.Now.Date, CurrentScreen);
            }
        }
        #endregion
        #region UzkCert
        /// <summary>
        /// Certificates load through the shared repo field rather than AppRoot.Get, filtered on
        /// MainId.
        /// </summary>
        private async Task FillGrdUzkCert()
        {
            var repoList = await repo.GetUzkCertList(MainId);
            grdUzkCert.RefreshFromNewList(grvUzkCert, uzkCertList, repoList);
        }
        private async void psbEditUzkCert_Click(object sender, EventArgs e)
        {
            var model = grdUzkCert.GetFocusedObject(grvUzkCert) as UzkCertModel;
            if (model != null)
            {
                var newForm = new FormUzkCertEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.uc_id;
                await newForm.Show();
            }
        }
        private async void psbNewUzkCert_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkCertEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 with uc_uk_id set to this record, following the same pattern as the other
            // New handlers.
            newForm.MainId = -1;
            newForm.uc_uk_id = MainId;
            await newForm.Show();
        }
        private async void psbDeleteUzkCert_Click(object sender, EventArgs e)
        {
            var model = grdUzkCert.GetFocusedObject(grvUzkCert) as UzkCertModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Certificaat), SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // Success sends the "UZKCERT" tag; failure shows the failure info.
                    if (await repo.DeleteUzkCert(model.uc_id))
                        MessengerHelper.SendOurRefreshMessage("UZKCERT");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        private async void grdUzkCert_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkCert();
        }
        #endregion
        #region UzkCerti
        /// <summary>
        /// Loads the UzkCertiModel rows through the shared repo field, separately from the UzkCert
        /// grid above.
        /// </summary>
        private async Task FillGrdUzkCerti()
        {
            var repoList = await repo.GetUzkCertiList(MainId);
            grdUzkCerti.RefreshFromNewList(grvUzkCerti, uzkCertiList, repoList);
        }
        private async void psbEditUzkCerti_Click(object sender, EventArgs e)
        {
            var model = grdUzkCerti.GetFocusedObject(grvUzkCerti) as UzkCertiModel;
            if (model != null)
            {
                var doEdit = true;
                // Opening documents instead of the edit form needs both the archive feature flag
                // and an enabled PermDoc on the uzk archive permissions.
                if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Uzk.PermDoc.Enabled)
                {
                    // The focused column is null-checked before its FieldName is read. The
                    // comparison with "uc_docs_cert" is exact and case-sensitive, so only that one
                    // column triggers the explorer.
                    if (grvUzkCerti.FocusedColumn != null && grvUzkCerti.FocusedColumn.FieldName.Equals("uc_docs_cert"))
                    {
                        // The explorer receives the certificate id, this record's MainId and the
                        // "UZKCERTI_CERT" tag. doEdit is then cleared so the edit form does not
                        // open as well.
                        await DocLinkHelpers.ShowExplorerForUzkCerti(model.uc_id, MainId, "UZKCERTI_CERT", CurrentScreen);
                        doEdit = false;
                    }
                }
                // Reached whenever the document branch did not run, including when archive
                // permissions are off or another column is focused.
                if (doEdit)
                {
                    var newForm = new FormUzkCertiEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.uc_id;
                    await newForm.Show();
                }
            }
        }
        private async void psbNewUzkCerti_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkCertiEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            newForm.uc_uk_id = MainId;
            await newForm.Show();
        }
        private async void psbDeleteUzkCerti_Click(object sender, EventArgs e)
        {
            var model = grdUzkCerti.GetFocusedObject(grvUzkCerti) as UzkCertiModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Certificaat), SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // Success sends the "UZKCERTI" tag, which differs from the "UZKCERT" tag used
                    // for the other certificate grid.
                    if (await repo.DeleteUzkCerti(model.uc_id))
                        MessengerHelper.SendOurRefreshMessage("UZKCERTI");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        private async void grdUzkCerti_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkCerti();
        }
        #endregion
        #region UzkErvaring
        /// <summary>
        /// Loads the work-experience rows for MainId through the shared repo field.
        /// </summary>
        private async Task FillGrdUzkErvaring()
        {
            var repoList = await repo.GetUzkErvaringList(MainId);
            grdUzkErvaring.RefreshFromNewList(grvUzkErvaring, uzkErvaringList, repoList);
        }
        private async void psbEditUzkErvaring_Click(object sender, EventArgs e)
        {
            var model = grdUzkErvaring.GetFocusedObject(grvUzkErvaring) as UzkErvaringModel;
            if (model != null)
            {
                var newForm = new FormUzkErvaringEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.ue_id;
                await newForm.Show();
            }
        }
        private async void psbNewUzkErvaring_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkErvaringEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            // MainId -1 with ue_uk_id set to this record opens an empty experience for this owner.
            newForm.ue_uk_id = MainId;
            await newForm.Show();
        }
        private async void psbDeleteUzkErvaring_Click(object sender, EventArgs e)
        {
            var model = grdUzkErvaring.GetFocusedObject(grvUzkErvaring) as UzkErvaringModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Werkervaring), SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // A successful delete sends "UZKERVARING", the same tag that
                    // ReorderUzkErvaring sends after a move.
                    if (await repo.DeleteUzkErvaring(model.ue_id))
                        MessengerHelper.SendOurRefreshMessage("UZKERVARING");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        /// <summary>
        /// The handler name leaves out the Uzk prefix, but it still refills the work-experience
        /// grid.
        /// </summary>
        private async void grdErvaring_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkErvaring();
        }
        /// <summary>
        /// Moves the focused experience one step by shifting its ue_order by 15 and then saving the
        /// new value. It then tries to put the focus back on the moved row.
        /// </summary>
        private async Task ReorderUzkErvaring(bool up)
        {
            var model = grdUzkErvaring.GetFocusedObject(grvUzkErvaring) as UzkErvaringModel;
            if (model != null)
            {
                // Worked example: with ue_order 30, moving up saves 15 and moving down saves 45.
                // How the other rows' orders are adjusted is left to SetUzkErvaringOrder.
                var oldVal = model.ue_order;
                var ue_id = model.ue_id;
                if (up)
                    oldVal = oldVal - 15;
                else
                    oldVal = oldVal + 15;
                // Both MainId and ue_id are passed, so the new order applies within this record's
                // experiences only.
                await repo.SetUzkErvaringOrder(MainId, ue_id, oldVal);
                MessengerHelper.SendOurRefreshMessage("UZKERVARING");
                // The row is found again by ue_id, not by index, because its position in the grid
                // changes after the move.
                for(int i = 0; i < grvUzkErvaring.DataRowCount; i++)
                {
                    var m2 = grvUzkErvaring.GetRow(i) as UzkErvaringModel;
                    if(m2 != null)
                    {
                        if(m2.ue_id == ue_id)
                        {
                            // Focus goes to the first data row whose ue_id matches, and the loop
                            // stops there. If no row matches, the focus is left where it was.
                            grvUzkErvaring.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only SpinUp and SpinDown buttons reorder; any other button kind on this editor is
        /// ignored.
        /// </summary>
        private async void slbUpDownUzkErvaring_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.SpinUp)
            {
                await ReorderUzkErvaring(true);
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.SpinDown)
            {
                await ReorderUzkErvaring(false);
            }
        }
        #endregion
        #region UzkFiets
        /// <summary>
        /// Loads the bicycle-use summary rows for MainId and refreshes the grid from them.
        /// </summary>
        private async Task FillGrdUzkFiets()
        {
            var repoList = await AppRoot.Get<IUzkFietsRepo>().GetUzkFietsSummaryModel(MainId);
            grdUzkFiets.RefreshFromNewList(grvUzkFiets, uzkFietsList, repoList);
        }
        private async void psbEditUzkFiets_Click(object sender, EventArgs e)
        {
            // Does nothing while the edit button is disabled, like the absence and vehicle edit
            // handlers.
            if (psbEditUzkFiets.Enabled)
            {
                var model = grdUzkFiets.GetFocusedObject(grvUzkFiets) as UzkFietsSummaryModel;
                if (model != null)
                {
                    var newForm = new FormUzkFietsEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.uf_id;
                    await newForm.Show();
                }
            }
        }
        private async void psbNewUzkFiets_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkFietsEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            // MainId -1 with uf_uk_id set to this record.
            newForm.uf_uk_id = MainId;
            await newForm.Show();
        }
        private async void psbDeleteUzkFiets_Click(object sender, EventArgs e)
        {
            var model = grdUzkFiets.GetFocusedObject(grvUzkFiets) as UzkFietsSummaryModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Fietsgebruik), SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // Success sends "UZKFIETS"; failure shows the failure info.
                    if (await AppRoot.Get<IUzkFietsRepo>().Delete(model.uf_id))
                        MessengerHelper.SendOurRefreshMessage("UZKFIETS");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdUzkFiets_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkFiets();
        }
        #endregion
        #region UzkFunctie
        /// <summary>
        /// Loads the functions linked to MainId.
        /// </summary>
        private async Task FillGrdUzkFunctie()
        {
            var repoList = await repo.GetUzkFunctieList(MainId);
            grdUzkFunctie.RefreshFromNewList(grvUzkFunctie, uzkFunctieList, repoList);
        }
        /// <summary>
        /// Lets the user pick several functions and links each one to this record that is not
        /// linked yet.
        /// </summary>
        private async void psbNewUzkFunctie_Click(object sender, EventArgs e)
        {
            var newForm = new FormFunctie();
            // Selection is enabled here, so GetSelectedList can return more than one FunctieModel.
            newForm.EnableSelection(true);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                var list = newForm.GetSelectedList<FunctieModel>();
                // The current links are read once, before the loop, and each selected function is
                // checked against this snapshot.
                var listCurrent = await repo.GetUzkFunctieList(MainId);
                foreach (var m in list)
                {
                    // A function is inserted only when no current row has this MainId and its
                    // fu_id. SingleOrDefault throws if the snapshot holds two such rows.
                    var toevoegen = listCurrent.Where(c => c.uf_uk_id == MainId && c.uf_fu_id == m.fu_id).SingleOrDefault() == null;
                    if (toevoegen)
                    {
                        // Only the two link ids are set on the new UzkFunctieModel before
                        // InsertUzkFunctie is awaited.
                        var uf = new UzkFunctieModel();
                        uf.uf_uk_id = MainId;
                        uf.uf_fu_id = m.fu_id;
                        await repo.InsertUzkFunctie(uf);
                    }
                }
                // One refresh message is sent after the whole loop, even when every selected
                // function was already linked.
                MessengerHelper.SendOurRefreshMessage("UZKFUNCTIE");
            }
        }
        private async void psbDeleteUzkFunctie_Click(object sender, EventArgs e)
        {
            var model = grdUzkFunctie.GetFocusedObject(grvUzkFunctie) as UzkFunctieModel;
            if (model != null)
            {
                // The confirmation text is specific to removing a function from this record,
                // unlike the generic texts used by the other delete handlers.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormUzkEdit_FunctieVerwBijUzkDoorgaan))
                {
                    // Success sends "UZKFUNCTIE"; failure shows the failure info.
                    if (await repo.DeleteUzkFunctie(model.uf_id))
                        MessengerHelper.SendOurRefreshMessage("UZKFUNCTIE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        /// <summary>
        /// A focused function row is required, but the matching itself uses all functions of this
        /// record.
        /// </summary>
        private async void psbMatchUzk_Click(object sender, EventArgs e)
        {
            var model = grdUzkFunctie.GetFocusedObject(grvUzkFunctie) as UzkFunctieModel;
            if (model != null)
            {
                var newForm = new FormAanvraag();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

                // MatchUzk receives the whole bound uzkFunctieList, not the focused model, before
                // the request form is shown.
                newForm.MatchUzk(uzkFunctieList);

                await newForm.Show();
            }

        }
        private async void grdUzkFunctie_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkFunctie();
        }
        #endregion
        #region UzkGoed
        /// <summary>
        /// This grid only has a fill and a refresh handler in this part of the class; no edit, new
        /// or delete handlers are wired here.
        /// </summary>
        private async Task FillGrdUzkGoed()
        {
            var repoList = await AppRoot.Get<IUzkGoedRepo>().GetUzkGoedSummaryModel(MainId);
            grdUzkGoed.RefreshFromNewList(grvUzkGoed, uzkGoedList, repoList);
        }
        private async void grdUzkGoed_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkGoed();
        }
        #endregion
        #region UzkMisc
        #endregion
        #region UzkOpl
        /// <summary>
        /// Loads the education rows for MainId through the shared repo field.
        /// </summary>
        private async Task FillGrdUzkOpleid()
        {
            var repoList = await repo.GetUzkOpleidList(MainId);
            grdUzkOpleid.RefreshFromNewList(grvUzkOpleid, uzkOpleidList, repoList);
        }
        private async void grdUzkOpleid_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkOpleid();
        }
        private async void psbEditUzkOpleid_Click(object sender, EventArgs e)
        {
            // Nothing opens when no row is focused or the focused row is not a UzkOpleidModel.
            var model = grdUzkOpleid.GetFocusedObject(grvUzkOpleid) as UzkOpleidModel;
            if (model != null)
            {
                var newForm = new FormUzkOpleidEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.uo_id;
                await newForm.Show();
            }
        }
        private async void psbNewUzkOpleid_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzkOpleidEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            // MainId -1 with uo_uk_id set to this record.
            newForm.uo_uk_id = MainId;
            await newForm.Show();
        }
        #endregion
        #region UzkOpm
        /// <summary>
        /// Remarks load as a summary model through the shared repo field. As with the goods grid,
        /// only fill and refresh exist here.
        /// </summary>
        private async Task FillGrdUzkOpmerk()
        {
            var repoList = await repo.GetUzkOpmerkSummaryModel(MainId);
            grdUzkOpmerk.RefreshFromNewList(grvUzkOpmerk, uzkOpmerkList, repoList);
        }
        private async void grdUzkOpmerk_OurDataRefresh(object? sender, EventArgs e)
        {
            await FillGrdUzkOpmerk();
        }
        #endregion
        #region UzkPer
        #endregion
        #region UzkRelatie
        #endregion
        #region UzkTal
        #endregion
        #region UzkTrip
        #endregion
        #region UzkVer
        #endregion
    }
}
