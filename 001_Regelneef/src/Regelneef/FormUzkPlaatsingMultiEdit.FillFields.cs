/*
 * Supports a grid-based form for editing several placement rows at once. InitPlaatsingColumnArray
 * builds plaatsingColumnList, which pairs each database column with its grid column, edit control,
 * optional description column and caption. EnterHandler uses that list to keep the grid column of
 * the focused editor in view. CreateOrActivate either reuses an open form in the same mode or
 * opens a new one and waits for its load to finish. The FillFields methods copy values from an
 * existing placement or a request into CurrentRow, and the delete and close handlers guard against
 * losing the last row or unsaved changes.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {
        /// <summary>
        /// Polled by CreateOrActivate every 25 ms after Show, so the static factory only returns
        /// once this is set to true; if it is never set, that await never completes.
        /// </summary>
        public bool LoadHasCompleted { get; set; }

        #region static operations
        /// <summary>
        /// Each entry gives the data column, the grid column, the edit control, the description
        /// column and the caption. Lookup ids pass the description column that FillFields writes
        /// alongside them (pl_kl_id with kl_naam, pl_fu_id with fu_oms); plain fields pass an empty
        /// string.
        /// </summary>
        void InitPlaatsingColumnArray()
        {
            // Captions are copied from the controls' Text as it is at this call, so later changes
            // to a label's text do not reach the list.
            plaatsingColumnList.Add(new PlaatsingColumn("pl_start", colpl_start, slePl_start, "", txtPl_start.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_eind", colpl_eind, slePl_eind, "", txtPl_eind.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_kl_id", colkl_naam, slbKl_naam, "kl_naam", txtKl_naam.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_ordernr", colpl_ordernr, slePl_ordernr, "", txtPl_ordernr.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_contactpersoon", colpl_contactpersoon, cmbPl_contactpersoon, "", txtPl_contactpersoon.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_locatie", colpl_locatie, cmbPl_locatie, "", txtPl_locatie.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_fu_id", colfu_oms, slbFu_oms, "fu_oms", txtFu_oms.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_werk", colpl_werk, slePl_werk, "", txtPl_werk.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_werktijden", colpl_werktijden, cmbPl_werktijden, "", txtPl_werktijden.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_evaluatie", colpl_evaluatie, cmbPl_evaluatie, "", txtPl_evaluatie.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_opmerk", colpl_opmerk, slePl_opmerk, "", txtPl_opmerk.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_bt_id", colbt_oms, slbBt_oms, "bt_oms", txtBt_oms.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_ca_id", colca_oms, slbCa_oms, "ca_oms", txtCa_oms.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_uurloon", colpl_uurloon, slePl_uurloon, "", txtPl_uurloon.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_toeslagloon", colpl_toeslagloon, slePl_toeslagloon, "", txtPl_toeslagloon.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_nettoverg", colpl_nettoverg, slePl_nettoverg, "", txtPl_nettoverg.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_kostprijs", colpl_kostprijs, slePl_kostprijs, "", txtPl_kostprijs.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_fee", colpl_fee, slePl_fee, "", txtPl_fee.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_tarief", colpl_tarief, slePl_tarief, "", txtPl_tarief.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_eigtrans", colpl_eigtrans, slePl_eigtrans, "", txtPl_eigtrans.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_eigaccom", colpl_eigaccom, slePl_eigaccom, "", txtPl_eigaccom.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_eigpbm", colpl_eigpbm, slePl_eigpbm, "", txtPl_eigpbm.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_eigenbijdrage", colpl_eigenbijdrage, slePl_eigenbijdrage, "", txtPl_eigenbijdrage.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_afstandwoonwerk", colpl_afstandwoonwerk, slePl_afstandwoonwerk, "", txtPl_afstandwoonwerk.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_kmverg", colpl_kmverg, slePl_kmverg, "", txtPl_kmverg.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_reisurenverg", colpl_reisurenverg, slePl_reisurenverg, "", txtPl_reisurenverg.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_bm_id", colbm_naam, slbBm_naam, "bm_naam", txtBm_naam.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_ui_id", colui_naam, slbUi_naam, "ui_naam", txtUi_naam.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_bv_id", colbv_oms, slbBv_oms, "bv_oms", txtBv_oms.Text));
            // Checkbox fields use the checkbox's own Text as caption because they have no separate
            // label.
            plaatsingColumnList.Add(new PlaatsingColumn("pl_zzp", colpl_zzp, chbPl_zzp, "", chbPl_zzp.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_basisovkdat", colPl_basisOvkDat, slePl_basisOvkDat, "", txtPl_basisOvkDat.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_opdrachttek", colpl_opdrachttek, chbPl_opdrachttek, "", chbPl_opdrachttek.Text));
            // Date companions of checkboxes build their caption from the checkbox text plus the
            // shared date word in parentheses, so a checkbox captioned X yields "X (" + Datum +
            // ")".
            plaatsingColumnList.Add(new PlaatsingColumn("pl_opdrachttekdat", colpl_OpdrachtTekDat, slePl_OpdrachtTekDat, "", chbPl_opdrachttek.Text+" ("+SoltaZaStrings.Datum+")"));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_uitzendbevesttek", colpl_uitzendbevesttek, chbPl_uitzendbevesttek, "", chbPl_uitzendbevesttek.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_uitzendbevesttekdat", colpl_UitzendBevestTekDat, slePl_UitzendBevestTekDat, "", chbPl_uitzendbevesttek.Text + " (" + SoltaZaStrings.Datum + ")"));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_aanvangscontrole", colpl_aanvangscontrole, chbPl_aanvangscontrole, "", chbPl_aanvangscontrole.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_aanvangscontroledat", colpl_AanvangsControleDat, slePl_AanvangsControleDat, "", chbPl_aanvangscontrole.Text+ " ("+SoltaZaStrings.Datum+")"));

            plaatsingColumnList.Add(new PlaatsingColumn("pl_ft_id", colft_oms, cmbPl_ft_id, "ft_oms", lblPl_ft_id.Text));
            // These three captions are fixed strings rather than taken from a control.
            plaatsingColumnList.Add(new PlaatsingColumn("pl_functiegroep_a", colpl_functiegroep_a, slePl_functiegroep_a, "", "Functieniveau A"));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_functiegroep_b", colpl_functiegroep_b, slePl_functiegroep_b, "", "Functieniveau B"));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_functiegroep_c", colpl_functiegroep_c, slePl_functiegroep_c, "", "Functieniveau C"));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_functiegroep", colpl_functiegroep, slePl_functiegroep, "", lblPl_functiegroep.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_periodiek", colpl_periodiek, slePl_periodiek, "", lblPl_periodiek.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_av_id", colav_oms, slbAv_oms, "av_oms", txtAv_oms.Text));

            plaatsingColumnList.Add(new PlaatsingColumn("pl_caoinlener", colpl_caoinlener, chbPl_caoinlener, "", chbPl_caoinlener.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_caouren", colpl_caouren, slePl_caouren, "", txtPl_caouren.Text));
            plaatsingColumnList.Add(new PlaatsingColumn("pl_uurlooncao", colpl_uurlooncao, slePl_uurlooncao, "", txtPl_uurlooncao.Text));
        }
        #endregion

        private void EnterHandler(object sender, EventArgs e)
        {
            // Matches on control Name, so the editor must carry the same Name as the control
            // registered in the list; with duplicate names only the first entry is used.
            PlaatsingColumn plaatsingColumn = (from m in plaatsingColumnList
                                               where m.Control.Name.Equals(((Control)sender).Name)
                                               select m).FirstOrDefault();
            // Editors with no entry in the list are ignored instead of raising an error.
            if (plaatsingColumn != null) grvPlaatsing.MakeColumnVisible(plaatsingColumn.GridCol);
        }

        private void ExpandAll()
        {
            // BeginUpdate suspends repainting while every master row is expanded, and the finally
            // block makes sure EndUpdate runs, so the view is not left locked if an expansion
            // throws.
            grvPlaatsing.BeginUpdate();
            // The count is read once before the loop, and row handles 0 to count-1 are passed to
            // SetMasterRowExpanded.
            int dataRowCount = grvPlaatsing.DataRowCount;
            try
            {
                for (int i = 0; i < dataRowCount; i++)
                {
                    this.grvPlaatsing.SetMasterRowExpanded(i, true);
                }
            }
            finally
            {
                grvPlaatsing.EndUpdate();
            }
        }

        private void gridViewPlaatsingMsg_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative row handles belong to non-data rows such as group rows, which have no
            // DataRowView behind them and are skipped.
            if (e.RowHandle > -1)
            {
                DataRowView DataView = (DataRowView)((sender as GridView).GetRow(e.RowHandle));
                if (DataView != null)
                {
                    // The value is cast directly to int, so the message source must supply
                    // pm_level as an int.
                    int pm_level = (int)DataView["pm_level"];
                    // Level 1 is shown in red and level 2 in blue, both on white. Any other level
                    // keeps the default appearance.
                    switch (pm_level)
                    {
                        case 1: //red
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Red;
                            break;
                        case 2: //Blue
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Blue;
                            break;

                    }
                }
            }
        }

        private void FormUzkPlaatsingMultiEdit_Closing(object sender, CancelEventArgs e)
        {
            // While the shell has a close request pending, this form refuses to close without
            // asking the user anything.
            if (FormAppShell.Instance.ShellCloseRequestPending)
            {
                e.Cancel = true;
                return;
            }
            bool isChanged = false;
            // In edit mode a prompt is only needed when ChangingFieldsList holds entries that are
            // not yet saved. In insert mode any unsaved state counts. In any other mode the form
            // closes without asking.
            if (this.IsEditMode)
            {
                if (this.ChangingFieldsList.Length > 0 && !changesAreSaved) isChanged = true;
            }
            else if (this.IsInsertMode)
            {
                if (!changesAreSaved) isChanged = true;
            }
            if (isChanged)
            {
                // The form stays open only when the user declines to continue in the
                // unsaved-changes warning.
                if (!OF.YesNoWarningBox(this.Text, RegelneefStrings.Alg_GegevensNogNietOpgeslagenDoorgaanMetSluiten, false))
                {
                    e.Cancel = true;
                }
            }
        }

        public static async Task<FormUzkPlaatsingMultiEdit> CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode mutMode, Screen currentScreen)
        {
            FormUzkPlaatsingMultiEdit newForm = null;
            // Each child of the shell is cast to Form, so every entry in ChildFormList has to be a
            // Form.
            foreach (IFormBase formBase in FormAppShell.Instance.ChildFormList)
            {
                Form form = (Form)formBase;
                if (form is FormUzkPlaatsingMultiEdit)
                {
                    FormUzkPlaatsingMultiEdit foundForm = (FormUzkPlaatsingMultiEdit)form;
                    // Only a form with the same mutation mode is offered for reuse, so an insert
                    // form and an edit form can be open side by side.
                    if (foundForm.MutMode == mutMode)
                    {
                        string msg = "";
                        if (mutMode == FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert) msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_TePlaatsenUzkToevoegenAanScherm;
                        else msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenUzkToevoegenAanScherm;
                        foundForm.Focus();
                        // If the user declines, the search goes on to the next matching form. When
                        // every offer is declined, a new form is created below.
                        if (OF.YesNoBox(foundForm.Text, msg, true))
                        { 
                            newForm = foundForm;
                            break;
                        }
                    }
                }
            }
            if (newForm == null)
            {
                // The hourglass stays up until the new form reports that loading has finished.
                using (HourGlass hourGlass = new HourGlass())
                {
                    newForm = new FormUzkPlaatsingMultiEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    newForm.Show();
                    // Show returns before loading is done, so the loop yields every 25 ms until
                    // the form sets LoadHasCompleted; the caller then receives a fully loaded
                    // form.
                    while (!newForm.LoadHasCompleted)
                    {
                        await Task.Delay(25);
                    }
                }
            }
            // Focus is given to the returned form both when it was reused and when it is new.
            newForm.Focus();
            return newForm;
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            // A value of -1 or lower means no usable row is focused, and then nothing happens.
            int theId = grdPlaatsing.CurrentId("pl_id");
            if (theId > -1)
            {
                // At least one row must remain; with one row left, the user gets an info message
                // instead of a confirmation.
                if (this.plaatsing.Rows.Count > 1)
                {
                    string msg = "";
                    if (IsInsertMode) msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkVerwUitLijstTePlaatsen;
                    else msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkVerwUitLijstTeWijzigen;
                    if (OF.YesNoBox(SoltaZaStrings.Verwijderen, msg, true))
                    {
                        // Rows.Find needs pl_id to be the table's primary key. Remove detaches the
                        // row from the table instead of marking it deleted.
                        DataRow dr = plaatsing.Rows.Find(theId);
                        plaatsing.Rows.Remove(dr);
                        // The matching placement is also removed from the day-planning control, so
                        // its list stays in step with the table before the fields and tariff
                        // button are refreshed.
                        await ctrlDagPlanning.DeletePlaatsing(theId);
                        this.FillOrColorFields();
                        this.CheckPsbUitleenTariefSelect();
                    }
                    // The documents button is rechecked even when the user answers no.
                    this.CheckDocsButton();
                }
                else
                {
                    OF.InfoBox(psbDelete.Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_VerwNietMogErMoetEenRegelBlijven);
                }
            }
        }

        /// <summary>
        /// Fills columns Plaatsing from selected rows from other tables like Aanvraag, Contract etc.
        /// </summary>
        public async Task FillFieldsFromPlaatsing(int pl_id)
        {
            // Nothing is copied when the placement cannot be loaded.
            PlaatsingModel plaatsing = await repo.GetItem(pl_id);
            if (plaatsing != null)
            {
                // check if copysettings should be overrulled
                FormPlaatsingCopySettings FormCopy = new FormPlaatsingCopySettings();
                // The settings form is always created, but it is only shown when the application
                // setting asks for the dialog; otherwise the form's default Plcopy flags decide
                // what is copied.
                if (AppClass.Instance.AppSet.se_plcopy_showdialog)
                {
                    FormCopy.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    FormCopy.Center();
                    FormCopy.IsModal = true;
                    await FormCopy.Show();
                }
                if (FormCopy.Plcopy_periode)
                {
                    // The end date is only overwritten when the source placement has one, so an
                    // open-ended source keeps the current row's end date.
                    CurrentRow["pl_start"] = plaatsing.pl_start;
                    if (plaatsing.pl_eind.HasValue) CurrentRow["pl_eind"] = plaatsing.pl_eind;
                }
                // Day-basis flags, times and hours are written into every placement of the
                // day-planning control, not only the current row.
                if (FormCopy.Plcopy_dagbasis)
                {
                    foreach (DagPlanPlaatsingModel dagplanningPlaatsing in ctrlDagPlanning.PlaatsingList)
                    {
                        dagplanningPlaatsing.pl_DpBasisMa = plaatsing.pl_dpbasisma;
                        dagplanningPlaatsing.pl_DpBasisDi = plaatsing.pl_dpbasisdi;
                        dagplanningPlaatsing.pl_DpBasisWo = plaatsing.pl_dpbasiswo;
                        dagplanningPlaatsing.pl_DpBasisDo = plaatsing.pl_dpbasisdo;
                        dagplanningPlaatsing.pl_DpBasisVr = plaatsing.pl_dpbasisvr;
                        dagplanningPlaatsing.pl_DpBasisZa = plaatsing.pl_dpbasisza;
                        dagplanningPlaatsing.pl_DpBasisZo = plaatsing.pl_dpbasiszo;

                        dagplanningPlaatsing.pl_DpBasisMa_tijden = plaatsing.pl_dpbasisma_tijden;
                        dagplanningPlaatsing.pl_DpBasisDi_tijden = plaatsing.pl_dpbasisdi_tijden;
                        dagplanningPlaatsing.pl_DpBasisWo_tijden = plaatsing.pl_dpbasiswo_tijden;
                        dagplanningPlaatsing.pl_DpBasisDo_tijden = plaatsing.pl_dpbasisdo_tijden;
                        dagplanningPlaatsing.pl_DpBasisVr_tijden = plaatsing.pl_dpbasisvr_tijden;
                        dagplanningPlaatsing.pl_DpBasisZa_tijden = plaatsing.pl_dpbasisza_tijden;
                        dagplanningPlaatsing.pl_DpBasisZo_tijden = plaatsing.pl_dpbasiszo_tijden;

                        dagplanningPlaatsing.pl_DpBasisMa_uren = plaatsing.pl_dpbasisma_uren;
                        dagplanningPlaatsing.pl_DpBasisDi_uren = plaatsing.pl_dpbasisdi_uren;
                        dagplanningPlaatsing.pl_DpBasisWo_uren = plaatsing.pl_dpbasiswo_uren;
                        dagplanningPlaatsing.pl_DpBasisDo_uren = plaatsing.pl_dpbasisdo_uren;
                        dagplanningPlaatsing.pl_DpBasisVr_uren = plaatsing.pl_dpbasisvr_uren;
                        dagplanningPlaatsing.pl_DpBasisZa_uren = plaatsing.pl_dpbasisza_uren;
                        dagplanningPlaatsing.pl_DpBasisZo_uren = plaatsing.pl_dpbasiszo_uren;

                    }
                }

                // Only the five pay fields above are controlled by flags; the tariff, own
                // contributions, travel, location, text fields, client, function and zzp fields
                // after them are always copied.
                if (FormCopy.Plcopy_brutoloon) CurrentRow["pl_uurloon"] = plaatsing.pl_uurloon;
                if (FormCopy.Plcopy_toeslagloon) CurrentRow["pl_toeslagloon"] = plaatsing.pl_toeslagloon;
                if (FormCopy.Plcopy_nettoverg) CurrentRow["pl_nettoverg"] = plaatsing.pl_nettoverg;
                if (FormCopy.Plcopy_kostprijs) CurrentRow["pl_kostprijs"] = plaatsing.pl_kostprijs;
                if (FormCopy.Plcopy_fee) CurrentRow["pl_fee"] = plaatsing.pl_fee;
                CurrentRow["pl_tarief"] = plaatsing.pl_tarief;
                CurrentRow["pl_eigtrans"] = plaatsing.pl_eigtrans;
                CurrentRow["pl_eigaccom"] = plaatsing.pl_eigaccom;
                CurrentRow["pl_eigpbm"] = plaatsing.pl_eigpbm;
                CurrentRow["pl_eigenbijdrage"] = plaatsing.pl_eigenbijdrage;
                CurrentRow["pl_afstandwoonwerk"] = plaatsing.pl_afstandwoonwerk;
                CurrentRow["pl_kmverg"] = plaatsing.pl_kmverg;
                CurrentRow["pl_reisurenverg"] = plaatsing.pl_reisurenverg;
                CurrentRow["pl_locatie"] = plaatsing.pl_locatie;
                CurrentRow["pl_contactpersoon"] = plaatsing.pl_contactpersoon;
                CurrentRow["pl_werk"] = plaatsing.pl_werk;
                CurrentRow["pl_werktijden"] = plaatsing.pl_werktijden;
                CurrentRow["pl_ordernr"] = plaatsing.pl_ordernr;
                CurrentRow["pl_opmerk"] = plaatsing.pl_opmerk;
                CurrentRow["pl_caoinlener"] = plaatsing.pl_caoinlener;
                CurrentRow["pl_caouren"] = plaatsing.pl_caouren;
                CurrentRow["pl_kl_id"] = plaatsing.pl_kl_id;
                CurrentRow["kl_naam"] = plaatsing.kl_naam;
                CurrentRow["pl_fu_id"] = plaatsing.pl_fu_id;
                CurrentRow["fu_oms"] = plaatsing.fu_oms;
                CurrentRow["pl_zzp"] = plaatsing.pl_zzp;

                // For lookups the id and its description are set together; a source without an id
                // clears the id to DBNull and the description to an empty string.
                if (FormCopy.Plcopy_bemiddelaar)
                {
                    if (plaatsing.pl_bm_id.HasValue)
                    {
                        CurrentRow["pl_bm_id"] = plaatsing.pl_bm_id.Value;
                        CurrentRow["bm_naam"] = plaatsing.bm_naam;
                    }
                    else
                    {
                        CurrentRow["pl_bm_id"] = DBNull.Value;
                        CurrentRow["bm_naam"] = "";
                    }
                }

                if (FormCopy.Plcopy_uitlener)
                {
                    if (plaatsing.pl_ui_id.HasValue)
                    {
                        CurrentRow["pl_ui_id"] = plaatsing.pl_ui_id.Value;
                        CurrentRow["ui_naam"] = plaatsing.ui_naam;
                    }
                    else
                    {
                        CurrentRow["pl_ui_id"] = DBNull.Value;
                        CurrentRow["ui_naam"] = "";
                    }
                }

                if (FormCopy.Plcopy_bv)
                {
                    if (plaatsing.pl_bv_id.HasValue)
                    {
                        CurrentRow["pl_bv_id"] = plaatsing.pl_bv_id.Value;
                        CurrentRow["bv_oms"] = plaatsing.bv_oms;
                    }
                    else
                    {
                        CurrentRow["pl_bv_id"] = DBNull.Value;
                        CurrentRow["bv_oms"] = "";
                    }
                }

                if (plaatsing.pl_bt_id.HasValue)
                {
                    CurrentRow["pl_bt_id"] = plaatsing.pl_bt_id.Value;
                    CurrentRow["bt_oms"] = plaatsing.bt_oms;
                }
                else
                {
                    CurrentRow["pl_bt_id"] = DBNull.Value;
                    CurrentRow["bt_oms"] = "";
                }

                if (plaatsing.pl_ca_id.HasValue)
                {
                    CurrentRow["pl_ca_id"] = plaatsing.pl_ca_id.Value;
                    CurrentRow["ca_oms"] = plaatsing.ca_oms;
                }
                else
                {
                    CurrentRow["pl_ca_id"] = DBNull.Value;
                    CurrentRow["ca_oms"] = "";
                }

                // When se_isnbbu is set, the function type, function groups and periodic step are
                // left as they are.
                if (!AppClass.Instance.AppSet.se_isnbbu)
                {
                    // Unlike the other lookups, a missing function type leaves the current value
                    // in place instead of clearing it; the same holds for pl_av_id below.
                    if (plaatsing.pl_ft_id.HasValue)
                    {
                        CurrentRow["pl_ft_id"] = plaatsing.pl_ft_id.Value;
                        CurrentRow["ft_oms"] = plaatsing.ft_oms;
                    }
                    CurrentRow["pl_functiegroep_a"] = plaatsing.pl_functiegroep_a;
                    CurrentRow["pl_functiegroep_b"] = plaatsing.pl_functiegroep_b;
                    CurrentRow["pl_functiegroep_c"] = plaatsing.pl_functiegroep_c;
                    CurrentRow["pl_functiegroep"] = plaatsing.pl_functiegroep;
                    CurrentRow["pl_periodiek"] = plaatsing.pl_periodiek;
                }
                if (plaatsing.pl_av_id.HasValue)
                {
                    CurrentRow["pl_av_id"] = plaatsing.pl_av_id.Value;
                    CurrentRow["av_oms"] = plaatsing.av_oms;
                }

                if (FormCopy.Plcopy_perc)
                {
                    // Percentage rows get pp_id -1 so they are stored as new rows for this
                    // placement. Rows with pp_ut_id 2 go to the overtime grid and those with 3 to
                    // the surcharge grid; any other type is not copied.
                    List<PlaatsingPercModel> plaatsingPercList = await this.repo.GetPlaatsingPercList(pl_id);
                    foreach (PlaatsingPercModel m in plaatsingPercList) m.pp_id = -1;
                    ctrlPlaatsingPercOverwerk.FillTable(plaatsingPercList.Where(m => m.pp_ut_id == 2).ToList());
                    ctrlPlaatsingPercToeslag.FillTable(plaatsingPercList.Where(m => m.pp_ut_id == 3).ToList());
                    // Marking both controls changed makes sure the copied rows are saved even
                    // though the user did not edit them.
                    ctrlPlaatsingPercOverwerk.IsChanged = true;
                    ctrlPlaatsingPercToeslag.IsChanged = true;
                }

                if (FormCopy.Plcopy_looncomp)
                {
                    List<PlaatsingLoonCompModel> plaatsingLoonCompList = await this.repo.GetPlaatsingLoonCompList(pl_id);
                    foreach (PlaatsingLoonCompModel m in plaatsingLoonCompList) m.pc_id = -1;   //insert-fasen resetten-->insert-all
                    FillPlaatsingLoonComp(plaatsingLoonCompList);
                }
            }
        }

        /// <summary>
        /// Fills columns Plaatsing from selected rows from other tables like Aanvraag, Contract etc.
        /// </summary>
        public async Task FillFieldsFromAanvraag(int av_id)
        {
            // Nothing is copied when the request cannot be loaded.
            AanvraagModel aanvraag = await AppRoot.Get<IAanvraagRepo>().GetItem(av_id);
            if (aanvraag != null)
            {
                // Start and end dates are only set when the request has them, so missing dates
                // keep the row's current values.
                if (aanvraag.av_dataanvang.HasValue) CurrentRow["pl_start"] = aanvraag.av_dataanvang;
                if (aanvraag.av_dateind.HasValue) CurrentRow["pl_eind"] = aanvraag.av_dateind;
                CurrentRow["pl_locatie"] = aanvraag.av_locatie;
                // The work-times text is cut to its first 65 characters by Left before it is
                // stored.
                CurrentRow["pl_werktijden"] = aanvraag.av_werktijden.Left(65);
                CurrentRow["pl_contactpersoon"] = aanvraag.av_contactpersoon;
                CurrentRow["pl_ordernr"] = aanvraag.av_ordernr;
                CurrentRow["pl_av_id"] = aanvraag.av_id;
                // The request has no separate description here, so its id as text is shown in the
                // description column.
                CurrentRow["av_oms"] = aanvraag.av_id.ToString();
                // SetKlant sets the client only when the request has one; otherwise the row's
                // client is left unchanged.
                if (aanvraag.av_kl_id.HasValue) await SetKlant(aanvraag.av_kl_id.Value, aanvraag.kl_naam);
                // When se_plaatsenmetuzkfunctie is off, the function comes from the request: the
                // one whose fu_oms sorts first alphabetically. A request without functions clears
                // both function columns.
                if (!AppClass.Instance.AppSet.se_plaatsenmetuzkfunctie)
                {
                    AanvraagFunctieModel aanvraagFunctie = (from m in (await AppRoot.Get<IAanvraagRepo>().GetAanvraagFunctieList(av_id)).OrderBy(m => m.fu_oms)
                                                            select m).FirstOrDefault();
                    if (aanvraagFunctie!=null)
                    {
                        CurrentRow["pl_fu_id"] = aanvraagFunctie.af_fu_id;
                        CurrentRow["fu_oms"] = aanvraagFunctie.fu_oms;
                    }
                    else
                    {
                        CurrentRow["pl_fu_id"] = DBNull.Value;
                        CurrentRow["fu_oms"] = "";
                    }
                }
                // Runs after the fields are filled so the request link can reflect the newly set
                // pl_av_id.
                ChecklnkAanvraagEdit();
            }
        }
    }
}
