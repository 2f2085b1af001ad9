/*
 * Holds the behaviour of the worker search screen: presets a caller sets before showing it, the
 * translation of every search editor into one UzkRepoGetListCriteria, the results grid and the
 * actions on selected rows. BeforeShow sets up the branch filter, refresh subscriptions and the
 * column layout in rep, adjusts buttons to select mode, rights and licences, then runs the first
 * search. Each search runs GetCrit and then GetData, which keeps the criteria in latestCriteria
 * for the Excel export and merges new rows into mainList, the list the grid stays bound to. Rows
 * are dynamic objects, so fields such as uk_id are read by name at run time.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// The search, list, select and action part of FormUzk; the fields and the constructor are in
    /// FormUzk.cs.
    /// </summary>
    public partial class FormUzk
    {
        // ==============================================================
        //  Voorinstellingen van de aanroepende form
        // ==============================================================

        /// <summary>
        /// The date the planning columns are shown for (the base date of the search).
        /// </summary>
        public DateTime ToonPlanningVan
        {
            // Only sets the editor; GetCrit reads it as BasisDatum at the next search.
            set { sleBasisDatum.DateTime = value; }
        }

        /// <summary>
        /// Only workers that have no placement on this date.
        /// </summary>
        public DateTime BeschikbaarPer
        {
            // GetCrit reads this editor as OngeplandOp; nothing is searched until GetData runs.
            set { sleBeschikbaar.DateTime = value; }
        }

        /// <summary>
        /// Checks the "active" group box; in YesNo this alone, with its partner unchecked, limits
        /// the search to active workers.
        /// </summary>
        public bool GroepActieven
        {
            set { chbGroepActive.Checked = value; }
        }

        /// <summary>
        /// Checks the "not in car" group box; with "in car" unchecked, YesNo turns it into InAuto
        /// false.
        /// </summary>
        public bool GroepNietInAuto
        {
            set { chbGroepNietInAuto.Checked = value; }
        }

        /// <summary>
        /// Fills the criteria from a request: start date as availability, functions, languages,
        /// gender (1 man, 2 woman, anything else no filter), certificates, features, levels and
        /// education.
        /// </summary>
        public void MatchAanvraag(DateTime datAanvang, DisplayAndValueString funcInfo, TaalInfo taalInfo, int geslacht,
            DisplayAndValueString certiInfo, DisplayAndValueString kenmerkInfo, DisplayAndValueString niveauInfo, DisplayAndValueString opleidInfo)
        {
            sleBeschikbaar.DateTime = datAanvang;
            SetIdList(slbFuncties, functieIdList, funcInfo);
            SetIdList(slbCert, certiIdList, certiInfo);
            SetIdList(slbKenmerk, kenmerkIdList, kenmerkInfo);
            SetIdList(slbNiveaus, niveauIdList, niveauInfo);
            SetIdList(slbOpleidingen, opleidIdList, opleidInfo);
            // taalInfo is the object the language picker edits, so it is cleared and refilled, not
            // replaced; a null argument leaves it empty.
            this.taalInfo.Items.Clear();
            if (taalInfo != null)
                this.taalInfo.Items.AddRange(taalInfo.Items);
            slbTalen.Text = this.taalInfo.DisplayString;
            // Index 0 is the empty no-filter item, so 1 and 2 map straight to the man and woman
            // items. For example geslacht 2 selects index 2, and GetCrit then sets GeslachtMan to
            // false; geslacht 3 selects index 0 and no gender filter.
            cmbGeslacht.SelectedIndex = (geslacht == 1 || geslacht == 2) ? geslacht : 0;
        }

        /// <summary>
        /// Loads the request and its functions and matches on them as above.
        /// </summary>
        public async Task MatchAanvraag(int av_id)
        {
            IAanvraagRepo aanvraagRepo = AppRoot.Get<IAanvraagRepo>();
            AanvraagModel model = await aanvraagRepo.GetItem(av_id);
            // An unknown request leaves every criterion as it was.
            if (model == null)
                return;
            List<AanvraagFunctieModel> functieList = await aanvraagRepo.GetAanvraagFunctieList(av_id);

            DisplayAndValueString funcInfo = new DisplayAndValueString();
            // Display text and ids are both built from the same function list, so they stay in the
            // same order.
            funcInfo.DisplayString = functieList.Select(m => m.fu_oms).ToInList();
            funcInfo.ValueString = functieList.Select(m => m.af_fu_id).ToInList();
            TaalInfo aanvraagTaal = new TaalInfo();
            if (model.TaalInfoList != null)
                aanvraagTaal.Items.AddRange(model.TaalInfoList);

            // Missing values get defaults: today for the start date and 3 for gender, which maps
            // to no gender filter. Each null list is treated as an empty one.
            MatchAanvraag(model.av_dataanvang ?? DateTime.Now.Date, funcInfo, aanvraagTaal, model.av_gs_id ?? 3,
                new DisplayAndValueString((model.CertiList ?? new List<CertiModel>()).Select(m => m.cr_oms).ToInList(), (model.CertiList ?? new List<CertiModel>()).Select(m => m.cr_id).ToInList()),
                new DisplayAndValueString((model.KenmerkList ?? new List<KenmerkModel>()).Select(m => m.km_oms).ToInList(), (model.KenmerkList ?? new List<KenmerkModel>()).Select(m => m.km_id).ToInList()),
                new DisplayAndValueString((model.UzkNiveauList ?? new List<UzkNiveauModel>()).Select(m => m.un_code).ToInList(), (model.UzkNiveauList ?? new List<UzkNiveauModel>()).Select(m => m.un_id).ToInList()),
                new DisplayAndValueString((model.OpleidList ?? new List<OpleidModel>()).Select(m => m.op_naam).ToInList(), (model.OpleidList ?? new List<OpleidModel>()).Select(m => m.op_id).ToInList()));
        }

        /// <summary>
        /// Searches by name and birth date, as the import uses to find an existing worker.
        /// </summary>
        public void MatchNaamEnGeboorte(string naam, DateTime? geboorte)
        {
            // Only name and birth date are set; every other criterion keeps its value, and a
            // missing birth date leaves that editor as it was.
            sleNaam.Text = naam ?? "";
            if (geboorte.HasValue)
                sleUk_geboorte.DateTime = geboorte.Value;
        }

        /// <summary>
        /// The old ids and text are always cleared first, so a null info or a blank value string
        /// turns the criterion off. Otherwise the ids come from info.IdList and the text from
        /// info.DisplayString.
        /// </summary>
        void SetIdList(OurButtonEdit edit, List<int> idList, DisplayAndValueString info)
        {
            idList.Clear();
            edit.Text = "";
            if (info != null && !info.ValueString.IsNullOrWhiteSpace())
            {
                idList.AddRange(info.IdList);
                edit.Text = info.DisplayString;
            }
        }

        // ==============================================================
        //  Openen
        // ==============================================================

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The branch filter offers only branches where the user may read and write workers.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

            grdMain.RegisterForRefreshMessage("UZK");
            // Besides the grid's own UZK refresh, action changes arrive under the ACTIE token and
            // update one column in place through HandleRefreshMessage, without a new search.
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

            // rep holds the chosen search layout. Its fields drive both the grid columns and the
            // fields asked from the repository, so it must exist before CreateColumns and GetCrit
            // run.
            rep = new Rep((int)AppBaseRep.Uzk, RepTypeEnum.Zoeken, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            CreateColumns();

            // In select mode the form only picks workers, so bulk, export and layout controls are
            // hidden. Otherwise the select button is hidden and several rows can be selected for
            // the bulk actions.
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Uzk);
                psbDelete.Visible = false;
                psbExport.Visible = false;
                psbEditMulti.Visible = false;
                psbDocs.Visible = false;
                psbEmail.Visible = false;
                psbSms.Visible = false;
                psbPlaatsen.Visible = false;
                psbUzkMultiFiles.Visible = false;
                psbConnect.Visible = false;
                ctrlRepController.Visible = false;
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Medewerkers);
                psbSelect.Visible = false;
                grvMain.OptionsSelection.MultiSelect = true;
            }

            // These rights checks run after the mode setup and can only hide more. A view-only
            // right renames Edit to a consult button and hides multi-edit and placement.
            if (!UserPermItem.Delete)
                psbDelete.Visible = false;
            if (!UserPermItem.Insert)
                psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
                psbEditMulti.Visible = false;
            }
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
                psbEditMulti.Visible = false;
                psbPlaatsen.Visible = false;
            }

            // Menu items that open other screens follow the insert rights of those screens, not of
            // this one.
            UserPerm up = new UserPerm();
            mniUzkOpmerkInsert.Enabled = up.GetItem("FORMUZKOPMERK").Insert;
            mniActieInsert.Enabled = up.GetItem("FORMALGACTIE").Insert;
            mniPlaatsenKlant.Enabled = up.GetItem("FORMUZKPLAATSING").Insert;
            mniPlaatsenAccom.Enabled = up.GetItem("FORMUZKACCOM").Insert;
            mniPlaatsenAbsent.Enabled = up.GetItem("FORMUZKABSENT").Insert;
            psbUzkMultiFiles.Enabled = DocHelpers.UzkMultiFilesAllowed(up);
            // SMS needs both the licence and the SMS right.
            if (AppClass.Instance.LicSms)
                psbSms.Enabled = up.GetItem("FORMSMS").Enabled;
            else
                psbSms.Enabled = false;
            if (!AppClass.Instance.ExcelEnabled)
                ctrlRepExcel.Enabled = false;
            if (!AppClass.Instance.ExportEnabled)
                psbExport.Enabled = false;
            if (!AppClass.Instance.RegelConnectEnabledForUser)
                psbConnect.Visible = false;

            // Sets the tab markers for any preset criteria before the first search.
            DoCheckSelectTabs(null, null);
            await GetData();
        }

        // ==============================================================
        //  Zoeken
        // ==============================================================

        /// <summary>
        /// Builds the criteria from the editors. Each pair of group boxes (in/not in, active/not
        /// active, ...) gives true, false, or no filter when both or neither are checked.
        /// </summary>
        UzkRepoGetListCriteria GetCrit()
        {
            UzkRepoGetListCriteria crit = new UzkRepoGetListCriteria();
            crit.Fields = rep.AllFieldNames;
            // The pickers that open this form read uk_id and naam_avt from the chosen row.
            crit.Fields.Add("uk_id");
            crit.Fields.Add("naam_avt");
            crit.LangCode = LangCode.Current;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.SelectAll = chbSelectAll.Checked;
            // Without a base date, today is used.
            crit.BasisDatum = sleBasisDatum.EditValue != null ? sleBasisDatum.DateTime.Date : DateTime.Now.Date;

            crit.Naam = sleNaam.Text.Trim();
            crit.RoepNaam = sleRoepnaam.Text.Trim();
            crit.PersoneelsNummer = slePersnr.Text.Trim();
            crit.KlantNaam = sleKlantnaam.Text.Trim();
            crit.Telefoon = sleTelefoon.Text.Trim();
            crit.Email = sleEmail.Text.Trim();
            crit.Woonplaats = sleWoonplaats.Text.Trim();
            crit.Land = sleLand.Text.Trim();
            crit.BankRekeningNummer = sleReknr.Text.Trim();
            crit.Postcode = slePostcode.Text.Trim();
            crit.PostcodeRange = cmbPostCodeStraal.Text.ConvertToInt32();
            crit.LeeftijdMin = sleLeeftijdMin.Text.ConvertToInt32();
            crit.LeeftijdMax = sleLeeftijdMax.Text.ConvertToInt32();

            // The id lists are handed over as the same instances the pickers fill.
            crit.KenmerkIds = kenmerkIdList;
            crit.FunctieIds = functieIdList;
            crit.FunctieGecombineerd = chbFunctiesComb.Checked;
            crit.OpleidIds = opleidIdList;
            crit.OpleidGecombineerd = chbOpleidingenComb.Checked;
            crit.CertiIds = certiIdList;
            crit.CertiGecombineerd = chbCertComb.Checked;
            crit.UitleenIds = uitleenIdList;
            crit.NiveauIds = niveauIdList;
            crit.RelatieBeheerderIds = relatiebeheerderIdList;
            crit.NatioIds = natioIdList;
            crit.BeschikbaarIds = beschikbaarIdList;
            crit.InschrijfRedenIds = inschrijfredenIdList;
            crit.DossierLocatieIds = dossierlocatieIdList;
            crit.TaalInfo = taalInfo;
            // With merge checked, the ids of the rows now in the grid are sent along with the
            // search; rows with a uk_id of zero or less are left out.
            if (chbMergeResult.Checked)
                crit.MergeIds = mainList.Where(m => m != null && (int)((dynamic)m).uk_id > 0).Select(m => (int)((dynamic)m).uk_id).ToList();

            // DateOf turns an empty editor into null, so an unset date adds no filter.
            crit.GeboorteDatum = DateOf(sleUk_geboorte);
            crit.OngeplandOp = DateOf(sleBeschikbaar);
            crit.IngeschrevenNa = DateOf(sleUk_inschrijfdat);
            crit.IngeschrevenVoor = DateOf(sleUk_inschrijfdat2);
            // Index 0 of the before/after combos is "before", 1 is "after".
            if (cmbLaatstContact.SelectedIndex == 1)
                crit.LaatsteContactNa = DateOf(sleUk_laatstcontact);
            else
                crit.LaatsteContactVoor = DateOf(sleUk_laatstcontact);
            if (cmbLaatstePlaatsing.SelectedIndex == 1)
                crit.LaatstePlaatsingNa = DateOf(sleLaatstePlaatsing);
            else
                crit.LaatstePlaatsingVoor = DateOf(sleLaatstePlaatsing);

            // An unchecked licence box means no filter, not "without this licence".
            crit.Rijbewijs_A = TrueOrNull(chbUk_rbw_a);
            crit.Rijbewijs_B = TrueOrNull(chbUk_rbw_b);
            crit.Rijbewijs_C = TrueOrNull(chbUk_rbw_c);
            crit.Rijbewijs_D = TrueOrNull(chbUk_rbw_d);
            crit.Rijbewijs_BE = TrueOrNull(chbUk_rbw_be);
            crit.Rijbewijs_CE = TrueOrNull(chbUk_rbw_ce);
            crit.Rijbewijs_DE = TrueOrNull(chbUk_rbw_de);
            crit.Rijbewijs_T = TrueOrNull(chbUk_rbw_t);
            // The empty first item of these combos means no filter.
            if (cmbUk_eigenvervoer.SelectedIndex > 0)
                crit.EigenVervoer = cmbUk_eigenvervoer.SelectedIndex == 1;
            if (cmbGeslacht.SelectedIndex > 0)
                crit.GeslachtMan = cmbGeslacht.SelectedIndex == 1;

            // Each pair of opposite group boxes becomes true, false or null through YesNo.
            crit.IsActief = YesNo(chbGroepActive, chbGroepNotActive);
            crit.InAuto = YesNo(chbGroepInAuto, chbGroepNietInAuto);
            crit.InAccom = YesNo(chbGroepInAccom, chbGroepNietInAccom);
            crit.IdChecked = YesNo(chbGroepIdChecked, chbGroepNietIdChecked);
            crit.InschrijvingChecked = YesNo(chbGroepInsChecked, chbGroepNietInsChecked);
            crit.Inschrijver = TrueOrNull(chbGroepInschrijvers);
            crit.KalenderRegistratie = TrueOrNull(chbGroepBesPerDag);
            crit.Ingeleend = TrueOrNull(chbGroepInleners);
            crit.Absent = TrueOrNull(chbGroepAbsent);
            crit.Slapend = TrueOrNull(chbGroepSlapend);
            crit.Geblokkeerd = TrueOrNull(chbGroepBlok);
            // A checked box comes with the period set in chbGroepBeschikbaar_CheckedChanged, which
            // unchecks it when no period is chosen.
            if (chbGroepBeschikbaar.Checked)
            {
                crit.Beschikbaar = true;
                crit.BeschikbaarDatum1 = groepBeschikbaarDatum1;
                crit.BeschikbaarDatum2 = groepBeschikbaarDatum2;
            }

            // These flags leave the named groups out, while the matching group boxes above select
            // only them.
            crit.NegeerIngeleenden = chbExcludeInleners.Checked;
            crit.NegeerAbsenten = chbExcludeAbsent.Checked;
            crit.NegeerSlapenden = chbExcludeSlapend.Checked;
            crit.NegeerGeblokkeerden = chbExcludeBlok.Checked;
            return crit;
        }

        static DateTime? DateOf(OurDateEdit edit)
        {
            // Both value and text are checked, so a cleared editor counts as empty; the time part
            // is dropped.
            return edit.EditValue == null || edit.Text == "" ? (DateTime?)null : edit.DateTime.Date;
        }

        static bool? TrueOrNull(CheckEdit chb)
        {
            return chb.Checked ? true : (bool?)null;
        }

        /// <summary>
        /// For example "yes" checked and "no" unchecked gives true, the reverse gives false, and
        /// both or neither give null, meaning no filter.
        /// </summary>
        static bool? YesNo(CheckEdit chbYes, CheckEdit chbNo)
        {
            if (chbYes.Checked == chbNo.Checked)
                return null;
            return chbYes.Checked;
        }

        /// <summary>
        /// The grid stays bound to mainList; new rows are merged into it, as in FormPlanlijst.
        /// </summary>
        private async Task GetData()
        {
            // The criteria are kept before fetching, so the Excel export repeats this search even
            // after the editors change.
            UzkRepoGetListCriteria crit = GetCrit();
            latestCriteria = crit;
            using (new HourGlass())
            {
                List<object> newList = await repo.GetList(crit, rep.SortOrder);
                // The rows are converted in place before they reach the grid; the dynamic uk_id
                // reads and the dictionary lookups in RowValue work on the converted rows.
                AppFunctions.ConvertJobjectListToExpandoList(newList);
                // The first search creates mainList from the layout and binds it; later searches
                // merge into the same list, so the grid binding stays.
                if (grdMain.DataSource == null)
                {
                    mainList = rep.GetDynamicDummyList("uk_id", true);
                    grdMain.DataSource = mainList;
                }
                grdMain.RefreshFromNewList<object>(grvMain, mainList, newList);
            }
        }

        void CreateColumns()
        {
            // Columns named in CustomSortColumnNames get custom sorting, which
            // grvMain_CustomColumnSort handles.
            if (grdMain.CustomSortColumnNames == null)
                grdMain.CustomSortColumnNames = PlanningHelper.CustomSortColumnNames;
            int i = 0;
            foreach (RepFieldModel model in rep.RepFieldList)
            {
                GridColumn col = rep.RepGridColumn(model);
                // Columns follow the layout's field order, and each keeps its field model in Tag
                // for grvMain_CustomUnboundColumnData.
                col.VisibleIndex = i++;
                col.Tag = model;
                grvMain.Columns.Add(col);
                if (grdMain.CustomSortColumnNames.Contains(col.FieldName))
                    col.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            }
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            // A layout change rebuilds the columns and searches again, because the fetched fields
            // follow the layout.
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            // Enter in a search editor runs the search the same way the button does.
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        /// <summary>
        /// Marks a selection tab whose editors hold a criterion. The before/after and radius
        /// combos and the base date only qualify another editor, so they do not count.
        /// </summary>
        private void DoCheckSelectTabs(object sender, EventArgs e)
        {
            // For example, a name typed on the first tab adds the marker to its caption, and the
            // marker goes away once the tab is checked again with all its editors empty.
            tabSelect1.Text = selectTab1_Text + (TabIsFilled(tabSelect1) ? selectTab_FilledMarker : "");
            tabSelect2.Text = selectTab2_Text + (TabIsFilled(tabSelect2) ? selectTab_FilledMarker : "");
        }

        bool TabIsFilled(XtraTabPage tab)
        {
            foreach (Control c in tab.Controls)
            {
                // The combine boxes for functions, education and certificates are skipped as well,
                // because they only change how those lists match.
                if (c == cmbLaatstContact || c == cmbLaatstePlaatsing || c == cmbPostCodeStraal || c == sleBasisDatum
                    || c == chbFunctiesComb || c == chbOpleidingenComb || c == chbCertComb)
                    continue;
                // Check boxes count when checked, and other editors count when their trimmed text
                // is not empty. Controls that are neither are ignored.
                if (c is CheckEdit)
                {
                    if (((CheckEdit)c).Checked)
                        return true;
                }
                else if (c is BaseEdit && c.Text.Trim().Length > 0)
                    return true;
            }
            return false;
        }

        private void chbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Select all ignores the selection tabs.
            tabControlSelect.Enabled = !chbSelectAll.Checked;
        }

        /// <summary>
        /// Checking "available" asks for the period; without a period the box is unchecked again.
        /// </summary>
        private void chbGroepBeschikbaar_CheckedChanged(object sender, EventArgs e)
        {
            if (chbGroepBeschikbaar.Checked)
            {
                FormDateSelect newForm = new FormDateSelect();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                newForm.Text = SoltaZaStrings.Beschikbaarheid;
                // Dates chosen earlier are offered again; DateTime.MinValue means none was chosen
                // yet.
                if (groepBeschikbaarDatum1 > DateTime.MinValue) newForm.Date1 = groepBeschikbaarDatum1;
                if (groepBeschikbaarDatum2 > DateTime.MinValue) newForm.Date2 = groepBeschikbaarDatum2;
                newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    groepBeschikbaarDatum1 = newForm.Date1.Date;
                    groepBeschikbaarDatum2 = newForm.Date2.Date;
                    chbGroepBeschikbaar.Text = SoltaZaStrings.Beschikbaarheid + " " + groepBeschikbaarDatum1.ToString("dd-MM-yyyy") + " - " + groepBeschikbaarDatum2.ToString("dd-MM-yyyy");
                }
                else
                    chbGroepBeschikbaar.Checked = false;
            }
            // Runs in both branches, so the tab marker follows the box.
            DoCheckSelectTabs(sender, e);
        }

        private void psbBeschikbaarAlsBasisDatum_Click(object sender, EventArgs e)
        {
            // Copies the availability date to the base date, so the planning columns show that
            // day.
            sleBasisDatum.EditValue = sleBeschikbaar.EditValue;
        }

        // ==============================================================
        //  Multi-select velden
        // ==============================================================

        /// <summary>
        /// Opens the list screen in multi-select mode and replaces the ids and the shown text with
        /// the chosen rows; the Delete button clears them.
        /// </summary>
        async Task PickList<T>(ButtonPressedEventArgs e, FormAppBase2 newForm, OurButtonEdit edit, List<int> idList,
            Func<T, int> id, Func<T, string> oms)
        {
            // The chosen rows replace the criterion entirely, and a cancelled screen leaves the
            // old ids and text. newForm must be a fresh list screen whose rows are of type T.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // Display names are sorted alphabetically, while the ids keep the order the
                    // screen returns them in.
                    List<T> list = newForm.GetSelectedList<T>();
                    idList.Clear();
                    idList.AddRange(list.Select(id));
                    edit.Text = list.Select(oms).OrderBy(m => m).ToInList();
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                idList.Clear();
                edit.Text = "";
            }
        }

        /// <summary>
        /// Each picker passes its list screen, its editor, its id list and the fields that give the
        /// id and the shown text.
        /// </summary>
        private async void slbFuncties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<FunctieModel>(e, new FormFunctie(), slbFuncties, functieIdList, m => m.fu_id, m => m.fu_oms);
        }

        private async void slbOpleidingen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<OpleidModel>(e, new FormOpleid(), slbOpleidingen, opleidIdList, m => m.op_id, m => m.op_naam);
        }

        private async void slbCert_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<CertiModel>(e, new FormCerti(), slbCert, certiIdList, m => m.cr_id, m => m.cr_oms);
        }

        private async void slbKenmerk_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<KenmerkModel>(e, new FormKenmerk(), slbKenmerk, kenmerkIdList, m => m.km_id, m => m.km_oms);
        }

        private async void slbUitleen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<UitleenModel>(e, new FormUitleen(), slbUitleen, uitleenIdList, m => m.ui_id, m => m.ui_naam);
        }

        private async void slbNiveaus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<UzkNiveauModel>(e, new FormUzkNiveau(), slbNiveaus, niveauIdList, m => m.un_id, m => m.un_code);
        }

        private async void slbRelatieBeheerders_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<UserModel>(e, new FormUser(), slbRelatieBeheerders, relatiebeheerderIdList, m => m.us_id, m => m.us_naam);
        }

        private async void slbNatio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<NatioModel>(e, new FormNatio(), slbNatio, natioIdList, m => m.na_id, m => m.na_oms);
        }

        private async void slbBeschikbaar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<BeschikbaarModel>(e, new FormBeschikbaar(), slbBeschikbaar, beschikbaarIdList, m => m.bb_id, m => m.bb_oms);
        }

        private async void slbInschrijfreden_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<InschrijfRedenModel>(e, new FormInschrijfReden(), slbInschrijfreden, inschrijfredenIdList, m => m.ir_id, m => m.ir_oms);
        }

        private async void slbDossierlocatie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await PickList<DossierLocModel>(e, new FormDossierLoc(), slbDossierlocatie, dossierlocatieIdList, m => m.dl_id, m => m.dl_oms);
        }

        /// <summary>
        /// Languages are edited in place in taalInfo by the language screen, as in FormAanvraagEdit.
        /// </summary>
        private async void slbTalen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormTaalSelect newForm = new FormTaalSelect();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                // Only the shown text waits for a confirmed choice.
                newForm.TaalInfo = taalInfo;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                    slbTalen.Text = taalInfo.DisplayString;
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                taalInfo.Items.Clear();
                slbTalen.Text = "";
            }
        }

        // ==============================================================
        //  Grid
        // ==============================================================

        List<int> SelectedIds()
        {
            // Each selected row must have a uk_id, which is cast to int.
            return grdMain.GetSelectedObjects<dynamic>(grvMain).Select(m => (int)m.uk_id).ToList();
        }

        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            // A chosen row is accepted in select mode; otherwise it opens the same way as the Edit
            // button.
            if (IsSelectForm)
                AcceptSelection();
            else
                psbEdit_Click(sender, e);
        }

        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Rows without a positive uk_id clear the photo instead of loading one.
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null && (int)model.uk_id > 0)
                await ctrlFoto.ShowFoto((int)model.uk_id);
            else
                ctrlFoto.Clear();
        }

        static object RowValue(object row, string field)
        {
            // A row of another type, or one without the field, gives null, so the callers need no
            // checks of their own.
            IDictionary<string, object> dict = row as IDictionary<string, object>;
            return dict != null && dict.ContainsKey(field) ? dict[field] : null;
        }

        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "uzkstatus")
            {
                string status = RowValue(grvMain.GetRow(e.RowHandle), "uzkstatus") as string;
                if (status != null)
                    e.Appearance.ForeColor = status.StartsWith("Act") ? uzkActiveColor : uzkPassiveColor;
            }
        }

        /// <summary>
        /// Blocked workers show their name with the warning editor, as FormUitleen does.
        /// </summary>
        private void grvMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "uk_naam" || e.Column.FieldName == "naam_avt")
            {
                object blok = RowValue(grvMain.GetRow(e.RowHandle), "uk_blok");
                // Only a real true value marks the row; null or a missing field counts as not
                // blocked.
                if (blok is bool && (bool)blok)
                    e.RepositoryItem = repositoryItemTextEditWarning;
            }
        }

        private void grvMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The shared sorter orders the text of these columns as numbers.
            OurXtraGrid.StringAsNumericSorter(e);
        }

        void grvMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // A feature column shows its feature name in each row whose uk_kenmerken text contains
            // it, ignoring case, and stays empty elsewhere. For example a column for "forklift"
            // shows "forklift" in a row whose text is "Driver, FORKLIFT".
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                string kenm = (e.Column.Tag as RepFieldModel)?.rf_custom;
                // The value is read from mainList by source index, so that index is checked
                // against the list size first.
                if (kenm.IsNotNullOrWhiteSpace() && e.ListSourceRowIndex < mainList.Count)
                {
                    string ukkenm = RowValue(mainList[e.ListSourceRowIndex], "uk_kenmerken") as string;
                    if (ukkenm != null && ukkenm.Contains(kenm, StringComparison.OrdinalIgnoreCase))
                        e.Value = kenm;
                }
            }
        }

        void HandleRefreshMessage(OurRefreshMessage msg)
        {
            // Only action messages that carry a worker id change anything, and only while the
            // actions column is shown.
            if (msg.Token.Equals(RegelneefStrings.ACTIE) && msg.Info is ActieRefreshNotifyModel)
            {
                ActieRefreshNotifyModel arnm = (ActieRefreshNotifyModel)msg.Info;
                if (arnm.UzkId != null && grvMain.Columns.Any(m => m.FieldName == "uk_acties"))
                {
                    bool found = false;
                    // Every row with that worker gets the new count; the grid redraws once, and
                    // only when a row matched.
                    foreach (dynamic model in mainList)
                    {
                        if ((int)model.uk_id == arnm.UzkId.Value)
                        {
                            model.uk_acties = arnm.ActieCount;
                            found = true;
                        }
                    }
                    if (found)
                        grvMain.RefreshData();
                }
            }
        }

        private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The connection tooltip is worked out only when no other tooltip is set and the
            // connect feature is on for the user.
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                GridView view = grdMain.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    // The tooltip is fetched once for each row indicator the mouse enters. Staying
                    // on the same indicator reuses toolTipControllerInfo, and leaving the
                    // indicator area clears wasIndicator, so coming back fetches it again.
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_wasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_wasIndicator = true;
                        dynamic rw = grvMain.GetRow(hitInfo.RowHandle);
                        // Only rows with the connection status checked here get a tooltip; every
                        // other row gets none.
                        if (rw != null && (int)ConnectHelpers.GetConnectionStatusFromExpandoObject(rw) == 10)
                        {
                            ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip((int)rw.uk_id);
                            toolTipControllerInfo = new ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                            toolTipControllerInfo.Title = toolTipInfo.Title;
                        }
                        else
                            toolTipControllerInfo = null;
                    }
                    e.Info = toolTipControllerInfo;
                }
                else
                    toolTipController_wasIndicator = false;
            }
        }

        // ==============================================================
        //  Knoppen
        // ==============================================================

        private async void psbNew_Click(object sender, EventArgs e)
        {
            FormUzkEdit newForm = new FormUzkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 opens the worker screen for a new worker.
            newForm.MainId = -1;
            await newForm.Show();
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                dynamic model = grdMain.GetFocusedObject(grvMain);
                // Rows without a positive uk_id are not opened.
                if (model != null && (int)model.uk_id > 0)
                    await FormUzkEdit.StartForm((int)model.uk_id, CurrentScreen);
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Deletes the selected workers after two confirmations, then tells how many went.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            // Works on every selected row, and each delete is tried on its own, so a failure does
            // not stop the rest.
            List<int> idList = SelectedIds();
            if (idList.Count > 0)
            {
                string caption = string.Format(RegelneefStrings.FormUzk_VerwVan_0_Uzk, idList.Count);
                if (OF.YesNoWarningBox(caption, string.Format(RegelneefStrings.FormUzk_AantalVerw_0_Doorgaan, idList.Count), false)
                    && OF.YesNoWarningBox(caption, RegelneefStrings.FormUzk_VerwDefDoorgaan, false))
                {
                    int deleted = 0;
                    using (new HourGlass())
                    {
                        foreach (int uk_id in idList)
                            if (await repo.Delete(uk_id))
                                deleted++;
                    }
                    // The refresh goes out even after failures, so the grid shows what is left.
                    // For example with 5 selected and 3 deleted, the message reports 2 not
                    // deleted.
                    MessengerHelper.SendOurRefreshMessage("UZK");
                    if (deleted < idList.Count)
                        OF.InfoBox(caption, (idList.Count - deleted) + " " + RegelneefStrings.FormUzk_NietVerwijderd);
                    else
                        OF.InfoBox(caption, deleted + " " + RegelneefStrings.FormUzk_verwijderd);
                }
            }
        }

        private async void psbDocs_Click(object sender, EventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                UzkAlgemeenLayout layout = new UzkAlgemeenLayout();
                // The layout gets all selected ids along with the focused one.
                await layout.Start(SelectedIds(), (int)model.uk_id, CurrentScreen);
            }
        }

        private async void psbCV_Click(object sender, EventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                FormCV newForm = new FormCV();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.uk_id = (int)model.uk_id;
                await newForm.Show();
            }
        }

        private async void psbEmail_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0)
                await AppFunctions.EmailUzkList(idList);
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0)
                await AppFunctions.SMSUzkList(idList, CurrentScreen);
        }

        private async void psbUzkMultiFiles_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0)
                await AppFunctions.UzkMultiArchive(idList, CurrentScreen);
        }

        /// <summary>
        /// The worker export is set up per export profile; this opens the profile screen.
        /// </summary>
        private async void psbExport_Click(object sender, EventArgs e)
        {
            FormUzkExportProfile newForm = new FormUzkExportProfile();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            // A click on the row indicator connects all selected workers.
            if (idList.Count > 0)
                await ConnectHelpers.Connect(idList, CurrentScreen);
        }

        private async void psbEditMulti_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            // Multi-edit needs a selection and view or edit rights.
            if (idList.Count > 0 && UserPermItem.ViewOrEdit)
            {
                FormUzkEditMulti newForm = new FormUzkEditMulti();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.UzkIds = idList;
                await newForm.Show();
            }
        }

        private void psbEditMulti_ArrowButtonClick(object sender, EventArgs e)
        {
            // The menu opens at the cursor, and only when a row has focus.
            if (grdMain.HasFocusedObject(grvMain))
                mnuPsbEditMulti.Show(psbEditMulti, psbEditMulti.PointToClient(Cursor.Position));
        }

        private async void mniUzkOpmerkInsert_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0)
                await AppFunctions.UzkOpmerkInsert(idList, CurrentScreen);
        }

        private async void mniActieInsert_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0)
                await AppFunctions.UzkActieInsert(idList, CurrentScreen);
        }

        private void psbPlaatsen_Click(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain))
                mnuPlaatsen.Show(psbPlaatsen, psbPlaatsen.PointToClient(Cursor.Position));
        }

        private async void mniPlaatsenKlant_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            // Placement goes ahead only when the branch check on the workers passes; the check
            // gets the menu text as well.
            if (idList.Count > 0 && await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, mniPlaatsenKlant.Text))
            {
                // The insert screen is obtained through CreateOrActivate, and the selected workers
                // are added to it.
                FormUzkPlaatsingMultiEdit newForm = await FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, CurrentScreen);
                await newForm.AddUzkForInsert(idList);
            }
        }

        /// <summary>
        /// Several workers become passengers; for one the user chooses driver or passenger, as on
        /// the car planning board.
        /// </summary>
        private async void mniPlaatsenAuto_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0 && await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, mniPlaatsenAuto.Text))
            {
                // Several workers always go in as passengers. For one worker the choice dialog
                // decides, and a result that is neither driver nor passenger does nothing.
                FormAutorijderKeuze.Autorijder keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                if (idList.Count == 1)
                {
                    FormAutorijderKeuze formKeuze = new FormAutorijderKeuze();
                    formKeuze.Text = RegelneefStrings.FormUzk_InAutoPlaatsenAls;
                    formKeuze.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    formKeuze.IsModal = true;
                    await formKeuze.Show();
                    keuze = formKeuze.ResultValue;
                }
                if (keuze == FormAutorijderKeuze.Autorijder.Bestuurder)
                {
                    FormUzkAutoEdit newForm = new FormUzkAutoEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = -1;
                    // A driver record is opened as new for the single worker.
                    newForm.Ut_uk_id = idList[0];
                    await newForm.Show();
                }
                else if (keuze == FormAutorijderKeuze.Autorijder.Meerijder)
                {
                    FormUzkAutoMeerijderMultiEdit newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Insert, CurrentScreen);
                    await newForm.AddUzkForInsert(idList);
                    // The start date is set to today after the workers are added.
                    newForm.StartDatum = DateTime.Now.Date;
                }
            }
        }

        private async void mniPlaatsenAccom_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0 && await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, mniPlaatsenAccom.Text))
            {
                FormUzkAccomMultiEdit newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Insert, CurrentScreen);
                await newForm.AddUzkForInsert(idList);
            }
        }

        /// <summary>
        /// Loan goods are lent to one worker at a time: the focused one.
        /// </summary>
        private async void mnuPlaatsenGoed_Click(object sender, EventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                FormUzkGoedMultiEdit newForm = new FormUzkGoedMultiEdit();
                // The worker is set before the form is attached and shown.
                await newForm.SetUzk((int)model.uk_id);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Show();
            }
        }

        private async void mnuPlaatsenAbsent_Click(object sender, EventArgs e)
        {
            List<int> idList = SelectedIds();
            if (idList.Count > 0 && await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, mniPlaatsenAbsent.Text))
            {
                FormUzkAbsentMultiEdit newForm = await FormUzkAbsentMultiEdit.CreateOrActivate(FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Insert, CurrentScreen);
                await newForm.AddUzkForInsert(idList);
                // As with the car, the start date is set to today after the workers are added.
                newForm.StartDatum = DateTime.Now.Date;
            }
        }

        /// <summary>
        /// Exports the last search again with the Excel layout's fields, limited to the selected
        /// rows when the layout asks for that.
        /// </summary>
        private async void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // Without an earlier search there are no criteria to repeat.
            if (latestCriteria == null)
                return;
            Rep repExcel = new Rep((int)AppBaseRep.Uzk, RepTypeEnum.Export_Excel_Bieb, true, true);
            AppFunctions.SetRepLanguage(repExcel);
            // Stops when the user cancels the Excel layout choice.
            if (repExcel.CancelledByUser)
                return;
            int curCol = 0;
            // Headers go on row 2, and columns are numbered from 1 because curCol is raised before
            // each use.
            int headerRow = 2;
            using (new HourGlass())
            {
                UzkRepoGetListCriteria crit = latestCriteria;
                crit.Fields = repExcel.AllFieldNames;
                crit.Fields.Add("uk_id");
                List<dynamic> excelList = await repo.GetList(crit, repExcel.SortOrder);
                AppFunctions.ConvertJobjectListToExpandoList(excelList);
                // With the selected-records option, fetched rows whose id is not among the
                // selected ids are removed.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                {
                    List<int> idList = SelectedIds();
                    excelList.RemoveAll(m => !idList.Contains((int)m.uk_id));
                }
                repExcel.RegisterGrouping(excelList);

                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
                Syncfusion.XlsIO.IWorksheet oSheet = oWB.Worksheets[0];
                foreach (RepFieldModel repField in repExcel.RepFieldList)
                {
                    // Only these field types become columns, and fields with the unbound prefix
                    // are skipped.
                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "VARCHARMULTI":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            if (!repField.bf_code.StartsWith(UnboundRepField.Unb_Prefix))
                                repExcel.RepExcelColumn(repField, oSheet, ++curCol, null, headerRow, excelList.Count, repField.bf_fieldname, excelList);
                            break;
                    }
                }
                repExcel.SetPageSettings(oSheet, repExcel.RepModel, repExcel.RepName, "");
                // The workbook is closed whether or not the export succeeds.
                try
                {
                    await repExcel.HandleExport(oWB, RegelneefStrings.FormUzk_LijstUzkExcel);
                }
                finally
                {
                    oWB.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
            }
        }
    }
}
