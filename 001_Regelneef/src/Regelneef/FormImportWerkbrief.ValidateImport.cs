/*
 * Runs the import screen for weekly hour sheets. A menu choice reads an Excel file into mainList
 * through ReadExcel or ReadExcelB. Validation then looks up employees, clients, placements and
 * percentage rows through the repositories and attaches error messages to each model. Import
 * writes the hours into the existing werkbrief for each placement. mainList is the one shared
 * store: BeforeShow binds the grid to it, and reading, validation, delete and import all change it
 * in place and then refresh the grid and summary. startDate and weekNr are set only by
 * BaseInvestigate while a file is read, so validation and import rely on a file having been read
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using Syncfusion.XlsIO;

namespace Regelneef
{
    public partial class FormImportWerkbrief : FormAppBase2
    {
        /// <summary>
        /// Resolves the four repositories from AppRoot and sets up the three grid views. grvMain
        /// allows multi-select because delete works on the selected rows, and grvErrors is styled
        /// as a plain list of messages shown under each main row.
        /// </summary>
        public FormImportWerkbrief()
        {
            InitializeComponent();

            // The list instance is kept for the whole life of the form and bound to the grid once,
            // so later code clears and refills it rather than replacing it.
            mainList = new List<ImportWerkbriefModel>();
            urenRepo = AppRoot.Get<IUrenRepo>();
            plaatsingRepo = AppRoot.Get<IUzkPlaatsingRepo>();
            uzkRepo = AppRoot.Get<IUzkRepo>();
            klantRepo = AppRoot.Get<IKlantRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsView.ShowFooter = true;
            grvMain.OptionsSelection.MultiSelect = true;

            AppClass.Instance.SetGridDefaults(grvUren);
            grvUren.OptionsBehavior.Editable = false;

            AppClass.Instance.SetGridDefaults(grvErrors);
            grvErrors.OptionsView.ShowColumnHeaders = false;
            grvErrors.OptionsBehavior.Editable = false;
            grvErrors.OptionsView.RowAutoHeight = false;
            grvErrors.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            grvErrors.OptionsView.ShowIndicator = false;
            grvErrors.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // The hide-selection appearance copies the normal row paint, so error lines do not
            // look highlighted when the grid loses focus.
            grvErrors.Appearance.HideSelectionRow.Assign(grvErrors.PaintAppearance.Row);

            GridViewForSelection = grvMain;

            UserPermString = "FORMIMPORTUREN";

        }

        #region Code blok FormBase
        /// <summary>
        /// Dispose van gebruikte objecten
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Binds mainList before the form is shown; RefreshGrid's ExpandAll opens the Errors detail
        /// level so messages appear under each row.
        /// </summary>
        async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;
            RefreshGrid();
        }
        private void RefreshGrid()
        {
            // RefreshDataSource is needed because a plain List gives the grid no notice when items
            // are added or removed.
            grdMain.RefreshDataSource();
            grdMain.ExpandAll();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RefreshSummary()
        {
            // With an empty list the week, period and counts are reset and the error labels
            // hidden, because startDate and weekNr may still hold values from an earlier file.
            if (RecordCount == 0)
            {
                lblWeek.Text = "...";
                lblPeriode.Text = "";
                lblWerkbriefCount.Text = "0";
                lblTotaalUren.Text = "0";
                lblError.Visible = false;
                lblErrorCount.Visible = false;
            }
            else
            {
                lblWeek.Text = weekNr.ToString();
                // The period runs from the Monday in startDate to the Sunday six days later, both
                // shown as dd-MM-yyyy.
                lblPeriode.Text = startDate.ToString("dd-MM-yyyy") + " - " + startDate.AddDays(6).ToString("dd-MM-yyyy");
                lblWerkbriefCount.Text = RecordCount.ToString();
                lblTotaalUren.Text = mainList.Sum(m => m.im_uren_totaal).ToString();
                // Counts models that have at least one error, not the messages themselves: two
                // models with three and one messages show 2.
                int errs = mainList.Count(m => m.Errors.Count > 0);
                if (errs > 0)
                {
                    lblErrorCount.Text = errs.ToString();
                    lblError.Visible = true;
                    lblErrorCount.Visible = true;
                }
                else
                {
                    lblError.Visible = false;
                    lblErrorCount.Visible = false;
                }
            }
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private async void psbValidate_Click(object sender, EventArgs e)
        {
            await DoValidate();
        }

        private int RecordCount
        {
            get
            {
                return mainList.Count();
            }
        }

        /// <summary>
        /// Reads layout A. Any earlier rows are discarded before reading, and DoEvents lets the
        /// cleared grid repaint before the hourglass and the synchronous read start.
        /// </summary>
        private void mniRegelneefExcel_Click(object sender, EventArgs e)
        {
            string dir = "";
            var of = new XtraOpenFileDialog();
            if (dir.Length > 0) of.InitialDirectory = dir;

            of.Filter = "Excel " + SoltaZaStrings.Bestanden.FirstCharToLower() + "|*.xls;*.xlsx";
            of.FilterIndex = 1;
            of.RestoreDirectory = true;
            of.Title = SoltaZaStrings.Open + " " + mniRegelneefExcelA.Text;

            if (of.ShowDialog() == DialogResult.OK)
            {
                dir = of.FileName;
                if (RecordCount > 0)
                {
                    mainList.Clear();
                    grdMain.RefreshDataSource();
                }
                Application.DoEvents();

                using (new HourGlass())
                {
                    ReadExcel(of.FileName);
                }

            }
        }

        /// <summary>
        /// Does nothing on an empty list. Lookups are fetched once for the whole list; then each
        /// model has its errors cleared and its ids recomputed. Messages get ms_level 10 for
        /// employee, 20 for client, 30 for placement, 35 for percentage and 40 for an existing
        /// werkbrief.
        /// </summary>
        private async Task DoValidate()
        {
            if (mainList.Count > 0)
            {
                AppClass.Instance.SetStatusbarText(psbValidate.Text + "...");
                using (new HourGlass())
                {
                    // Only non-blank personnel numbers are sent; a model with a blank number gets
                    // the level-10 message below.
                    var uzkSimpleList = await uzkRepo.GetSimpleListByPersNr(mainList.Where(m => !m.im_persnr.IsNullOrWhiteSpace()).Select(m => m.im_persnr).ToList());

                    // Placements are requested for the seven days from startDate across every
                    // branch in the filiaal list, so startDate must already have been set by
                    // BaseInvestigate.
                    PlaatsingRepoGetPlanlijstCriteria crit = new PlaatsingRepoGetPlanlijstCriteria() { Datum1 = startDate, Datum2 = startDate.AddDays(6) };
                    var filis = await AppClass.Instance.AppLists.GetFiliaalList();
                    crit.FiliaalIds = filis.Select(m => m.fi_id).ToList();
                    crit.Fields = new HashSet<string> {"pl_start", "pl_eind", "pw_id"};
                    crit.ActiefVolgensDagPlanning = false;
                    crit.PlaatsingWeekStart = startDate;
                    crit.PlaatsingWeekNr = weekNr;
                    crit.LangCode = LangCode.Current;
                    var planlijst = await plaatsingRepo.GetPlanlijst(crit, "pl_id");
                    // Runs before the loop below reads members such as pl_kl_id, pl_start and
                    // pw_id from the planlijst items.
                    AppFunctions.ConvertJobjectListToExpandoList(planlijst);

                    var klantIds = new List<int>();
                    // Makes one repository call per distinct debtor number, awaited one after
                    // another; the collected ids then fetch the matching clients in a single call.
                    foreach (string debNr in mainList.Where(m => !m.im_debnr.IsNullOrWhiteSpace()).Select(m => m.im_debnr).Distinct())
                        klantIds.Add(await klantRepo.GetIdByDebnr(debNr));
                    var klanten = await klantRepo.GetScanManKlantListByKlant(klantIds);

                    foreach (ImportWerkbriefModel im in mainList)
                    {

                        // Errors are rebuilt on every run, so messages from an earlier validation
                        // never remain after the data has been corrected.
                        im.Errors.Clear();

                        im.im_uk_id = null;
                        if (!im.im_persnr.IsNullOrWhiteSpace())
                        {
                            // Matches the personnel number exactly; on a hit the shown name is
                            // replaced with the one from the database.
                            UzkSimpleModel uzkSimple = uzkSimpleList.Where(m => m.uk_persnr.Equals(im.im_persnr)).FirstOrDefault();
                            if (uzkSimple != null)
                            {
                                im.im_uk_id = uzkSimple.uk_id;
                                im.im_uzknaam = uzkSimple.naaminit;
                            }

                        }
                        if (!im.im_uk_id.HasValue)
                        {
                            im.Errors.Add(new ImportWerkbriefErrorModel() { ms_msg = SoltaZaStrings.Personeelsnummer + " " + SoltaZaStrings.Onbekend.FirstCharToLower() + ": " + im.im_persnr, ms_level = 10 });
                        }

                        im.im_kl_id = null;
                        if (!im.im_debnr.IsNullOrWhiteSpace())
                        {
                            ScanManKlantModel klant = klanten.Where(m => m.kl_debnr == im.im_debnr).FirstOrDefault();
                            if (klant != null)
                            {
                                im.im_kl_id = klant.kl_id;
                                im.im_klantnaam = klant.kl_naam;
                            }
                        }
                        if (!im.im_kl_id.HasValue)
                        {
                            im.Errors.Add(new ImportWerkbriefErrorModel() { ms_msg = SoltaZaStrings.Klant + " " + SoltaZaStrings.Onbekend.FirstCharToLower() + ": " + im.im_debnr, ms_level = 20 });
                        }

                        #region Check plaatsing
                        // The placement check runs only when both employee and client were
                        // resolved and the client id is at least 0.
                        if (im.im_uk_id != null && im.im_kl_id != null && im.im_kl_id > -1)
                        {
                            // A placement matches when it has the same client and employee, starts
                            // on or before the first worked date, and is either open-ended or ends
                            // on or after the last worked date. The first match wins.
                            var plaatsing = planlijst.Where(m => (m.pl_kl_id == im.im_kl_id) && (m.pl_uk_id == im.im_uk_id) && (m.pl_start <= im.im_datum_eerst)
                                && ((m.pl_eind == null) || (m.pl_eind >= im.im_datum_laatst))).FirstOrDefault();
                            if (plaatsing != null)
                            {
                                im.im_pl_id = (int)plaatsing.pl_id;
                                // The werkbrief id of the matched placement is kept; a non-null
                                // value leads to the level-40 message further on.
                                im.im_pw_id = (int?)plaatsing.pw_id;
                            }
                            else
                            {
                                im.im_pl_id = null;
                                im.Errors.Add(new ImportWerkbriefErrorModel() { ms_msg = RegelneefStrings.FormImportWerkbrief_GeenPlaatsingGevonden, ms_level = 30 });
                            }
                        }
                        #endregion
                        if (im.im_pl_id != null)
                        {
                            #region Check Overuren
                            // Only overtime and surcharge lines need a matching percentage row on
                            // the placement; normal hours are not checked here.
                            var overToeslagUren = im.Uren.Where(m => m.im_urenType == UrenType.Overuren || m.im_urenType == UrenType.Toeslaguren).ToList();
                            if (overToeslagUren.Count > 0)
                            {
                                var plaatsingPercList = await plaatsingRepo.GetPlaatsingPercList((int)im.im_pl_id);

                                foreach (var urenRegel in overToeslagUren)
                                {
                                    // A zero percentage is reported directly rather than looked
                                    // up.
                                    if (urenRegel.im_percentage == 0)
                                    {
                                        im.Errors.Add(new ImportWerkbriefErrorModel() { ms_msg = RegelneefStrings.FormImportWerkbrief_GeenPercBekendBijRegel, ms_level = 35 });
                                    }
                                    else
                                    {
                                        // The comma is swapped for a dot only in the message text;
                                        // the comparison below uses the decimal itself.
                                        string overuurPercentage = urenRegel.im_percentage.ToString().Replace(",", ".");
                                        string ut_oms = urenRegel.im_urenType.Equals(UrenType.Overuren) ? SoltaZaStrings.Overuren.FirstCharToLower() : SoltaZaStrings.Toeslaguren.FirstCharToLower();
                                        // The hours-type ids 2 and 3 are the same ones
                                        // psbImport_Click uses to pick werkbrief rows.
                                        int ut_id = urenRegel.im_urenType.Equals(UrenType.Overuren) ? 2 : 3;

                                        // Example: an Overuren line at 150 needs a percentage row
                                        // with pp_ut_id 2 and pp_uurloonperc 150. Without one, a
                                        // level-35 message naming 150 is added.
                                        if (!plaatsingPercList.Any(m => m.pp_ut_id.Equals(ut_id) && m.pp_uurloonperc.Equals(urenRegel.im_percentage)))
                                        {
                                            im.Errors.Add(new ImportWerkbriefErrorModel() { ms_msg = String.Format(RegelneefStrings.FormImportWerkbrief_PlaatsingGeen_0_RegelBij_1, overuurPercentage, ut_oms), ms_level = 35 });
                                        }
                                    }
                                }
                            }
                            #endregion
                        }



                        #region Check werkbrief
                        // A werkbrief id on the matched placement adds a level-40 message with the
                        // week number. Import refuses any model with errors, so such a row cannot
                        // be imported.
                        if (im.im_pw_id != null)
                        {
                            im.Errors.Add(new ImportWerkbriefErrorModel() { ms_msg = String.Format("{0} {1}", RegelneefStrings.FormImportWerkbrief_ErBestaatWbVoorWeek, weekNr), ms_level = 40 });
                        }
                        #endregion

                    } //end for each

                }

                RefreshGrid();
                RefreshSummary();

                AppClass.Instance.SetStatusbarText("");

            }
        }

        /// <summary>
        /// The button only opens its context menu at the cursor; the menu items start the actual
        /// reading.
        /// </summary>
        private void psbRead_Click(object sender, EventArgs e)
        {
            psbRead.ContextMenu.Show(psbRead, psbRead.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Does nothing on an empty list. Validation always runs again first, so changes made since
        /// the last check are caught. The import continues only when no model has an error and the
        /// user confirms.
        /// </summary>
        private async void psbImport_Click(object sender, EventArgs e)
        {
            bool proceed = true;
            if (RecordCount == 0) proceed = false;
            if (proceed)
            {
                await DoValidate();

                if (mainList.Any(m => m.Errors.Count > 0))
                {
                    proceed = false;
                    OF.InfoBox(psbImport.Text, RegelneefStrings.FormImportKlant_ErZijnNogProblemenEerstOplossen);
                }
                else proceed = OF.YesNoBox(psbImport.Text, RegelneefStrings.FormImportWerkbrief_UrenWordenVerwerktDoorgaan, true);
            }

            if (proceed)
            {
                int importedCount = 0;
                decimal importedTotal = 0;

                foreach (ImportWerkbriefModel im in mainList)
                {
                    // Loads the existing werkbrief for the placement and Monday. im_pl_id is set
                    // here, because a model without a placement carries an error and stops the
                    // import.
                    var werkbrief = await urenRepo.GetWerkBrief((int)im.im_pl_id, startDate);

                    foreach (ImportWerkbriefUrenModel importUren in im.Uren)
                    {
                        WerkBriefUrenPerDagModel werkbriefUren = null;

                        // Normal hours go to the first werkbrief row with ut_id 1. Overtime and
                        // surcharge lines must also match the percentage, so a 150 overtime line
                        // fills only the ut_id 2 row at 150. Lines without a matching row are not
                        // written.
                        if (importUren.im_urenType == UrenType.Normale)
                            werkbriefUren = werkbrief.Uren.Where(m => m.ut_id == 1).FirstOrDefault();
                        if (importUren.im_urenType == UrenType.Overuren)
                        {
                            werkbriefUren = werkbrief.Uren.Where(m => m.ut_id == 2 && m.pp_uurloonperc == importUren.im_percentage).FirstOrDefault();
                        }
                        if (importUren.im_urenType == UrenType.Toeslaguren)
                        {
                            werkbriefUren = werkbrief.Uren.Where(m => m.ut_id == 3 && m.pp_uurloonperc == importUren.im_percentage).FirstOrDefault();
                        }

                        //assign values
                        if (importUren != null && werkbriefUren != null)
                        {
                            werkbriefUren.wu_ma = importUren.im_uren_ma;
                            werkbriefUren.wu_di = importUren.im_uren_di;
                            werkbriefUren.wu_wo = importUren.im_uren_wo;
                            werkbriefUren.wu_do = importUren.im_uren_do;
                            werkbriefUren.wu_vr = importUren.im_uren_vr;
                            werkbriefUren.wu_za = importUren.im_uren_za;
                            werkbriefUren.wu_zo = importUren.im_uren_zo;
                        }
                        werkbriefUren = null;
                    }

                    // Each werkbrief is saved and awaited before the next is loaded; importedTotal
                    // adds the pw_totaaluren of each saved werkbrief.
                    await urenRepo.SaveWerkBrief(werkbrief);
                    importedCount++;
                    importedTotal += werkbrief.pw_totaaluren;
                }

                string mess = String.Format(RegelneefStrings.FormImportWerkbrief_Totaal_0_UrenImporteerdIn_1_Wb,importedTotal, importedCount);
                OF.InfoBox(SoltaZaStrings.Resultaat, mess);

                // The list is emptied after import so the same rows cannot be imported a second
                // time.
                mainList.Clear();
                RefreshGrid();
            }
        }

        private void psbDelete_Click(object sender, EventArgs e)
        {
            // Removes only the rows selected in the main view, after a confirmation, and then
            // recalculates the summary.
            var selManList = grdMain.GetSelectedObjects<ImportWerkbriefModel>(grvMain);
            if (!selManList.IsNullOrEmpty())
            {
                if (OF.YesNoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormImportKlant_SelectRecsWordenVerwDoorgaan, false))
                {
                    foreach (ImportWerkbriefModel item in selManList) mainList.Remove(item);
                    grvMain.ClearSelection();
                    grdMain.RefreshDataSource();
                    RefreshSummary();
                }
            }
        }

        /// <summary>
        /// Paints a row of the error view blue on white when its row object is an
        /// ImportUrenErrorModel; other rows keep the default style.
        /// </summary>
        private void grvErrors_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            var row = view.GetRow(e.RowHandle) as ImportUrenErrorModel;
            if (row != null)
            {
                e.Appearance.BackColor = System.Drawing.Color.White;
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }

        }

        /// <summary>
        /// Empties the shared list when the form closes.
        /// </summary>
        private void FormImportUren_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainList.Clear();
        }

        #region tool functies

        /// <summary>
        /// Checks that all models share one valid Monday start date and, if they do, sets startDate
        /// and weekNr for the summary, validation and import. Returns the messages found. With a
        /// non-empty list, an empty result means both fields were set; with an empty list nothing
        /// is checked or set.
        /// </summary>
        List<string> BaseInvestigate()
        {
            List<string> errors = new List<string>();

            if (mainList.Count > 0)
            {
                // Distinct over the nullable dates: models dated on one Monday and on the next
                // Monday give two entries and the different-start-dates message.
                var ma = mainList.Select(m => m.im_datum_ma).Distinct().ToList();
                if (ma.Count() > 1) errors.Add(RegelneefStrings.FormImportWerkbrief_VerschBegindatums);
                else if(ma.Count() == 1)
                {
                    // ExcelImportRowModel.MondayDate is a non-nullable DateTime, so a row whose
                    // date was never set carries DateTime.MinValue, which is treated here the same
                    // as null.
                    if (ma[0] == null || ma[0] == DateTime.MinValue) errors.Add(RegelneefStrings.FormImportWerkbrief_GeenBegindatumKonBepaald);
                    else if(ma[0].Value.DayOfWeek != DayOfWeek.Monday)  errors.Add(RegelneefStrings.FormImportWerkbrief_BegindatumIsGeenMaandag);
                    else
                    {
                        startDate = ma[0].Value;
                        weekNr = startDate.GetWeekNumber();
                    }
                }



            } //if records count > 0

            return errors;
        }
        #endregion

        /// <summary>
        /// Shows the empty-list summary when the form loads.
        /// </summary>
        private void FormImportWerkbrief_Load(object sender, EventArgs e)
        {
            RefreshSummary();
        }

        /// <summary>
        /// Follows the same flow as the layout A menu item, but reads the file with ReadExcelB.
        /// </summary>
        private void mniRegelneefExcelB_Click(object sender, EventArgs e)
        {
            string dir = "";
            var of = new XtraOpenFileDialog();
            if (dir.Length > 0) of.InitialDirectory = dir;

            of.Filter = "Excel " + SoltaZaStrings.Bestanden.FirstCharToLower() + "|*.xls;*.xlsx";
            of.FilterIndex = 1;
            of.RestoreDirectory = true;
            of.Title = SoltaZaStrings.Open + " " + mniRegelneefExcelB.Text;

            if (of.ShowDialog() == DialogResult.OK)
            {
                dir = of.FileName;
                if (RecordCount > 0)
                {
                    mainList.Clear();
                    grdMain.RefreshDataSource();
                }
                Application.DoEvents();

                using (new HourGlass())
                {
                    ReadExcelB(of.FileName);
                }

            }
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }
    }
}
