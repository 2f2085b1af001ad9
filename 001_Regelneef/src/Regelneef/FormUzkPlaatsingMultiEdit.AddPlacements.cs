/*
 * Loads placement rows into the in-memory `plaatsing` table and keeps the form's editors, tabs and
 * day planning in step with them. There are two ways in, and the first call fixes the form's mode.
 * `AddPlaatsingenForEdit` copies existing placements fetched by id and moves an Unknown mode to
 * Edit. `AddUzkForInsert` builds new rows from candidate records and moves an Unknown mode to
 * Insert. Calling the other one afterwards only shows an info box and adds no rows. The lookup
 * button handlers open a modal selection form and write the chosen id and description into
 * `CurrentRow` and the matching editor. `UpdateColumnColors` highlights the columns whose value
 * differs between the first two rows of `MainDataTable`.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Security;
using System.Security.Policy;
using System.Text;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {
        /// <summary>
        /// Does nothing unless `MainDataTable` has at least two rows, so with zero or one row every
        /// column keeps the colours it already had.
        /// </summary>
        private void UpdateColumnColors()
        {
            if (MainDataTable.Rows.Count > 1)
            {
                // commit open edit because we need the view info (below) which is guaranteed by this
                CurrentRow.EndEdit();

                // Only rows 0 and 1 are compared; a difference that appears first in the third row
                // or later is not detected by the comparison itself.
                DataRow firstRow = MainDataTable.Rows[0];
                DataRow secondRow = MainDataTable.Rows[1];

                // The colours of the `coluzknaam` column serve as the neutral cell and header
                // colours that unchanged columns are reset to.
                var baseBgcolor = coluzknaam.AppearanceCell.BackColor;
                var headerBgColor = coluzknaam.AppearanceHeader.BackColor;

                foreach (var col in plaatsingColumnList)
                {
                    var firstVal = firstRow[col.FieldName];
                    var secondVal = secondRow[col.FieldName];
                    // Uses `object.Equals`, so two `DBNull` values count as equal; a `DBNull` and
                    // a real value count as different. Example: 12.50 in both rows gives false,
                    // and 12.50 against `DBNull` gives true.
                    col.WillChange = !firstVal.Equals(secondVal);
                    // A column whose first two rows match is still marked when
                    // `HasChangedRowValues` is set, so per-row edits also get highlighted.
                    if (!col.WillChange && col.HasChangedRowValues)
                    {
                        col.WillChange = true;
                    }

                    if (col.WillChange)
                    {
                        col.GridCol.AppearanceCell.BackColor = sleColumnWillChangeColor.BackColor;
                        col.GridCol.AppearanceHeader.BackColor = sleColumnWillChangeColor.BackColor;
                    }
                    else
                    {
                        col.GridCol.AppearanceCell.BackColor = baseBgcolor;
                        col.GridCol.AppearanceHeader.BackColor = headerBgColor;
                    }
                }
            }
        }

        /// <summary>
        /// Only the Plus button is handled; any other button kind does nothing here.
        /// </summary>
        private async void slbKl_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                bool doProceed = true;

                // Blocks choosing a client while the current row has a `pl_av_id` set, and shows a
                // validation message instead of opening the selection form.
                if (CurrentRow["pl_av_id"] != DBNull.Value)
                {
                    doProceed = false;
                    OF.InfoBox(SoltaZaStrings.Validatie, RegelneefStrings.FormUzkPlaatsingMultiEdit_MaakEerstAanvraagLeeg);
                }

                if (doProceed)
                {
                    FormKlant newForm = new FormKlant();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.EnableSelection(false);
                    newForm.Center();
                    newForm.IsModal = true;
                    await newForm.Show();
                    if (newForm.SelectionIsMade)
                    {
                        var selectedItem = newForm.GetSelectedList<KlantModel>().FirstOrDefault();
                        // `SetKlant` receives both the id and the name of the first selected
                        // client; it runs only when a selection was made in the modal form.
                        await SetKlant(selectedItem.kl_id, selectedItem.kl_naam);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the contact person dropdown for client `kl_id`, with one entry per person
        /// returned by the repository.
        /// </summary>
        protected async Task FillContactPersoon(int kl_id, bool fillWithFirst)
        {
            // Clearing first means that repeated calls for another client never mix the persons of
            // both clients.
            cmbPl_contactpersoon.Properties.Items.Clear();
            var persoonList = await AppRoot.Get<IKlantRepo>().GetKlantPersoonList(kl_id);

            foreach (KlantPersoonModel persoon in persoonList)
            {
                StringBuilder sbNummer = new StringBuilder();
                // Builds the optional number part, for example "T 123" or "T 123, F 456", and adds
                // the comma only when a phone number came before it.
                if (!persoon.kp_tel.IsNullOrWhiteSpace()) sbNummer.AppendFormat("T {0}", persoon.kp_tel);
                if (!persoon.kp_fax.IsNullOrWhiteSpace())
                {
                    if (sbNummer.Length > 0) sbNummer.Append(", ");
                    sbNummer.AppendFormat("F {0}", persoon.kp_fax);
                }

                StringBuilder sbPersoon = new StringBuilder(persoon.kp_naam);
                // With a number part, an entry reads "Name (T 123)"; without one it is just the
                // name.
                if (sbNummer.Length > 0) sbPersoon.AppendFormat(" ({0})", sbNummer.ToString());

                // Truncated to the combo box's `MaxLength`, so the item always fits the editor.
                string item = sbPersoon.ToString().Left(cmbPl_contactpersoon.Properties.MaxLength);

                cmbPl_contactpersoon.Properties.Items.Add(item);
            }

            // The first entry is put into the editor and into `pl_contactpersoon` only when the
            // caller asks for it and nothing has been typed yet. An empty person list leaves both
            // untouched.
            if (fillWithFirst && cmbPl_contactpersoon.Text.Length == 0)
            {
                if (cmbPl_contactpersoon.Properties.Items.Count > 0)
                {
                    cmbPl_contactpersoon.Text = cmbPl_contactpersoon.Properties.Items[0].ToString();
                    CurrentRow["pl_contactpersoon"] = cmbPl_contactpersoon.Text;
                }
            }
        }

        private async void slbFu_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // Collects the `pl_uk_id` of the rows in `plaatsing` so that the function picker
                // can be limited to these persons.
                List<int> uzkValueList = plaatsing.MakeIntList("pl_uk_id");

                FormFunctie newForm = new FormFunctie();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                // The filter is applied only when at least one id was collected; with an empty
                // table the picker shows all functions.
                if(uzkValueList.Count > 0)
                    newForm.SetUzkFilter(uzkValueList ,RegelneefStrings.FormUzkPlaatsingMultiEdit_AlleenSelectiefunctiesVanPersonen);
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<FunctieModel>().FirstOrDefault();
                    // The id goes to `pl_fu_id`, and the description goes both to the row and to
                    // the editor, so the grid and the lookup show the same text.
                    CurrentRow["pl_fu_id"] = selectedItem.fu_id;
                    slbFu_oms.Text = selectedItem.fu_oms;
                    CurrentRow["fu_oms"] = selectedItem.fu_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Delete sets the id to `DBNull` and the description to an empty string, in both
                // the row and the editor.
                CurrentRow["pl_fu_id"] = DBNull.Value;
                CurrentRow["fu_oms"] = "";
                slbFu_oms.Text = "";
            }
        }


        /// <summary>
        /// Same pick-or-clear pattern as the function lookup, applied to `pl_bm_id`/`bm_naam` and
        /// with no filter on the selection form.
        /// </summary>
        private async void slbBm_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormBemiddel newForm = new FormBemiddel();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<BemiddelModel>().FirstOrDefault();
                    CurrentRow["pl_bm_id"] = selectedItem.bm_id;
                    slbBm_naam.Text = selectedItem.bm_naam;
                    CurrentRow["bm_naam"] = selectedItem.bm_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                CurrentRow["pl_bm_id"] = DBNull.Value;
                CurrentRow["bm_naam"] = "";
                slbBm_naam.Text = "";
            }
        }

        /// <summary>
        /// Same pick-or-clear pattern, applied to `pl_ui_id`/`ui_naam`.
        /// </summary>
        private async void slbUi_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormUitleen newForm = new FormUitleen();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UitleenModel>().FirstOrDefault();
                    CurrentRow["pl_ui_id"] = selectedItem.ui_id;
                    slbUi_naam.Text = selectedItem.ui_naam;
                    CurrentRow["ui_naam"] = selectedItem.ui_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                CurrentRow["pl_ui_id"] = DBNull.Value;
                CurrentRow["ui_naam"] = "";
                slbUi_naam.Text = "";
            }
            // Runs after every button press on this editor, including kinds other than Plus and
            // Delete, so the tariff selection state follows the current value.
            CheckPsbUitleenTariefSelect();
        }

        /// <summary>
        /// Appends the description of each evaluation entry to the evaluation dropdown. The items
        /// are not cleared first, so each call adds the full list again.
        /// </summary>
        protected async void FillPlaatsingEval()
        {
            var rowsItems = cmbPl_evaluatie.Properties.Items;

            var evalList = await AppClass.Instance.AppLists.GetPlaatsingEvalList();

            var evalStringList = evalList
                .Select(m => m.pv_oms) // take the description
                .ToList(); // create list

            rowsItems.AddRange(evalStringList);
        }

        // Werktijden
        //
        protected async Task FillWerktijd()
        {
            var werktijdList = await AppClass.Instance.AppLists.GetWerktijdList();

            foreach (var item in werktijdList)
            {
                cmbPl_werktijden.Properties.Items.Add(item.wt_oms);
            }
        }

        /// <summary>
        /// Adds the plaatsingen for <paramref name="idList"/> to the  plaatsing list and grid
        /// </summary>
        /// <param name="idList"></param>
        public async Task AddPlaatsingenForEdit(List<int> idList)
        {
            // The mode changes only from Unknown. Once it is Insert, this method shows the "cannot
            // combine" message and adds nothing.
            if (MutMode == FormUzkPlaatsingMultiEdit_MutMode.Unknown) MutMode = FormUzkPlaatsingMultiEdit_MutMode.Edit;

            if (IsEditMode)
            {
                List<PlaatsingModel> plaatsingList = null;

                // With an empty `idList`, no rows are fetched and `plaatsingList` stays null. The
                // checks, grid refresh and planning fill further down still run.
                if (idList.Count > 0)
                {
                    // for edit, if the plaatsing rows are cleared then we need to match the uzk table without using the id variant
                    // because we need the id that exists in plaatsing (pl_id) which could be off on its own id field (uk_id)
                    //
                    plaatsingList = await repo.GetList(idList);

                    // When the table was empty at the start, every fetched placement is added
                    // without a lookup. Otherwise a placement is skipped when a row with the same
                    // `pl_id` already exists.
                    bool wasLeeg = plaatsing.Rows.Count == 0;

                    foreach (var item in plaatsingList)
                    {
                        bool doAdd = false;
                        if(wasLeeg) 
                            doAdd = true; 
                        else
                        {
                            // Builds a `DataTable.Select` filter such as "pl_id = 57" and adds the
                            // placement only when no row matches.
                            var foundRows = plaatsing.Select("pl_id = " + item.pl_id.ToString());
                            doAdd = foundRows.GetLength(0) == 0;
                        }

                        if (doAdd)
                        {
                            DataRow newRow = plaatsing.NewRow();

                            newRow["pl_id"] = item.pl_id;
                            
                            newRow["pl_uk_id"] = item.pl_uk_id;
                            newRow["uzknaam"] = item.uzknaam;

                            newRow["pl_kl_id"] = item.pl_kl_id;
                            newRow["kl_naam"] = item.kl_naam;

                            newRow["pl_start"] = item.pl_start;

                            // Nullable values are written only when they have a value; otherwise
                            // the column keeps the new row's default. `pl_eind`, the related ids
                            // and the dates below follow this pattern.
                            if(item.pl_eind.HasValue)
                                newRow["pl_eind"] = item.pl_eind;

                            newRow["pl_locatie"] = item.pl_locatie;

                            newRow["pl_fu_id"] = item.pl_fu_id;
                            newRow["fu_oms"] = item.fu_oms;

                            newRow["pl_contactpersoon"] = item.pl_contactpersoon;

                            newRow["pl_eigtrans"] = item.pl_eigtrans;
                            newRow["pl_eigaccom"] = item.pl_eigaccom;
                            newRow["pl_eigpbm"] = item.pl_eigpbm;
                            newRow["pl_eigenbijdrage"] = item.pl_eigenbijdrage;

                            newRow["pl_werk"] = item.pl_werk;
                            newRow["pl_afstandwoonwerk"] = item.pl_afstandwoonwerk;
                            newRow["pl_kmverg"] = item.pl_kmverg;
                            newRow["pl_reisurenverg"] = item.pl_reisurenverg;

                            newRow["pl_evaluatie"] = item.pl_evaluatie;
                            newRow["pl_opmerk"] = item.pl_opmerk;

                            newRow["pl_werktijden"] = item.pl_werktijden;

                            newRow["pl_ordernr"] = item.pl_ordernr;

                            newRow["pl_uurloon"] = item.pl_uurloon;
                            newRow["pl_uurlooncao"] = item.pl_uurlooncao;
                            newRow["pl_toeslagloon"] = item.pl_toeslagloon;
                            newRow["pl_nettoverg"] = item.pl_nettoverg;
                            newRow["pl_kostprijs"] = item.pl_kostprijs;
                            newRow["pl_fee"] = item.pl_fee;
                            newRow["pl_tarief"] = item.pl_tarief;
                            newRow["pl_zzp"] = item.pl_zzp;
                            newRow["pl_docs_alg"] = item.pl_docs_alg;

                            // For each optional relation (bm, ui, bv, bt, ca, av), the id and its
                            // description are copied together, so a missing id also leaves its
                            // description unset.
                            if (item.pl_bm_id.HasValue)
                            {
                                newRow["pl_bm_id"] = item.pl_bm_id;
                                newRow["bm_naam"] = item.bm_naam;
                            }

                            if (item.pl_ui_id.HasValue)
                            {
                                newRow["pl_ui_id"] = item.pl_ui_id;
                                newRow["ui_naam"] = item.ui_naam;
                            }

                            if (item.pl_bv_id.HasValue)
                            {
                                newRow["pl_bv_id"] = item.pl_bv_id;
                                newRow["bv_oms"] = item.bv_oms;
                            }

                            if (item.pl_bt_id.HasValue)
                            {
                                newRow["pl_bt_id"] = item.pl_bt_id;
                                newRow["bt_oms"] = item.bt_oms;
                            }

                            if (item.pl_ca_id.HasValue)
                            {
                                newRow["pl_ca_id"] = item.pl_ca_id;
                                newRow["ca_oms"] = item.ca_oms;
                            }

                            newRow["pl_opdrachttek"] = item.pl_opdrachttek;
                            newRow["pl_uitzendbevesttek"] = item.pl_uitzendbevesttek;
                            newRow["pl_aanvangscontrole"] = item.pl_aanvangscontrole;

                            if (item.pl_opdrachttekDat.HasValue)
                                newRow["pl_opdrachttekdat"] = item.pl_opdrachttekDat;

                            if (item.pl_uitzendbevesttekDat.HasValue)
                                newRow["pl_uitzendbevesttekdat"] = item.pl_uitzendbevesttekDat;

                            if (item.pl_aanvangscontroleDat.HasValue)
                                newRow["pl_aanvangscontroledat"] = item.pl_aanvangscontroleDat;

                            if (item.pl_basisOvkDat.HasValue)
                                newRow["pl_basisovkdat"] = item.pl_basisOvkDat;

                            if (item.pl_ft_id.HasValue)
                                newRow["pl_ft_id"] = item.pl_ft_id;

                            // `ft_oms` is copied even when `pl_ft_id` has no value.
                            newRow["ft_oms"] = item.ft_oms;

                            newRow["pl_functiegroep_a"] = item.pl_functiegroep_a;
                            newRow["pl_functiegroep_b"] = item.pl_functiegroep_b;
                            newRow["pl_functiegroep_c"] = item.pl_functiegroep_c;
                            newRow["pl_functiegroep"] = item.pl_functiegroep;

                            newRow["pl_periodiek"] = item.pl_periodiek;

                            if (item.pl_av_id.HasValue)
                            {
                                newRow["pl_av_id"] = item.pl_av_id;
                                newRow["av_oms"] = item.av_oms;
                            }

                            newRow["pl_caoinlener"] = item.pl_caoinlener;
                            newRow["pl_caouren"] = item.pl_caouren;


                            if (item.leeftijd.HasValue)
                                newRow["leeftijd"] = item.leeftijd;

                            plaatsing.Rows.Add(newRow);
                        }
                    }
                    FillOrColorFields();

                    if (IsInsertMode)
                    {
                        if (plaatsing.Rows.Count > 1)
                        {
                            ctrlPlaatsingPercOverwerk.UurLoonDisabled = true;
                            ctrlPlaatsingPercToeslag.UurLoonDisabled = true;

                            decimal tarief = CurrentRow["pl_tarief"].ConvertToDecimal();
                            ctrlPlaatsingPercOverwerk.Tarief = tarief;
                            ctrlPlaatsingPercToeslag.Tarief = tarief;

                            tabLoonComp.PageEnabled = false;
                        }
                    }
                    else if (IsEditMode)
                    {
                        // With exactly one placement, its tariff and hourly wage are passed to
                        // both percentage controls, and its percentage and wage component data are
                        // loaded by `pl_id`.
                        if (plaatsing.Rows.Count == 1)
                        {
                            decimal tarief = CurrentRow["pl_tarief"].ConvertToDecimal();
                            ctrlPlaatsingPercOverwerk.Tarief = tarief;
                            ctrlPlaatsingPercToeslag.Tarief = tarief;

                            decimal uurloon = CurrentRow["pl_uurloon"].ConvertToDecimal();
                            ctrlPlaatsingPercOverwerk.Uurloon = uurloon;
                            ctrlPlaatsingPercToeslag.Uurloon = uurloon;

                            await FillPlaatsingPerc((int)plaatsing.Rows[0]["pl_id"]);
                            await FillPlaatsingLoonComp((int)plaatsing.Rows[0]["pl_id"]);
                        }

                        else if (plaatsing.Rows.Count > 1)
                        {
                            tabPerc.PageEnabled = false;
                            tabLoonComp.PageEnabled = false;
                        }
                    }

                }


                // These state checks run after every call in edit mode, also when no ids were
                // passed. They read the row count that results from the adding above.
                ChecklnkKlantEdit();
                CheckchbUurloonPerRegel();
                CheckDocsButton();
                CheckPsbUitleenTariefSelect();

                grdPlaatsing.RefreshDataSource();

                // The planning control is switched to edit mode and set to the current week before
                // the placements are added to it.
                ctrlDagPlanning.InsertMode = false;
                ctrlDagPlanning.SetWeekByDate(DateTime.Now);
                if (plaatsingList != null)
                {
                    foreach (var plaats in plaatsingList)
                    {
                        // Passes each fetched placement's planning data to the day planning
                        // control: the time and hour flags, the base per weekday, the times and
                        // hours per weekday, and the start and end. `pl_start` goes through
                        // `SafeDateTime`.
                        ctrlDagPlanning.AddPlaatsing(plaats.pl_id, plaats.pl_uk_id, plaats.uzknaam, plaats.pl_dpmettijden, plaats.pl_dpmeturen,
                            plaats.pl_dpbasisma, plaats.pl_dpbasisdi, plaats.pl_dpbasiswo, plaats.pl_dpbasisdo, plaats.pl_dpbasisvr, plaats.pl_dpbasisza, plaats.pl_dpbasiszo,
                            plaats.pl_dpbasisma_tijden, plaats.pl_dpbasisdi_tijden, plaats.pl_dpbasiswo_tijden, plaats.pl_dpbasisdo_tijden, plaats.pl_dpbasisvr_tijden, plaats.pl_dpbasisza_tijden, plaats.pl_dpbasiszo_tijden,
                            plaats.pl_dpbasisma_uren, plaats.pl_dpbasisdi_uren, plaats.pl_dpbasiswo_uren, plaats.pl_dpbasisdo_uren, plaats.pl_dpbasisvr_uren, plaats.pl_dpbasisza_uren, plaats.pl_dpbasiszo_uren,
                            plaats.pl_start.SafeDateTime(), plaats.pl_eind);
                    }
                }
                // The planning is filled once, after all placements have been added.
                await ctrlDagPlanning.Fill(true, true);
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_BestaandePlaatsingNietCombiMetNieuw);
            }
        }

        /// <summary>
        /// Shows the general document link only when the archive is on, document permission is
        /// enabled, the form is in edit mode and exactly one placement is loaded; in every other
        /// case the link is hidden.
        /// </summary>
        private void CheckDocsButton()
        {
            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Uzk.PermDoc.Enabled && IsEditMode && plaatsing.Rows.Count == 1)
            {
                psbDocLink_Alg.Visible = true;
                // Reads the ids and the document count from row 0, the only row at this point.
                // These are direct casts, so the columns must hold non-null integers.
                int pl_id = (int)plaatsing.Rows[0]["pl_id"];
                int pl_uk_id = (int)plaatsing.Rows[0]["pl_uk_id"];
                int doc_count = (int)plaatsing.Rows[0]["pl_docs_alg"];
                psbDocLink_Alg.Setup(-1, "", "PLAATSING_ALG", pl_id, AppClass.Instance.RegelArchiefPerms_Uzk, null, doc_count);
                psbDocLink_Alg.LazyRootByUzkId = pl_uk_id;
            }
            else
                psbDocLink_Alg.Visible = false;

        }

        /// <summary>
        /// Only makes the per-row hourly wage checkbox visible when there is more than one row; it
        /// never hides it again.
        /// </summary>
        private void CheckchbUurloonPerRegel()
        {
            if (plaatsing.Rows.Count > 1)
                chbUurloonPerRegel.Visible = true;
        }

        /// <summary>
        /// Loads the percentage rows of one placement and splits them by `pp_ut_id`: value 2 goes
        /// to the overtime control and value 3 to the allowance control. Rows with any other value
        /// appear in neither.
        /// </summary>
        private async Task FillPlaatsingPerc(int pl_id)
        {
            var list = await repo.GetPlaatsingPercList(pl_id);

            ctrlPlaatsingPercOverwerk.FillTable(list
                .Where(m => m.pp_ut_id == 2).ToList());

            ctrlPlaatsingPercToeslag.FillTable(list
                .Where(m => m.pp_ut_id == 3).ToList());
        }

        /// <summary>
        /// Adds the uzk for <paramref name="list"/> to the plaatsing list and grid
        /// </summary>
        /// <param name="list"></param>
        public async Task AddUzkForInsert(List<int> list)
        {
            // The mode changes only from Unknown. In Edit mode, this method shows the "cannot
            // combine" message, but the checks at the end still run.
            if (MutMode == FormUzkPlaatsingMultiEdit_MutMode.Unknown) MutMode = FormUzkPlaatsingMultiEdit_MutMode.Insert;

            if (IsInsertMode)
            {
                var uzkList = await AppRoot.Get<IUzkRepo>().GetList(list);

                if (uzkList.Count > 0)
                {
                    // When the table was empty at the start, every candidate is added. Otherwise a
                    // candidate is skipped when a row with the same `pl_uk_id` already exists, so
                    // each person appears at most once across calls.
                    bool wasLeeg = plaatsing.Rows.Count == 0;
                    foreach (var uzk in uzkList)
                    {
                        bool doAdd = false;
                        if (wasLeeg)
                            doAdd = true;
                        else
                        {
                            var foundRows = plaatsing.Select("pl_uk_id = " + uzk.uk_id.ToString());
                            doAdd = foundRows.GetLength(0) == 0;
                        }

                        if (doAdd)
                        {
                            // because we are clearing the plaatsing list and repopulating it we need to create a pl_id
                            // we are going to do this by using a base of 1.000.000 which presumably will not match any regular pl_id
                            int pl_id = uzk.uk_id + 1000000;

                            DataRow newRow = plaatsing.NewRow();
                            newRow["pl_id"] = pl_id;
                            newRow["pl_uk_id"] = uzk.uk_id;
                            newRow["uzknaam"] = uzk.naaminit;

                            // Wage and cost fields start from the candidate's own values. Optional
                            // relations are copied only when their id has a value.
                            newRow["pl_uurloon"] = uzk.uk_uurloon;
                            newRow["pl_toeslagloon"] = uzk.uk_toeslagloon;
                            newRow["pl_nettoverg"] = uzk.uk_nettoverg;
                            newRow["pl_kostprijs"] = uzk.uk_kostprijs;
                            newRow["pl_zzp"] = uzk.uk_zzp;

                            if (uzk.uk_bm_id.HasValue)
                            {
                                newRow["pl_bm_id"] = uzk.uk_bm_id;
                                newRow["bm_naam"] = uzk.bm_naam;
                            }
                            if (uzk.uk_ui_id.HasValue)
                            {
                                newRow["pl_ui_id"] = uzk.uk_ui_id;
                                newRow["ui_naam"] = uzk.ui_naam;
                            }
                            if (uzk.uk_bv_id.HasValue)
                            {
                                newRow["pl_bv_id"] = uzk.uk_bv_id;
                                newRow["bv_oms"] = uzk.bv_oms;
                            }
                            if (uzk.uk_ft_id.HasValue)
                            {
                                newRow["pl_ft_id"] = uzk.uk_ft_id;
                                newRow["ft_oms"] = uzk.ft_oms;
                            }

                            // search functies if setting is on //
                            //
                            if (AppClass.Instance.AppSet.se_plaatsenmetuzkfunctie)
                            {
                                var uzkfunctieList = await AppRoot.Get<IUzkRepo>().GetUzkFunctieList(uzk.uk_id);

                                var eersteFunctie = uzkfunctieList.OrderBy(m => m.fu_oms).FirstOrDefault();

                                if (eersteFunctie != null)
                                {
                                    newRow["pl_fu_id"] = eersteFunctie.uf_fu_id;
                                    newRow["fu_oms"] = eersteFunctie.fu_oms;
                                }
                            }


                            newRow["pl_functiegroep_a"] = uzk.uk_functiegroep_a;
                            newRow["pl_functiegroep_b"] = uzk.uk_functiegroep_b;
                            newRow["pl_functiegroep_c"] = uzk.uk_functiegroep_c;
                            newRow["pl_functiegroep"] = uzk.uk_functiegroep;
                            newRow["pl_periodiek"] = uzk.uk_periodiek;
                            // Age is copied without a `HasValue` check, unlike the edit path.
                            newRow["leeftijd"] = uzk.leeftijd;

                            plaatsing.Rows.Add(newRow);

                            //
                            // Dagplanning Insert pending
                            //
                            ctrlDagPlanning.InsertMode = true;
                            ctrlDagPlanning.SetWeekByDate(DateTime.Now);
                            await ctrlDagPlanning.AddPendingPlaatsingForInsert(pl_id, uzk.uk_id, uzk.naaminit);

                        }
                    }
                    FillOrColorFields();

                    // The grid refresh and the planning fill run only when the repository returned
                    // at least one candidate.
                    grdPlaatsing.RefreshDataSource();

                    //
                    // Dagplanning update
                    //
                    await ctrlDagPlanning.Fill(true, true);

                }
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_NieuwePlaatsingenNietCombiMetWijz);
            }

            // These checks run in both branches, so the controls reflect the current rows even
            // when the add was refused. Only this path also runs the request link check.
            ChecklnkKlantEdit();
            ChecklnkAanvraagEdit();
            CheckchbUurloonPerRegel();
            CheckDocsButton();
            CheckPsbUitleenTariefSelect();
        }

    }
}
