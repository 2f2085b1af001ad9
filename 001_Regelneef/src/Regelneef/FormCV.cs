/*
 * Loads one person's CV data into editors and three grids before the form shows, and lets the user
 * edit, delete and reorder education and experience rows. It can also add experience rows built
 * from chosen placements. BeforeShow fills the shared `model` from the repository, and the grids
 * are bound straight to the model's lists. Every handler then edits those same list objects.
 * SaveData copies the editors back into `model`, and psbMake_Click turns `model` into a related
 * DataSet for a layout form. The order fields are kept as multiples of 10 by the two Reorder
 * methods; the Up/Down buttons and new placement rows rely on this.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormCV : FormAppBase2
    {
        /// <summary>
        /// Taken from AppRoot in the constructor; BeforeShow uses it only once, to load the CV.
        /// </summary>
        IUzkRepo repo;
        /// <summary>
        /// Null until BeforeShow has run; every handler and SaveData read it without a null check.
        /// </summary>
        CVModel model;

        public FormCV()
             : base()
        {
            InitializeComponent();
            repo = AppRoot.Get<IUzkRepo>();
            // The designer only sets up columns and sort order; these calls add the shared
            // behaviour and navigator setup to each grid.
            SetGridViewOptions(grvUzkOpleid);
            SetGridViewOptions(grvUzkErvaring);
            SetGridViewOptions(grvUzkCerti);
        }
        /// <summary>
        /// Must be set by the caller before the form is shown, because BeforeShow passes it to
        /// GetCV and the new-experience picker filters on it.
        /// </summary>
        public int uk_id;
        /// <summary>
        /// Used in the window title when the caller fills it; when left empty, BeforeShow falls
        /// back to the loaded surname field.
        /// </summary>
        public string uk_naam = "";

        /// <summary>
        /// Runs through the OurBeforeShow event wired in the designer, so the editors are filled
        /// before the form becomes visible.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            model = await repo.GetCV(uk_id, AppClass.Instance.UserId);
            // When no CV comes back, the editors keep their designer values and the grids below
            // are bound to null.
            if (model != null)
            {
                // Only the uzk_ values are copied into editors here; the cv_ editors and
                // sleOpmerking are read back in SaveData but not filled from the model.
                sleuzk_roepnaam.Text = model.uzk_roepnaam;
                sleuzk_achternaam_voor_tussen.Text = model.uzk_achternaam_voor_tussen;
                sleuzk_adres.Text = model.uzk_adres;
                sleuzk_postcode.Text = model.uzk_postcode;
                sleuzk_plaats.Text = model.uzk_plaats;
                sleuzk_sofinr.Text = model.uzk_sofinr;
                sleuzk_geboorteplaats.Text = model.uzk_geboorteplaats;
                sleuzk_nationaliteit.Text = model.uzk_nationaliteit;
                sleuzk_rijbewijs.Text = model.uzk_rijbewijs;
                sleuzk_eigenvervoer.Text = model.uzk_eigenvervoer;
                sleuzk_land.Text = model.uzk_land;
                sleuzk_filiaal.Text = model.uzk_filiaal;
                sleuzk_paspoortnr.Text = model.uzk_paspoortnr;
                sleuzk_telefoon1.Text = model.uzk_telefoon1;
                sleuzk_telefoon2.Text = model.uzk_telefoon2;
                sleuzk_telefoon3.Text = model.uzk_telefoon3;
                sleuzk_email.Text = model.uzk_email;
                sleuzk_talen.Text = model.uzk_talen;
                sleuzk_eigenschappen.Text = model.uzk_eigenschappen;
                // A missing date sets EditValue to null so the editor shows empty; SaveData checks
                // EditValue the same way to write null back.
                if (model.uzk_geboortedatum.HasValue)
                    sleuzk_geboortedatum.DateTime = model.uzk_geboortedatum.Value;
                else
                    sleuzk_geboortedatum.EditValue = null;

                if (model.uzk_paspoortgeldig.HasValue)
                    sleuzk_paspoortgeldig.DateTime = model.uzk_paspoortgeldig.Value;
                else
                    sleuzk_paspoortgeldig.EditValue = null;
            }

            // Binding the model's own lists means grid edits, deletes and added rows all change
            // the data the report is later built from.
            grdUzkOpleid.DataSource = model?.OpleidList;
            grdUzkErvaring.DataSource = model?.ErvaringList;
            grdUzkCerti.DataSource= model?.CertiList;

            grdUzkOpleid.EmbeddedNavigator.Width = 100;
            grdUzkErvaring.EmbeddedNavigator.Width = 100;

            // The inner check keeps a null model from being dereferenced when no name was passed
            // in.
            if (uk_naam.Length == 0)
                if (model!=null)
                    uk_naam = model.uzk_achternaam_voor_tussen;
            this.Text = RegelneefStrings.FormCV_WijzigenCVGegevens + " - " + uk_naam;

        }

        /// <summary>
        /// Gives the grids in-place cell editing but stops users from filtering, grouping or
        /// sorting them, so the designer's sort on the order columns stays in force.
        /// </summary>
        private void SetGridViewOptions(GridView gridView)
        {
            gridView.OptionsBehavior.AllowIncrementalSearch = false;
            gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            gridView.OptionsBehavior.Editable = true;
            gridView.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            gridView.OptionsBehavior.SmartVertScrollBar = true;
            gridView.OptionsFilter.ShowAllTableValuesInFilterPopup = false;
            gridView.OptionsFilter.UseNewCustomFilterDialog = false;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowGroup = false;
            // Because header sorting is off, row order can only change through the Up/Down
            // buttons, which rewrite the order fields.
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsCustomization.AllowRowSizing = false;
            gridView.OptionsNavigation.AutoFocusNewRow = false;
            gridView.OptionsNavigation.AutoMoveRowFocus = false;
            gridView.OptionsNavigation.EnterMoveNextColumn = true;
            gridView.OptionsNavigation.UseTabKey = true;
            gridView.OptionsHint.ShowCellHints = false;
            gridView.OptionsHint.ShowColumnHeaderHints = false;
            gridView.OptionsView.RowAutoHeight = false;
            gridView.OptionsView.ShowChildrenInGroupPanel = false;
            gridView.OptionsView.ShowColumnHeaders = true;
            gridView.OptionsView.ShowDetailButtons = true;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowFooter = false;
            gridView.OptionsView.ShowGroupedColumns = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

            gridView.OptionsView.ShowIndicator = true;

            // With no new-item row, rows can only be added through psbNewUzkErvaring_Click.
            gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            gridView.OptionsView.ShowPreview = false;
            gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsSelection.InvertSelection = true;
            gridView.OptionsSelection.MultiSelect = false;
            
            gridView.OptionsMenu.EnableColumnMenu = true;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = true;

            gridView.GridControl.UseEmbeddedNavigator = true;
            // The navigator's edit and remove buttons are hidden, so deleting goes through the
            // psbDelete handlers, which remove the item from the model list.
            gridView.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridView.GroupPanelText = "";
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes editor values into the in-memory model only; nothing here passes the model to the
        /// repository.
        /// </summary>
        private void SaveData()
        {
            // CloseEditor and UpdateCurrentRow push any cell still being edited into its bound
            // object; otherwise the last typed value would be missing from the model.
            grvUzkOpleid.CloseEditor();
            grvUzkOpleid.UpdateCurrentRow();
            grvUzkErvaring.CloseEditor();
            grvUzkErvaring.UpdateCurrentRow();

            model.uzk_roepnaam = sleuzk_roepnaam.Text;
            model.uzk_achternaam_voor_tussen = sleuzk_achternaam_voor_tussen.Text;
            model.uzk_adres = sleuzk_adres.Text;
            model.uzk_postcode = sleuzk_postcode.Text;
            model.uzk_plaats = sleuzk_plaats.Text;
            model.uzk_sofinr = sleuzk_sofinr.Text;
            // The EditValue test tells an empty editor apart from a real date, because DateTime on
            // an empty editor still returns a value.
            if (sleuzk_geboortedatum.EditValue != null)
                model.uzk_geboortedatum = sleuzk_geboortedatum.DateTime;
            else
                model.uzk_geboortedatum = null;
            model.uzk_geboorteplaats = sleuzk_geboorteplaats.Text;
            model.uzk_nationaliteit = sleuzk_nationaliteit.Text;
            model.uzk_rijbewijs = sleuzk_rijbewijs.Text;
            model.uzk_eigenvervoer = sleuzk_eigenvervoer.Text;
            model.uzk_land = sleuzk_land.Text;
            model.uzk_filiaal = sleuzk_filiaal.Text;
            model.uzk_paspoortnr = sleuzk_paspoortnr.Text;
            if (sleuzk_paspoortgeldig.EditValue!=null)
                model.uzk_paspoortgeldig = sleuzk_paspoortgeldig.DateTime;
            else
                model.uzk_paspoortgeldig = null;

            model.uzk_telefoon1 = sleuzk_telefoon1.Text;
            model.uzk_telefoon2 = sleuzk_telefoon2.Text;
            model.uzk_telefoon3 = sleuzk_telefoon3.Text;
            model.uzk_email = sleuzk_email.Text;
            model.uzk_talen = sleuzk_talen.Text;
            model.uzk_eigenschappen = sleuzk_eigenschappen.Text;

            model.cv_opmerking = sleOpmerking.Text;

            model.cv_naamontvanger = slecv_naamontvanger.Text;
            model.cv_terattentievan = slecv_terattentievan.Text;
            model.cv_faxnummer = slecv_faxnummer.Text;
            model.cv_betreft = slecv_betreft.Text;

            model.cv_tarief = slecv_tarief.Text;
            model.cv_tariefinclreis = slecv_tariefinclreis.Text;
            model.cv_werklocatie = slecv_werklocatie.Text;
            model.cv_beschikbaarheid = slecv_beschikbaarheid.Text;
            model.cv_opdrachtduur = slecv_opdrachtduur.Text;
            model.cv_functie = slecv_functie.Text;

        }
        /// <summary>
        /// Builds a DataSet with one parent table and three child tables, then opens FormLayout
        /// with it so documents can be produced.
        /// </summary>
        private async void psbMake_Click(object sender, EventArgs e)
        {
            // Called first so that unsaved editor text and pending grid edits reach the model
            // before it is copied into tables.
            SaveData();
            var dsReport = new DataSet();

            var mainListFull = new List<CVModel>();
            mainListFull.Add(model);

            // The anonymous projection sets exactly which columns maintable gets; a model field
            // left out here is not available to the layout.
            var mainList = mainListFull.Select
            (m => new
            {
                uzk_uk_id = m.uzk_uk_id,
                uzk_roepnaam = m.uzk_roepnaam,
                uzk_plaats = m.uzk_plaats,
                uzk_sofinr = m.uzk_sofinr,
                uzk_geboortedatum = m.uzk_geboortedatum,
                uzk_geboorteplaats = m.uzk_geboorteplaats,
                uzk_postcode = m.uzk_postcode,
                uzk_paspoortnr = m.uzk_paspoortnr,
                uzk_paspoortgeldig =m.uzk_paspoortgeldig,
                uzk_telefoon1 = m.uzk_telefoon1,
                uzk_telefoon2 = m.uzk_telefoon2,
                uzk_telefoon3 = m.uzk_telefoon3,
                uzk_email = m.uzk_email,
                uzk_selectiefuncties = m.uzk_selectiefuncties,
                uzk_eigenschappen = m.uzk_eigenschappen,
                uzk_achternaam_voor_tussen = m.uzk_achternaam_voor_tussen,
                uzk_adres = m.uzk_adres,
                uzk_rijbewijs = m.uzk_rijbewijs,
                uzk_eigenvervoer=m.uzk_eigenvervoer,
                uzk_nationaliteit=m.uzk_nationaliteit,
                uzk_land = m.uzk_land,
                uzk_talen=m.uzk_talen,
                uzk_filiaal=m.uzk_filiaal,

                uzkfiliaal_adres=m.uzkfiliaal_adres,
                uzkfiliaal_postcode=m.uzkfiliaal_postcode,
                uzkfiliaal_plaats=m.uzkfiliaal_plaats,
                uzkfiliaal_telefoon=m.uzkfiliaal_telefoon,
                uzkfiliaal_fax=m.uzkfiliaal_fax,
                uzkfiliaal_email=m.uzkfiliaal_email,
                uzkfiliaal_kvk=m.uzkfiliaal_kvk,

                gebruikerfiliaal_naam= m.gebruikerfiliaal_naam,
                gebruikerfiliaal_adres= m.gebruikerfiliaal_adres,
                gebruikerfiliaal_postcode= m.gebruikerfiliaal_postcode,
                gebruikerfiliaal_plaats= m.gebruikerfiliaal_plaats,
                gebruikerfiliaal_telefoon= m.gebruikerfiliaal_telefoon,
                gebruikerfiliaal_fax= m.gebruikerfiliaal_fax,
                gebruikerfiliaal_email= m.gebruikerfiliaal_email,
                gebruikerfiliaal_kvk= m.gebruikerfiliaal_kvk,
                gebruiker_naam= m.gebruiker_naam,
                gebruiker_functie= m.gebruiker_functie,

                cv_opmerking= m.cv_opmerking,
                cv_naamontvanger =m.cv_naamontvanger,
                cv_terattentievan =m.cv_terattentievan,
                cv_faxnummer =m.cv_faxnummer,
                cv_betreft =m.cv_betreft,

                cv_tarief =m.cv_tarief,
                cv_tariefinclreis =m.cv_tariefinclreis,
                cv_werklocatie =m.cv_werklocatie,
                cv_beschikbaarheid =m.cv_beschikbaarheid,
                cv_opdrachtduur =m.cv_opdrachtduur,
                cv_functie =m.cv_functie,
            }).ToList();


            // The list holds one item, so maintable has a single row, and
            // AddCertiColumnsToDataTable writes its extra columns into that row.
            var tbl = WelveVio.DataHelper.CopyToDataTableSB(mainList);
            tbl.TableName = "maintable";
            await AddCertiColumnsToDataTable(tbl);
            dsReport.Tables.Add(tbl);

            // The rows are sorted by the order field before copying, so the table follows the
            // on-screen order; the order column is then dropped.
            tbl = WelveVio.DataHelper.CopyToDataTableSB(model.OpleidList.OrderBy(m => m.opleid_order).ToList());
            tbl.TableName = "opleid";
            tbl.Columns.Remove("opleid_order");
            dsReport.Tables.Add(tbl);

            // The column is removed before the table is named here, but that order makes no
            // difference.
            tbl = WelveVio.DataHelper.CopyToDataTableSB(model.ErvaringList.OrderBy(m => m.ervaring_order).ToList());
            tbl.Columns.Remove("ervaring_order");
            tbl.TableName = "ervaring";
            dsReport.Tables.Add(tbl);

            tbl = WelveVio.DataHelper.CopyToDataTableSB(model.CertiList);
            tbl.TableName = "certi";
            dsReport.Tables.Add(tbl);

            // These calls link each child table to maintable through uzk_uk_id and the child's own
            // uk id column, so every row must carry the CV's uk id.
            OF.AddDataRelation(dsReport, "opleid", "maintable", "uzk_uk_id", "opleid", "opleid_uk_id");
            OF.AddDataRelation(dsReport, "ervaring", "maintable", "uzk_uk_id", "ervaring", "ervaring_uk_id");
            OF.AddDataRelation(dsReport, "certi", "maintable", "uzk_uk_id", "certi", "certi_uk_id");

            var newForm = new FormLayout();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.IdBaseLayout = 7;
            newForm.DsReport = dsReport;
            newForm.DefaultExportFileName = "CV";
            newForm.Text = RegelneefStrings.FormCV_CVDocumenten;
            newForm.AllowWord = true;
            // Read-only output is produced unless the application setting PreventReadOnlyDocuments
            // is on.
            newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
            await newForm.Show();
        }

        /// <summary>
        /// Removes the focused row from the model list; if no row is focused, only the grid refresh
        /// happens.
        /// </summary>
        private void psbDeleteUzkOpleid_Click(object sender, EventArgs e)
        {
            // GetFocusedObject returns the bound item, so the removal works on the same object the
            // grid shows, not on a copy.
            var transfer = grdUzkOpleid.GetFocusedObject(grvUzkOpleid) as CVOpleidModel;
            if (transfer != null)
                this.model.OpleidList.Remove(transfer);
            // The grid is told to re-read its source after the list changes.
            grdUzkOpleid.RefreshDataSource();
        }

        /// <summary>
        /// Same pattern as the education delete, applied to the experience list.
        /// </summary>
        private void psbDeleteUzkErvaring_Click(object sender, EventArgs e)
        {
            var transfer = grdUzkErvaring.GetFocusedObject(grvUzkErvaring) as CVErvaringModel;
            if (transfer != null)
                this.model.ErvaringList.Remove(transfer);
            grdUzkErvaring.RefreshDataSource();
        }

        /// <summary>
        /// Same pattern again for certificates; that grid has no reorder buttons.
        /// </summary>
        private void psbDeleteUzkCerti_Click(object sender, EventArgs e)
        {
            var transfer = grdUzkCerti.GetFocusedObject(grvUzkCerti) as CVCertiModel;
            if (transfer != null)
                this.model.CertiList.Remove(transfer);
            grdUzkCerti.RefreshDataSource();
        }

        /// <summary>
        /// Counts down from -100000, giving each row added in this form its own ervaring_id.
        /// ReorderUzkErvaring matches rows by id with SingleOrDefault, so two rows with the same id
        /// would throw there.
        /// </summary>
        private int ervaring_idCounter = -100000;
        /// <summary>
        /// Lets the user pick placements and appends one experience row per placement, newest
        /// first, then renumbers the whole list.
        /// </summary>
        private async void psbNewUzkErvaring_Click(object sender, EventArgs e)
        {
            // Each placement increments this before use, so the first added row gets -1000, the
            // next -999, and so on. All of these sort ahead of the existing rows, whose renumbered
            // orders start at 10.
            int ue_order = -1001;

            var newForm = new FormPlanlijst();
            newForm.EnableSelection(true);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            newForm.UzkIds = new List<int> { uk_id };
            // The picker is limited to this person's placements that fall between 1 January 2000
            // and today.
            newForm.StartDatum = new DateTime(2000, 1, 1);
            newForm.EindDatum = DateTime.Now.Date;
            await newForm.Show();
            // SelectionIsMade is checked after the modal picker closes; if the user cancels, the
            // list is left unchanged.
            if (newForm.SelectionIsMade)
            {
                var list = newForm.GetSelectedList<dynamic>();
                // The selected rows are dynamic, so pl_id is cast at run time; a row without pl_id
                // fails here.
                var idList = list.Select(m => (int)m.pl_id).ToList();

                var plaatsingList = await AppRoot.Get<IUzkPlaatsingRepo>().GetList(idList);

                // Descending start date means the most recent placement takes order -1000 and ends
                // up at the top.
                foreach (var plaatsing in plaatsingList.OrderByDescending(m => m.pl_start))
                {
                    ue_order += 1;
                    string month1 = "";
                    string month2 = "";
                    string period = "";
                    // pl_start is read with .Value, so every returned placement must have a start
                    // date.
                    DateTime dt = plaatsing.pl_start.Value;
                    month1 = OF.MonthName(dt.Month) + " " + dt.ToString("yyyy");
                    if (plaatsing.pl_eind.HasValue)
                    {
                        dt = plaatsing.pl_eind.Value;
                        month2 = OF.MonthName(dt.Month) + " " + dt.ToString("yyyy");
                    }

                    period = month1;
                    // The end month is added only when it exists and differs from the start month.
                    // For example, a start in month 3 of 2019 and an end in month 6 of 2020 give
                    // "<name 3> 2019 - <name 6> 2020"; the same month twice gives "<name 3> 2019".
                    if (month2.Length > 0 && month2 != month1)
                        period += " - " + month2;

                    // pl_locatie and kl_plaats are trimmed without a null check. For example,
                    // kl_plaats "abc" with locatie " hall " becomes "ABC, hall", while an empty
                    // location leaves only "ABC".
                    var locatie = plaatsing.pl_locatie.Trim();
                    var plaatsEnLocatie = plaatsing.kl_plaats.ToUpper().Trim();
                    if (locatie.Length > 0)
                        plaatsEnLocatie += ", " + locatie;

                    model.ErvaringList.Add(new CVErvaringModel
                    {
                        ervaring_id = ervaring_idCounter--,
                        ervaring_uk_id = uk_id,
                        ervaring_functie = plaatsing.fu_oms,
                        ervaring_bedrijf = plaatsing.kl_naam,
                        ervaring_plaats = plaatsEnLocatie,
                        ervaring_periode = period,
                        ervaring_werkzaamheden = plaatsing.pl_werk,
                        ervaring_order = ue_order,
                        ervaring_plaatsing = 1
                    });
                }
                // Finds the first added row so that renumbering runs once the loop ends. If no
                // placements came back, nothing has order -1000 and the list is not renumbered.
                var first = model.ErvaringList.Where(m => m.ervaring_order.Equals(-1000)).SingleOrDefault();
                if (first != null) ReorderUzkErvaring(first);
            }
        }

        /// <summary>
        /// The Up and Down buttons shift the focused row by one place; any other button on the
        /// editor is ignored.
        /// </summary>
        private void slbUzkOpleid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Down)
            {
                // Pending cell edits are committed first, so the renumbering does not overwrite or
                // lose a value still being typed.
                grvUzkOpleid.CloseEditor();
                grvUzkOpleid.UpdateCurrentRow();
                var transfer = grdUzkOpleid.GetFocusedObject(grvUzkOpleid) as CVOpleidModel;
                if (transfer != null)
                {
                    // Orders are multiples of 10, so a shift of 15 lands between the neighbour and
                    // the row beyond it. For example, with 10, 20, 30, moving 30 up gives 15,
                    // which renumbers to 10, 20(moved), 30. Moving the top row up gives -5, which
                    // stays first.
                    var delta = -15;
                    if (e.Button.Kind == ButtonPredefines.Down)
                        delta = 15;

                    transfer.opleid_order += delta;
                    ReorderUzkOpleid(transfer);
                }
            }
        }

        /// <summary>
        /// Same one-place move as the education buttons, applied to the experience grid.
        /// </summary>
        private void slbUzkErvaring_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Down)
            {
                grvUzkErvaring.CloseEditor();
                grvUzkErvaring.UpdateCurrentRow();
                var transfer = grdUzkErvaring.GetFocusedObject(grvUzkErvaring) as CVErvaringModel;
                if (transfer != null)
                {
                    var delta = -15;
                    if (e.Button.Kind == ButtonPredefines.Down)
                        delta = 15;

                    transfer.ervaring_order += delta;
                    ReorderUzkErvaring(transfer);
                }
            }
        }

        /// <summary>
        /// Rewrites every opleid_order as 10, 20, 30… in current sort order, so the ±15 step stays
        /// one place, and keeps focus on the moved row.
        /// </summary>
        private void ReorderUzkOpleid( CVOpleidModel modelMoved)
        {
            // OrderBy sorts the whole list as soon as the loop starts, so changing opleid_order
            // inside the loop does not change the order of ids being walked.
            var orderList = model.OpleidList.OrderBy(m => m.opleid_order).Select(y => y.opleid_id);
            int i = 10;
            foreach (var id in orderList)
            {
                // The lookup by id needs unique opleid_id values; a duplicate makes
                // SingleOrDefault throw.
                var record = model.OpleidList.Where(m => m.opleid_id == id).SingleOrDefault();
                record.opleid_order = i;
                i += 10;
            }

            // Focus is set before the refresh so the moved row stays selected after the grid
            // redraws in its new position.
            grdUzkOpleid.FocusRowByRowValue(modelMoved);
            grdUzkOpleid.RefreshDataSource();
        }
        /// <summary>
        /// Same renumbering for experience rows; rows added from placements rely on it to turn
        /// their negative orders into the 10-step sequence.
        /// </summary>
        private void ReorderUzkErvaring(CVErvaringModel modelMoved)
        {
            var orderList = model.ErvaringList.OrderBy(m => m.ervaring_order).Select(y => y.ervaring_id);
            int i = 10;
            foreach (var id in orderList)
            {
                var record = model.ErvaringList.Where(m => m.ervaring_id == id).SingleOrDefault();
                record.ervaring_order = i;
                i += 10;
            }

            grdUzkErvaring.FocusRowByRowValue(modelMoved);
            grdUzkErvaring.RefreshDataSource();
        }
        /// <summary>
        /// Adds one column to maintable for each name in the app's certificate column list, and
        /// fills it from the first entry of CertiActualList.
        /// </summary>
        private async Task AddCertiColumnsToDataTable(DataTable tbl)
        {
            // The next steps read each entry as IDictionary<string, object>, so this call has to
            // leave expando-style objects in CertiActualList.
            AppFunctions.ConvertJobjectListToExpandoList(model.CertiActualList);
            // When maintable has no row or the person has no current certificates, no columns are
            // added, and the layout must cope without them.
            if (tbl.Rows.Count>0 && model.CertiActualList.Count > 0)
            {
                // Nieuwe kolommen toevoegen en vullen vanuit CertiActualList
                var dr = tbl.Rows[0];
                // Only the first entry is used, because maintable holds just one row.
                var dict = model.CertiActualList[0] as IDictionary<string, object>;

                foreach (var colName in await AppClass.Instance.AppLists.GetUzkCertiActualColumnsList())
                {
                    // Dictionary keys use an upper-case prefix. For example,
                    // "uzk_cert_x_geldigtot" is looked up as "UZK_CERT_x_geldigtot". Every listed
                    // column must exist as a key, or the indexer throws.
                    var colNameFormatted = colName.Replace("uzk_cert", "UZK_CERT");
                    if (colName.EndsWith("geldigtot"))
                    {
                        // Columns ending in geldigtot are typed DateTime so the layout can format
                        // them as dates; a null value leaves the cell as DBNull.
                        tbl.Columns.Add(new DataColumn(colName, typeof(DateTime)));
                        var value = dict[colNameFormatted];
                        if (value != null)
                            dr[colName] = value;
                    }
                    else
                    {
                        // The other columns are created without a type, which DataColumn makes
                        // string, and take whatever value the dictionary holds.
                        tbl.Columns.Add(new DataColumn(colName));
                        dr[colName] = dict[colNameFormatted];
                    }
                }
            }
        }
    }
}
