/*
 * Loads and refreshes the employee planning board: a grid with one row per person or request and
 * columns for 21 days starting on a Monday, plus a detail grid of placements for one chosen day.
 * BeforeShow sets up filters, reports and columns, loads the board once through GetData, then
 * turns controls off according to the user's permissions. GetData rebuilds mainList and the
 * per-day totals in dagSummary together. UpdateSummaryDay recomputes the totals of one day from
 * rows already loaded. GetDataPlaatsing fills the detail grid from the placement ids stored in a
 * board row for one day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Auth0.OidcClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Humanizer;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Application = System.Windows.Forms.Application;
using DataFormats = System.Windows.Forms.DataFormats;
using DialogResult = System.Windows.Forms.DialogResult;
using Formatting = Newtonsoft.Json.Formatting;
using System.Linq;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {
        /// <summary>
        /// Runs the form's setup once before it is shown. Columns must exist before GetData binds
        /// data and before FocusVandaag reads their tags, so the order of these steps matters.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The branch filter only offers branches the user can both read and write, and GetData
            // later sends the checked ones as criteria.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

            // Steps back one day at a time from today until Monday, at most six steps, so the
            // board always starts on the Monday of the current week.
            var firstOfWeek = DateTime.Now.Date;
            while (firstOfWeek.DayOfWeek != DayOfWeek.Monday)
                firstOfWeek = firstOfWeek.AddDays(-1);
            ctrlWeek.SetWeekByDate(firstOfWeek);

            // The main grid reloads when a refresh message for requests, placements or absences
            // arrives.
            grdMain.RegisterForRefreshMessage("AANVRAAG");
            grdMain.RegisterForRefreshMessage("PLAATSING");
            grdMain.RegisterForRefreshMessage("UZKABSENT");

            grdMain.DataSource = mainList;
            this.Text = StringFactory.Planbord(SoltaZaStrings.Medewerkers);

            // Two report definitions drive the main grid and the placement grid separately.
            // GetData uses rep's sort order and GetDataPlaatsing uses repPlaatsing's field list
            // and sort order.
            rep = new WelveVio.Rep(18, RepTypeEnum.List);
            rep.SetControl(ctrlRepController);
            AppFunctions.SetRepLanguage(rep);

            repPlaatsing = new WelveVio.Rep(19, RepTypeEnum.List);
            repPlaatsing.SetControl(ctrlRepControllerPlaatsing, ctrlRepExcelPlaatsing);
            AppFunctions.SetRepLanguage(repPlaatsing);
            repPlaatsing.RequestCustomListAsync = RepHelper.RequestCustomListAsync;


            
            CreateColumns();
            CreateColumnsPlaatsing();
            SetColumnCaptions();
            // The board is loaded before the refresh handler is registered and before permissions
            // are applied.
            await GetData();

            Messenger.Default.Register<WelveVio.OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

            // The permission blocks mostly only switch controls off, so a control disabled by an
            // earlier block stays disabled. Only the two direct assignments near the end can set a
            // value either way.
            var up = new WelveVio.UserPerm();
            {
                var upi = up.GetItem("FORMUZK");
                if (!upi.ViewOrEdit)
                {
                    psbUzkEdit.Enabled = false;
                }

                if (!upi.Edit)
                {
                    mniDeletePlaatsing.Enabled = false;
                    mniUzkPlaatsingMultiEdit_edit.Enabled = false;

                    mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                    psbDagPlanner.Enabled = false;
                    mniUzkOpmerkInsert.Enabled = false;
                    mniUzkEditMulti.Enabled = false;
                }
            }


            {
                var upi = up.GetItem("FORMUZKABSENT");
                if (!upi.Edit)
                    mniUzkAbsentMultiEdit_edit.Enabled = false;
                if (!upi.Insert)
                    mniUzkAbsentMultiEdit_insert.Enabled = false;
                if (!upi.Delete)
                    mniUzkAbsentMultiEdit_delete.Enabled = false;
            }

            // This depends on the block above: the absence button is turned off only when all
            // three absence menu items ended up disabled.
            if (!mniUzkAbsentMultiEdit_edit.Enabled && !mniUzkAbsentMultiEdit_insert.Enabled && !mniUzkAbsentMultiEdit_delete.Enabled)
                psbUzkAbsent.Enabled = false;


            {
                var upi = up.GetItem("FORMKLANT");
                if (!upi.ViewOrEdit)
                {
                    psbKlantEditMain.Enabled = false;
                }

                if (!upi.Edit)
                    mniUzkKlantOpmerkInsert.Enabled = false;
            }

            {
                // Drag and drop onto the main grid stays allowed only if placements are enabled
                // and the user has edit, insert and delete rights. The match button needs both
                // edit and insert.
                var upi = up.GetItem("FORMUZKPLAATSING");
                if (!upi.Enabled)
                {
                    mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;

                    mniDeletePlaatsing.Enabled = false;

                    psbDagPlanner.Enabled = false;
                    grdMain.AllowDrop = false;
                }
                else
                {
                    if (!upi.Edit)
                    {
                        mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                        psbDagPlanner.Enabled = false;
                        psbMatch.Enabled = false;
                        mniUzkPlaatsingLooncompMultiEdit.Enabled = false;
                        grdMain.AllowDrop = false;
                    }

                    if (!upi.Insert)
                    {
                        mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                        mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                        psbMatch.Enabled = false;
                        grdMain.AllowDrop = false;
                    }

                    if (!upi.Delete)
                    {
                        mniDeletePlaatsing.Enabled = false;
                        grdMain.AllowDrop = false;
                    }
                }
            }

            {
                var upi = up.GetItem("FORMAANVR");
                if (!upi.Enabled)
                {
                    psbAanvraagEditMain.Enabled = false;
                    psbAanvraagDat.Enabled = false;
                }

                if (!upi.Edit)
                {
                    psbAanvraagDat.Enabled = false;
                }
            }


            {
                // The automatic day planning button is hidden rather than disabled when edit
                // rights are missing.
                var upi = up.GetItem("FORMUZKAUTO_BS");

                if (!upi.Edit)
                    psbDagPlanningAuto.Visible = false;
            }

            // SMS needs both the licence and the FORMSMS permission. Without the licence the
            // button is disabled whatever the permission says.
            if (AppClass.Instance.LicSms)
            {
                var upSms = new WelveVio.UserPerm();
                var upiSms = upSms.GetItem("FORMSMS");
                if (!upiSms.Enabled)
                {
                    psbSms.Enabled = false;
                }
            }
            else
            {
                psbSms.Enabled = false;
            }

            if (!AppClass.Instance.ExcelEnabled) ctrlRepControllerPlaatsing.Enabled = false;

            mniUzkActieInsert.Enabled = up.GetItem("FORMALGACTIE").Insert;

            psbUzkMultiFiles.Enabled = DocHelpers.UzkMultiFilesAllowed(up);

            // The row indicator drawing and click handlers of the placement grid are attached only
            // for users with the connect feature. Otherwise the connect button is hidden.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                grvPlaatsing.CustomDrawRowIndicator += grvPlaatsing_CustomDrawRowIndicator;
                grdPlaatsing.OurIndicatorClick += grdPlaatsing_OurIndicatorClick;
                grdPlaatsing.MouseClick += grdPlaatsing_MouseClick;
            }
            else
            {
                psbConnect.Visible = false;
            }

            
            FocusVandaag();
        }

        /// <summary>
        /// Focuses the first row and today's column if today falls in the first week band. Every
        /// column in bandWeek1 must carry a DateTime tag, or the cast throws. If today is not in
        /// that band, focus is left unchanged.
        /// </summary>
        private void FocusVandaag()
        {
            foreach (BandedGridColumn col in bandWeek1.Columns)
            {
                if ((DateTime)col.Tag == DateTime.Now.Date)
                {
                    grvMain.FocusedRowHandle = 0;
                    grvMain.FocusedColumn = col;
                }
            }
        }

        /// <summary>
        /// Loads the board for the selected week and filters and rebuilds dagSummary. The totals
        /// are reset first and then built up row by row, so they always match the newly loaded
        /// list.
        /// </summary>
        private async Task GetData()
        {
            using (new HourGlass())
            {
                var crit = new PlaatsingRepoGetPlanbordCriteria();

                crit.Datum1 = this.ctrlWeek.StartDate;

                crit.FiliaalKlant = rdbFiliaalBasisKlant.Checked;
                crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
                crit.KlantNaam = sleKlantnaam.Text;

                var newList = await repo.GetPlanbord(crit, rep.SortOrder);

                dagSummary.Reset();

                // Each row's 21 day cells are parsed, counted into the totals and written back as
                // strings. Index dagNr - 1 maps day 1 to the week's Monday and day 21 to the
                // Sunday two weeks later.
                foreach (var planbordModel in newList)
                {
                    // Request rows also add to the requested totals.
                    if (planbordModel.isaanvraag == 1)
                    {
                        DateTime datAanvang = OF.SafeDateTime(planbordModel.av_dataanvang);
                        DateTime datEind = OF.SafeDateTime(planbordModel.av_dateind, betweenAsEnd: true);

                        for (int dagNr = 1; dagNr <= 21; dagNr++)
                        {
                            string dagName = PlanningHelper.DagNames[dagNr - 1];
                            string dagInfoName = PlanningHelper.DagInfoNames[dagNr - 1];

                            var dagInfo = new DagInfoPlanbordUzk(planbordModel.GetPropValue<string>(dagInfoName));
                            
                            // When the request has no per-day count, its overall count is applied
                            // to every day inside its start-to-end range. For dagNr 3 the date
                            // checked is StartDate plus two days, the Wednesday, and days outside
                            // the range keep the count parsed from the cell.
                            if (!planbordModel.av_aantalperdag)
                            {
                                DateTime dagDate = ctrlWeek.StartDate.AddDays(dagNr - 1);
                                if (datAanvang <= dagDate && datEind >= dagDate)
                                    dagInfo.AantalNodig = planbordModel.aantalNodig;
                            }

                            dagSummary.Geplaatst.SetPropValue(dagName, dagSummary.Geplaatst.GetPropValue<int>(dagName) + dagInfo.AantalGeplaatst);
                            dagSummary.Gevraagd.SetPropValue(dagName, dagSummary.Gevraagd.GetPropValue<int>(dagName) + dagInfo.AantalNodig);
                            dagSummary.Absent.SetPropValue(dagName, dagSummary.Absent.GetPropValue<int>(dagName) + dagInfo.AantalAbsent);

                            planbordModel.SetPropValue(dagInfoName, dagInfo.ValueString);
                        }
                    }
                    else
                    {
                        // Person rows add only placed and absent counts. Gevraagd is not touched
                        // here.
                        int aantalGeplaatstInPeriode = 0;
                        int aantalAbsentInPeriode = 0;
                        for (int dagNr = 1; dagNr <= 21; dagNr++)
                        {
                            string dagName = PlanningHelper.DagNames[dagNr - 1];
                            string dagInfoName = PlanningHelper.DagInfoNames[dagNr - 1];

                            var dagInfo = new DagInfoPlanbordUzk(planbordModel.GetPropValue<string>(dagInfoName));

                            aantalGeplaatstInPeriode += dagInfo.AantalGeplaatst;
                            aantalAbsentInPeriode += dagInfo.AantalAbsent;

                            dagSummary.Geplaatst.SetPropValue(dagName, dagSummary.Geplaatst.GetPropValue<int>(dagName) + dagInfo.AantalGeplaatst);
                            dagSummary.Absent.SetPropValue(dagName, dagSummary.Absent.GetPropValue<int>(dagName) + dagInfo.AantalAbsent);

                            planbordModel.SetPropValue(dagInfoName, dagInfo.ValueString);
                        }

                        // A person with no placement and no absence in the whole 21-day period is
                        // marked for removal. Such rows add zero to every total, so dropping them
                        // leaves dagSummary correct.
                        if (aantalGeplaatstInPeriode + aantalAbsentInPeriode == 0)
                            planbordModel.code = "D";
                    }
                }

                // Any row whose code is D is dropped, including rows that already came back from
                // the repository with that code.
                newList.RemoveAll(x => x.code == "D");
                // The new rows are merged into mainList, the list bound to the grid, rather than
                // replacing it.
                grdMain.RefreshFromNewList(grvMain,mainList, newList);
            }
        }

        /// <summary>
        /// Recomputes the placed and requested totals of one day by rescanning mainList, for
        /// example after a single cell changes. Absent totals are left as they are, and the day
        /// cells are not written back.
        /// </summary>
        private void UpdateSummaryDay(int dagNr)
        {
            string dagName = PlanningHelper.DagNames[dagNr - 1];
            string dagInfoName = PlanningHelper.DagInfoNames[dagNr - 1];

            int totGeplaatst = 0;
            int totNodig = 0;

            foreach (var row in mainList)
            {
                var model = row as PlanbordUzkModel;
                // Entries that are not board models are skipped and add nothing.
                if (model == null) continue;

                var dagInfo = new DagInfoPlanbordUzk(model.GetPropValue<string>(dagInfoName));

                if (model.isaanvraag == 1)
                {
                    DateTime datAanvang = OF.SafeDateTime(model.av_dataanvang);
                    DateTime datEind = OF.SafeDateTime(model.av_dateind, betweenAsEnd: true);

                    if (!model.av_aantalperdag)
                    {
                        DateTime dagDate = ctrlWeek.StartDate.AddDays(dagNr - 1);
                        if (datAanvang <= dagDate && datEind >= dagDate)
                            dagInfo.AantalNodig = model.aantalNodig;
                    }

                    totGeplaatst += dagInfo.AantalGeplaatst;
                    totNodig += dagInfo.AantalNodig;
                }
                else
                {
                    totGeplaatst += dagInfo.AantalGeplaatst;
                }

            }

            // Totals are assigned outright rather than added, so calling this twice for the same
            // day gives the same result.
            dagSummary.Geplaatst.SetPropValue(dagName, totGeplaatst);
            dagSummary.Gevraagd.SetPropValue(dagName, totNodig);

            grvMain.InvalidateFooter();
        }

        /// <summary>
        /// Loads the placements of one board row for one day into the detail grid.
        /// </summary>
        private async Task GetDataPlaatsing(DateTime datum, PlanbordUzkModel model, int dagNr)
        {
            // dagNr 3 gives the property name "dag03plaatsing". The two-digit format must match
            // the model's property names.
            string dagPlaatsingProp = string.Format("dag{0:D2}plaatsing", dagNr);

            string plaatsingIdString = model.GetPropValue<string>(dagPlaatsingProp);

            // An empty cell becomes "-1", so the query always gets at least one id. A cell such as
            // "12,15" becomes [12, 15], and any text that is not a number makes int.Parse throw.
            if (plaatsingIdString.IsNullOrWhiteSpace()) 
                plaatsingIdString = "-1";

            List<int> plaatsingIds = plaatsingIdString.Split(',').Select(i => int.Parse(i)).ToList();

            var crit = new PlaatsingRepoGetPlanlijstCriteria();
            crit.Datum1 = datum;
            crit.Datum2 = datum;
            crit.RecordsPerDag = true;
            crit.Fields = repPlaatsing.AllFieldNames;
            crit.PlaatsingIds = plaatsingIds;
            // Checking the include-unplanned box drops the filter on the day planning.
            crit.ActiefVolgensDagPlanning = !chbInclOngepland.Checked;
            crit.PlaatsingWeekNr = datum.GetWeekNumber();
            // The week number and its Monday are worked out from the requested day itself, not
            // from the board's start week.
            crit.PlaatsingWeekStart = datum.PreviousDayOfWeek(DayOfWeek.Monday);
            
            crit.LangCode = LangCode.Current;

            //mark for functions that need the criteria afterwards
            latestPlanlijstCriteria = crit;

            using (new HourGlass())
            {

                var newList = await repo.GetPlanlijst(crit, repPlaatsing.SortOrder);

                AppFunctions.ConvertJobjectListToExpandoList(newList);

                // The grid is bound only once, to a placeholder list with pl_uk_id set to 0 on its
                // first item. Later loads merge into that same plaatsingList.
                if (grdPlaatsing.DataSource == null)
                {
                    plaatsingList = repPlaatsing.GetDynamicDummyList("pl_id", true);
                    ((dynamic)plaatsingList[0]).pl_uk_id = 0;
                    grdPlaatsing.DataSource = plaatsingList;
                }

                await AddDagInfoToPlaatsingList(newList);

                grdMain.RefreshFromNewList<object>(grvPlaatsing, plaatsingList, newList);
            }

            // The tooltip tracking is cleared so that row handles and columns from the previous
            // contents are not reused.
            toolTipController_lastRowHandle = -1;
            toolTipController_lastColumn = null;
            toolTipController_lastWasIndicator = false;
        }

    }
}
