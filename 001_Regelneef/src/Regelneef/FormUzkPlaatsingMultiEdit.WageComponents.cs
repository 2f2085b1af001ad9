/*
 * Event handlers and helpers for a multi-record edit form that writes user choices into the shared
 * CurrentRow and its child tables. Most handlers follow one pattern: open a modal picker form,
 * await it, and, if a selection was made, copy ids and descriptions into CurrentRow and the
 * matching editor. The clear button instead resets the id to DBNull and the descriptions to empty.
 * The wage-component grid is backed by the plaatsinglooncomp table, and its editable cells depend
 * on the row's lp_oms period text. Any edit raises LoonCompHasChanged and
 * CurrentRowIsChangedCustom, and the percentage controls report changes through their IsChanged
 * flags, which the row-change check promotes to CurrentRowIsChangedCustom.
 */
using SoltaZa;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelveVio;
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.SignalR.Client;
using Regelneef.Properties;

namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {

        // Tbv klikken op + button in scherm, ngatv scherm Gebruiker 
        private async void psbNew_Click(object sender, EventArgs e)
        {
            // Opens the FormUzk picker in multi-select mode and passes the uk_id of every selected
            // row on to AddUzkForInsert.
            FormUzk newForm = new FormUzk();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.EnableSelection(true);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {

                List<object> list = newForm.GetSelectedList<object>();
                // The selected rows are read dynamically, so each must expose a uk_id member that
                // casts to int, or the cast throws at runtime.
                List<int> idList = list.Select(m => (int)((dynamic)m).uk_id).ToList();
                await AddUzkForInsert(idList);
            }
        }

        private async void lnkFillFieldsFromPlaatsing_Click(object sender, EventArgs e)
        {
            // Opens the plan list with a date window from one month before to one month after
            // today, then copies fields from the first selected placement by its pl_id.
            FormPlanlijst newForm = new FormPlanlijst();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            newForm.StartDatum = DateTime.Today.AddMonths(-1);
            newForm.EindDatum = DateTime.Today.AddMonths(1);

            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                var selectedItem = newForm.GetSelectedList<dynamic>().FirstOrDefault();
                int pl_id = selectedItem.pl_id;
                await FillFieldsFromPlaatsing(pl_id);
            }
        }


        private async void slbBt_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Ellipsis button picks a value and the Close button clears it; any other button
            // kind does nothing.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormBtw newForm = new FormBtw();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    BtwModel selectedItem = newForm.GetSelectedList<BtwModel>().FirstOrDefault();
                    // The id and the display text are both stored in CurrentRow, so the
                    // description survives without another lookup.
                    CurrentRow["pl_bt_id"] = selectedItem.bt_id;
                    slbBt_oms.Text = selectedItem.bt_oms;
                    CurrentRow["bt_oms"] = selectedItem.bt_oms;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                // Clearing writes DBNull to the id column but an empty string to the description
                // columns.
                CurrentRow["pl_bt_id"] = DBNull.Value;
                slbBt_oms.Text = "";
                CurrentRow["bt_oms"] = "";
            }
        }

        /// <summary>
        /// Same pick-or-clear pattern as the handler above, applied to the bv id and description.
        /// </summary>
        private async void slbBv_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormBv newForm = new FormBv();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    BvModel selectedItem = newForm.GetSelectedList<BvModel>().FirstOrDefault();
                    CurrentRow["pl_bv_id"] = selectedItem.bv_id;
                    slbBv_oms.Text = selectedItem.bv_oms;
                    CurrentRow["bv_oms"] = selectedItem.bv_oms;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                CurrentRow["pl_bv_id"] = DBNull.Value;
                slbBv_oms.Text = "";
                CurrentRow["bv_oms"] = "";
            }
        }

        private async void psbKlantTarSelect_Click(object sender, EventArgs e)
        {
            // A tariff can only be chosen once CurrentRow has a klant id, because the picker is
            // filtered by Kl_id.
            if (CurrentRow["pl_kl_id"] != DBNull.Value)
            {
                FormKlantTarSelect newForm = new FormKlantTarSelect();
                newForm.EnableSelection(false);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                newForm.Kl_id = (int)CurrentRow["pl_kl_id"];
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    KlantTarModel selectedItem = newForm.GetSelectedList<KlantTarModel>().FirstOrDefault();
                    CurrentRow["pl_tarief"] = selectedItem.kt_tarief;
                    slePl_tarief.EditValue = selectedItem.kt_tarief;
                    bool refillPerc = true;
                    // If either percentage control already has rows, the user is asked before
                    // overwriting them; answering no keeps the existing rows, but the new tariff
                    // is still written above.
                    if (ctrlPlaatsingPercOverwerk.Plaatsingperc.Rows.Count > 0 || ctrlPlaatsingPercToeslag.Plaatsingperc.Rows.Count > 0)
                        if (!OF.YesNoWarningBox(RegelneefStrings.FormUzkPlaatsingMultiEdit_PercOverschrijven,RegelneefStrings.FormUzkPlaatsingMultiEdit_ErZijnAlPercOverschrijven,false)) refillPerc = false;
                    if (refillPerc)
                    {
                        KlantTarievenModel klantTarieven = await AppRoot.Get<IKlantRepo>().GetKlantTarieven((int)CurrentRow["pl_kl_id"]);
                        if (klantTarieven != null)
                        {
                            // Overwerk groups use ut_id 2 and toeslag groups use ut_id 3, so each
                            // control only receives its own group type.
                            RefillPlaatsingPerc(klantTarieven, selectedItem.kt_id, ctrlPlaatsingPercOverwerk, 2);
                            RefillPlaatsingPerc(klantTarieven, selectedItem.kt_id, ctrlPlaatsingPercToeslag, 3);
                            // Tarief is set on both controls before RecalcTarief so the
                            // recalculation uses the newly chosen rate.
                            ctrlPlaatsingPercOverwerk.Tarief = selectedItem.kt_tarief;
                            ctrlPlaatsingPercToeslag.Tarief = selectedItem.kt_tarief;
                            ctrlPlaatsingPercOverwerk.RecalcTarief();
                            ctrlPlaatsingPercToeslag.RecalcTarief();
                        }
                    }
                }
            }
            else
            {
                string msg = "";
                // A klant name field shown in the multi-value colour means the selected records
                // have different klanten; otherwise no klant has been entered yet.
                if (slbKl_naam.BackColor != sleMultiValueColor.BackColor) msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_NogGeenKlantIngevoerd;
                else msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_KlantNietBepaaldMeerdereKlantenInLijst;
                OF.InfoBox(psbKlantTarSelect.Text, msg);
            }
        }

        /// <summary>
        /// Replaces a percentage control's rows with the percentages of one klant tariff, filtered
        /// by group type.
        /// </summary>
        private void RefillPlaatsingPerc(KlantTarievenModel klantTarieven, int kt_id, CtrlPlaatsingPerc ctrlPlaatsingPerc, int ut_id)
        {
            // Existing rows are flagged pp_deleted instead of removed, so they stay in the table
            // next to the newly added rows.
            foreach (DataRow dr in ctrlPlaatsingPerc.Plaatsingperc.Rows) dr["pp_deleted"] = 1;

            // Joins each percentage group to its tariff percentages on pg_id, keeps only this
            // tariff and group type with a percentage above zero, and orders the rows by pg_order.
            List<dynamic> items = (from pg in klantTarieven.KlantPercGroepList
                                   join pe in klantTarieven.KlantTarPercList on pg.pg_id equals pe.pe_pg_id
                                   where pe.pe_kt_id == kt_id && pg.pg_ut_id == ut_id && pe.pe_perc > 0
                                   orderby pg.pg_order
                                   select new { pg_oms = pg.pg_oms, pe_perc = pe.pe_perc }).ToList<dynamic>();
            int insordcount = 10;
            foreach (var pc in items)
            {
                DataRow dr = ctrlPlaatsingPerc.Plaatsingperc.NewRow();
                // Descriptions are cut to their first 25 characters.
                dr["pp_oms"] = OF.Left(pc.pg_oms, 25);
                dr["pp_tariefperc"] = pc.pe_perc;
                dr["pp_order"] = insordcount;
                ctrlPlaatsingPerc.Plaatsingperc.Rows.Add(dr);
                // The order value becomes twice itself plus 10, so consecutive rows get pp_order
                // 10, 30, 70, 150 and so on.
                insordcount += insordcount + 10;
            }
            // Marking the control changed lets the before-row-changed check flag the current row
            // as modified.
            ctrlPlaatsingPerc.IsChanged = true;
        }


        #region plaatsinglooncomp

        //Insert
        private async void psbLoonCompNew_Click(object sender, EventArgs e)
        {
            // Multi-select picker for wage components; each chosen component becomes a new row in
            // plaatsinglooncomp.
            FormLoonComp newForm = new FormLoonComp();
            newForm.EnableSelection(true);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                List <LoonCompModel> list = newForm.GetSelectedList<LoonCompModel>();
                foreach (var lc in list)
                {
                    // A component is skipped if any row already has its pc_lc_id, including a row
                    // flagged pc_deleted, so the same component is never added twice.
                    if (plaatsinglooncomp.Select("pc_lc_id = " + lc.lc_id.ToString()).GetLength(0) == 0)
                    {
                        DataRow drNew = plaatsinglooncomp.NewRow();
                        drNew["pc_lc_id"] = lc.lc_id;
                        drNew["lc_code"] = lc.lc_code;
                        drNew["lc_oms"] = lc.lc_oms;
                        drNew["pc_loonbedrag"] = lc.lc_loonbedrag;
                        drNew["pc_factbedrag"] = lc.lc_factbedrag;
                        drNew["pc_eenheidoms"] = lc.lc_eenheidoms;
                        drNew["lp_oms"] = lc.lp_oms;   //only for view 
                        drNew["pc_lp_id"] = lc.lc_lp_id;
                        // New rows start with an automatic quantity of 0.
                        drNew["pc_aantalauto"] = 0;
                        plaatsinglooncomp.Rows.Add(drNew);
                        LoonCompHasChanged = true;
                        // Both flags are set so the wage-component table and the current record
                        // are both treated as changed.
                        CurrentRowIsChangedCustom = true;
                    }
                }
            }
        }

        //Delete
        private void psbLoonCompDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row.
            DataRow dr = grdPlaatsingLoonComp.CurrentRow;
            if (dr != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormUzkPlaatsingMultiEdit_LooncompVerwBijPlaatsingDoorgaan,false)) { 
                    // Deletion only sets pc_deleted after confirmation; the row stays in the
                    // table.
                    dr["pc_deleted"] = true;
                    LoonCompHasChanged = true;
                    CurrentRowIsChangedCustom = true;
                }
            }
        }

        private void grvPlaatsingLoonComp_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // When the period text changes, its lp_id is derived from it: UUR 1, DAG 2, WEEK 3,
            // EENHEID 4, and any other text 0. The match ignores case.
            if(e.Column == collp_oms)
            {
                int lp_id = 0;
                string lp_oms = e.Value.ToString().ToUpper();
                // Unit description and automatic quantity only apply to EENHEID, so any other
                // period clears them to an empty string and 0.
                if (!lp_oms.Equals("EENHEID"))
                {
                    grvPlaatsingLoonComp.SetRowCellValue(e.RowHandle, colpc_eenheidoms, "");
                    grvPlaatsingLoonComp.SetRowCellValue(e.RowHandle, colpc_aantalauto, 0);
                    grvPlaatsingLoonComp.UpdateCurrentRow();

                }
                switch (lp_oms)
                {
                    case "UUR":
                        lp_id = 1;
                        break;
                    case "DAG":
                        lp_id = 2;
                        break;
                    case "WEEK":
                        lp_id = 3;
                        break;
                    case "EENHEID":
                        lp_id = 4;
                        break;
                }
                // pc_lp_id is written on the focused row, not looked up by e.RowHandle.
                DataRow dr = grvPlaatsingLoonComp.GetFocusedDataRow();
                dr["pc_lp_id"] = lp_id;


            }
            // Any cell change, not only a period change, marks the components and the current
            // record as changed.
            LoonCompHasChanged = true;
            CurrentRowIsChangedCustom = true;
        }
        private void grvPlaatsingLoonComp_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // Blocks the editor for unit description and automatic quantity unless the row's
            // period is EENHEID, matching the clearing in CellValueChanged.
            if (grvPlaatsingLoonComp.FocusedColumn == colpc_eenheidoms || grvPlaatsingLoonComp.FocusedColumn == colpc_aantalauto)
            {
                string lp_oms = grvPlaatsingLoonComp.GetFocusedDataRow()["lp_oms"].ToString().ToUpper();
                if (!lp_oms.Equals("EENHEID"))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds plaatsinglooncomp from the given models, dropping every row it held before.
        /// </summary>
        private void FillPlaatsingLoonComp(List<PlaatsingLoonCompModel> list)
        {
            plaatsinglooncomp.Clear();
            foreach (PlaatsingLoonCompModel item in list)
            {
                DataRow dr = plaatsinglooncomp.NewRow();
                dr["pc_id"] = item.pc_id;
                dr["pc_pl_id"] = item.pc_pl_id;
                dr["pc_loonbedrag"] = item.pc_loonbedrag;
                dr["pc_factbedrag"] = item.pc_factbedrag;
                dr["pc_eenheidoms"] = item.pc_eenheidoms;
                dr["lp_oms"] = item.lp_oms;   //only for view 
                dr["pc_lp_id"] = item.pc_lp_id;
                dr["pc_lc_id"] = item.pc_lc_id;
                dr["lc_code"] = item.lc_code;
                dr["lc_oms"] = item.lc_oms;
                dr["pc_aantalauto"] = item.pc_aantalauto;
                plaatsinglooncomp.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Loads the wage components of one placement from the repository and fills the table
        /// through the list overload.
        /// </summary>
        private async Task FillPlaatsingLoonComp(int pl_id)
        {
            List<PlaatsingLoonCompModel> list = await repo.GetPlaatsingLoonCompList(pl_id);
            FillPlaatsingLoonComp(list);
        }

        #endregion

        private void FormUzkPlaatsingMultiEdit_OurBeforeRowChangedCheck(object sender, EventArgs e)
        {
            // Changes made inside the day-planning or percentage controls are promoted to the
            // form's custom changed flag before the row switches.
            if (ctrlDagPlanning.IsChanged || ctrlPlaatsingPercOverwerk.IsChanged || ctrlPlaatsingPercToeslag.IsChanged)
                CurrentRowIsChangedCustom = true;
        }

        private void FormUzkPlaatsingMultiEdit_OurAfterCurrentRowIsChangedCustom(object sender, bool value)
        {
            // When the custom changed flag is reset to false, only the two percentage controls are
            // reset; ctrlDagPlanning keeps its own flag.
            if (!value)
            {
                ctrlPlaatsingPercOverwerk.IsChanged = false;
                ctrlPlaatsingPercToeslag.IsChanged = false;
           }
        }

        private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The percentage tab works from the current tariff and hourly wage, so both are pushed
            // into both controls each time that tab is selected.
            if (tabControl.SelectedTabPage == tabPerc)
            {
                decimal tarief = OF.ConvertToDecimal(CurrentRow["pl_tarief"]);
                ctrlPlaatsingPercOverwerk.Tarief = tarief;
                ctrlPlaatsingPercToeslag.Tarief = tarief;

                decimal uurloon = OF.ConvertToDecimal(CurrentRow["pl_uurloon"]);
                ctrlPlaatsingPercOverwerk.Uurloon = uurloon;
                ctrlPlaatsingPercToeslag.Uurloon = uurloon;

                //Bedrijf wachtperc pg ophalen
                int bv_id = OF.ConvertToInt32(CurrentRow["pl_bv_id"]);
                // A bv id that isn't positive is passed as -1.
                if (bv_id > 0) await ctrlPlaatsingPercToeslag.UseWachtDagComp(bv_id);
                else
                {
                    await ctrlPlaatsingPercToeslag.UseWachtDagComp(-1);
                }
            }
        }

        private async void cmbPl_locatie_Enter(object sender, EventArgs e)
        {
            EnterHandler(sender, e);
            // Locations are loaded only when the list is empty and a klant is set; once filled,
            // the list is not reloaded on later visits.
            if (cmbPl_locatie.Properties.Items.Count == 0)
            {
                if (CurrentRow["pl_kl_id"] != DBNull.Value)
                {
                    // The number of entries and the range in months come from the application
                    // settings.
                    List<string> locList = await repo.GetPlaatsingLocaties((int)CurrentRow["pl_kl_id"], AppClass.Instance.AppSet.se_plaatsingloclimit, AppClass.Instance.AppSet.se_plaatsinglocmaanden);
                    foreach (string loc in locList) cmbPl_locatie.Properties.Items.Add(loc);
                }
            }
        }

        private async void cmbPl_contactpersoon_Enter(object sender, EventArgs e)
        {
            EnterHandler(sender, e);

            // Contact persons are loaded once for the current klant; the refresh handler reloads
            // them with the second argument true.
            if (cmbPl_contactpersoon.Properties.Items.Count == 0)
            {
                if (CurrentRow["pl_kl_id"] != DBNull.Value)
                {
                    await FillContactPersoon((int)CurrentRow["pl_kl_id"],false);
                }
            }
        }

        private void grvPlaatsingLoonComp_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // For automatic quantity, the grid shows empty text on rows whose period is not
            // EENHEID, so the stored 0 is not displayed.
            DataRowView drv = (DataRowView)(sender as GridView).GetRow((sender as GridView).GetRowHandle(e.ListSourceRowIndex));
            if (e.Column == colpc_aantalauto && drv!=null)
                if (drv["lp_oms"].ToString().ToUpper() != "EENHEID") e.DisplayText = "";
        }

        private void grvPlaatsingLoonComp_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Unit description and automatic quantity cells are white when editable (EENHEID) and
            // light gray otherwise.
            if (e.Column == colpc_eenheidoms || e.Column == colpc_aantalauto) {

                DataRow dr = grvPlaatsingLoonComp.GetDataRow(e.RowHandle);
                string lp_oms = dr["lp_oms"].ToString().ToUpper();
                if (lp_oms.Equals("EENHEID")) e.Appearance.BackColor = System.Drawing.Color.White;
                else e.Appearance.BackColor = System.Drawing.Color.LightGray;
            }
        }

        private async void lnkEditKlant_LinkClicked(object sender, EventArgs e)
        {
            // The klant edit form opens only for a positive klant id.
            if(CurrentRow["pl_kl_id"] != DBNull.Value)
            {
                int theId = (int)CurrentRow["pl_kl_id"];
                    if (theId>0) {
                    await FormKlantEdit.StartForm(theId, CurrentScreen);
                }

            }

        }
        private void ChecklnkKlantEdit()
        {
            // The klant link is enabled only when CurrentRow holds a klant id.
            if (CurrentRow["pl_kl_id"] == DBNull.Value) lnkEditKlant.Enabled = false;
            else lnkEditKlant.Enabled = true;
        }

        private void CheckPsbUitleenTariefSelect()
        {
            // The button shows only if at least one record exists and every record has an
            // uitlener: 3 of 3 shows it, 2 of 3 or 0 of 0 hides it.
            psbUitleenTariefSelect.Visible = (summary.TotalCount>0 && summary.PlaatsingMetUitlenerCount == summary.TotalCount) ;
        }

        private void ChecklnkAanvraagEdit()
        {
            if (CurrentRow["pl_av_id"] == DBNull.Value) lnkEditAanvraag.Enabled = false;
            else lnkEditAanvraag.Enabled = true;
        }


        private async void HandleRefreshMessage(OurRefreshMessage msg)
        {
            // Only the KLANTPERSOON token is handled; it reloads the contact persons of the
            // current klant.
            if (msg.Token.Equals("KLANTPERSOON")) {
                if (CurrentRow["pl_kl_id"] != DBNull.Value) await FillContactPersoon((int)CurrentRow["pl_kl_id"],true);
            }


        }

        private async void slbAv_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormAanvraag newForm = new FormAanvraag();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                // The aanvraag picker is pre-filtered on the klant name when one is shown.
                if (slbKl_naam.Text.Length > 0) newForm.KlantnaamFilter = slbKl_naam.Text;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    bool doProceed = true;
                    AanvraagExtModel selectedItem = newForm.GetSelectedList<AanvraagExtModel>().FirstOrDefault();
                    int kl_idSelected = selectedItem.av_kl_id;
                    // An aanvraag belonging to a different klant than the one already set is
                    // rejected with a message and nothing is written.
                    if (CurrentRow["pl_kl_id"] != DBNull.Value && kl_idSelected != (int)CurrentRow["pl_kl_id"])
                    {
                        doProceed = false;
                        OF.InfoBox(SoltaZaStrings.Validatie, RegelneefStrings.FormUzkPlaatsingMultiEdit_GekozenAanvraagVanAndereKlant);
                    }
                    if (doProceed)
                    {
                        CurrentRow["pl_av_id"] = selectedItem.av_id;
                        slbAv_oms.Text = selectedItem.av_oms;
                        CurrentRow["av_oms"] = selectedItem.av_oms;
                        // With no klant set yet, the klant is taken from the chosen aanvraag.
                        if (CurrentRow["pl_kl_id"] == DBNull.Value)
                        {
                            await SetKlant(kl_idSelected, selectedItem.klant_naam);
                        }
                        //Check if principal can be filled
                        IAanvraagRepo aanvraagRepo = AppRoot.Get<IAanvraagRepo>();
                        AanvraagModel aanvraagFull = await aanvraagRepo.GetItem(selectedItem.av_id);
                        if (aanvraagFull != null)
                        {
                            // The aanvraag location is copied only when the placement location is
                            // empty or whitespace; a DBNull value counts as empty because "as
                            // string" yields null.
                            if (string.IsNullOrWhiteSpace(CurrentRow["pl_locatie"] as string))
                            {
                                cmbPl_locatie.Text = aanvraagFull.av_locatie;
                                CurrentRow["pl_locatie"] = aanvraagFull.av_locatie;
                            }
                        }
                    }
                }
                // Runs after the picker closes whether or not something was chosen, so the edit
                // link always matches pl_av_id.
                ChecklnkAanvraagEdit();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                CurrentRow["pl_av_id"] = DBNull.Value;
                slbAv_oms.Text = "";
                CurrentRow["av_oms"] = "";
                ChecklnkAanvraagEdit();
            }

        }

        public DateTime StartDatum
        {
            get { return slePl_start.DateTime; }
            set
            {
                // DateTime.MinValue or anything not above it clears the editor instead of setting
                // a date.
                if (value > DateTime.MinValue) slePl_start.DateTime = value;
                else slePl_start.EditValue = null;
                // Focus moves start, end, start, leaving the start editor focused with its text
                // selected.
                slePl_start.Focus();
                slePl_eind.Focus();
                slePl_start.Focus();
                slePl_start.SelectAll();
            }
        }

        public DateTime EindDatum
        {
            get { return slePl_eind.DateTime; }
            set
            {
                // Same rule as StartDatum: a value not above DateTime.MinValue empties the
                // end-date editor.
                if (value > DateTime.MinValue) slePl_eind.DateTime = value;
                else slePl_eind.EditValue = null;
                // Focus moves end, start, end, leaving the end editor focused with its text
                // selected.
                slePl_eind.Focus();
                slePl_start.Focus();
                slePl_eind.Focus();
                slePl_eind.SelectAll();
            }
        }
    }  //class
} //namesp
