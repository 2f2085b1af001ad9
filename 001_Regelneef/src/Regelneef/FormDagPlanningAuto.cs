/*
 * A day planner for cars: for the date in Datum it lists the selected placements (plaatsing grid),
 * the cars with their occupancy, and the usage records of the focused car. On show, placements
 * load first and cars second, and focusing a car row loads its usage list. Dragging selected
 * placements onto a car row runs a chain of checks, settles a role through
 * AantalBestuurder/Meerijder rules or a dialog, and opens the matching edit form. Usage rows can
 * be edited or deleted, and after a delete the "UZKAUTO" refresh message makes the registered
 * grids reload through their OurDataRefresh handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;

#pragma warning disable 1591, 169

namespace Regelneef
{
    public partial class FormDagPlanningAuto : FormAppBase2
    {
        /// <summary>
        /// These lists are bound once as grid data sources in the constructor and refilled in place
        /// by RefreshFromNewList, so assigning a new list to a field would detach it from its grid.
        /// </summary>
        private List<AutoPlannerPlaatsingModel> plaatsingList;
        private List<AutoPlannerAutoModel> autoList;
        private List<AutoPlannerGebruikModel> uzkautoList;
        private IUzkAutoRepo repo;
        private DateTime datum;

        #region Properties

        /// <summary>
        /// Set this before the form is shown: every repository load reads it, and the setter also
        /// updates both captions.
        /// </summary>
        public DateTime Datum
        {
            get { return datum; }
            set
            {
                datum = value;
                SetCaption();
            }
        }
        // input
        public int Kl_id { get; set; }
        /// <summary>
        /// Kl_id and Av_id start at -1 and are used only to fetch the client info for the placement
        /// caption; PlaatsingIds together with Datum selects which placements are loaded.
        /// </summary>
        public int Av_id { get; set; }
        public List<int> PlaatsingIds { get; set; }

        #endregion

        public FormDagPlanningAuto()
        {
            InitializeComponent();
            plaatsingList = new List<AutoPlannerPlaatsingModel>();
            autoList = new List<AutoPlannerAutoModel>();
            uzkautoList = new List<AutoPlannerGebruikModel>();
            repo = AppRoot.Get<IUzkAutoRepo>();

            Kl_id = -1;
            Av_id = -1;

            AppClass.Instance.SetGridDefaults(this.grvAuto);
            AppClass.Instance.SetGridDefaults(this.grvUzkAuto);
            AppClass.Instance.SetGridDefaults(this.grvPlaatsing);

            // All three grids listen for the message that psbUzkAutoDelete_Click sends after
            // deleting.
            grdAuto.RegisterForRefreshMessage("UZKAUTO");
            grdPlaatsing.RegisterForRefreshMessage("UZKAUTO");
            grdUzkAuto.RegisterForRefreshMessage("UZKAUTO");

            // Bound here once; later loads refill these same list instances.
            grdAuto.DataSource = autoList;
            grdPlaatsing.DataSource = plaatsingList;
            grdUzkAuto.DataSource = uzkautoList;

            // enable multiselecte in plaatsing grid and planning grid for drag/drop operations
            grvPlaatsing.OptionsSelection.MultiSelect = true;
            grvUzkAuto.OptionsSelection.MultiSelect = true;

            // Lets rows grow to fit the multi-line plaatsinginfo column, which uses a memo editor.
            grvAuto.OptionsView.RowAutoHeight = true;
        }

        private void SetCaption()
        {
            // The form caption shows the long date in upper case, and the car group shows the date
            // as dd-MM-yyyy.
            this.Text = RegelneefStrings.FormDagPlanningAuto_Caption + " - " + Datum.ToLongDateString().ToUpper();
            grpAuto.Text = SoltaZaStrings.Autos + " " + SoltaZaStrings.Op.FirstCharToLower() + " " + Datum.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Hooked to OurBeforeShow, so Datum, Kl_id, Av_id and PlaatsingIds must already be set;
        /// the two loads run one after the other.
        /// </summary>
        async Task BeforeShow(object sender, EventArgs e)
        {
            await GetDataPlaatsing();
            await GetDataAuto();
        }

        private async Task GetDataPlaatsing()
        {
            var info = await repo.GetAutoPlannerKlantInfo(Kl_id, Av_id);
            // When no client info comes back, the group caption keeps its designed text.
            if (info != null)
            {
                var caption = RegelneefStrings.FormDagPlanningAuto_GeplaatstBij + " " + info.kl_naam;
                if (!info.av_oms.IsNullOrWhiteSpace())
                    caption += ", " + info.av_oms;
                grpPlaatsing.Text = caption;
            }

            using (var hg = new HourGlass())
            {
                var newList = await repo.GetAutoPlannerPlaatsingList(PlaatsingIds, Datum);
                grdPlaatsing.RefreshFromNewList(grvPlaatsing, plaatsingList, newList);
            }

        }

        private async Task GetDataAuto()
        {
            using (var hg = new HourGlass())
            {
                var newList = await repo.GetAutoPlannerAutoList(Datum);
                grdAuto.RefreshFromNewList(grvAuto, autoList, newList);

                // Each car stores a combined count for the day in one int property. Values below
                // 1000 hold only AantalBestuurder; otherwise the thousands part is AantalMeerijder
                // and the remainder is AantalBestuurder. dagNr is fixed at 1, so only the first
                // entries of DagInfoNames and DagNames are used.
                foreach (var auto in autoList)
                {
                    var dagNr = 1;

                    var dagInfoName = PlanningHelper.DagInfoNames[dagNr - 1];
                    var dagName = PlanningHelper.DagNames[dagNr - 1];

                    var dagInfo = new PlanningHelper.DagInfoAuto(auto.GetPropValue<string>(dagInfoName));

                    var veldWaarde = auto.GetPropValue<int>(dagName);
                    if (veldWaarde < 1000)
                    {
                        dagInfo.AantalBestuurder = veldWaarde;
                    }
                    else
                    {
                        // Example: 2003 gives AantalMeerijder = 2003 / 1000 = 2 and
                        // AantalBestuurder = 2003 - 2000 = 3.
                        dagInfo.AantalMeerijder = veldWaarde / 1000;
                        dagInfo.AantalBestuurder = veldWaarde - (dagInfo.AantalMeerijder * 1000);
                    }

                    dagInfo.Capaciteit = auto.au_capaciteit;
                    // Example: with au_capaciteit 4 and the 2003 above, 3 + 2 = 5 > 4, so the car
                    // is marked OverBooked.
                    if (dagInfo.AantalBestuurder + dagInfo.AantalMeerijder > auto.au_capaciteit)
                        dagInfo.OverBooked = true;

                    auto.bezetting = dagInfo.BezettingDisplayString;

                    // Continuing the example, 4 - 5 = -1, which is clamped to 0, so vrij never
                    // goes negative.
                    var aantalVrij = dagInfo.Capaciteit - (dagInfo.AantalBestuurder + dagInfo.AantalMeerijder);
                    if (aantalVrij < 0)
                        aantalVrij = 0;
                    auto.vrij = aantalVrij;

                    // Writes the rebuilt day info back into the same property it was read from.
                    auto.SetPropValue(dagInfoName, dagInfo.ValueString);
                }
            }

        }

        /// <summary>
        /// An au_id of -1 means no car is focused: the caption falls back to the plain label and
        /// the usage list is emptied.
        /// </summary>
        private async Task GetDataUzkAuto(int au_id, string au_kenteken, string au_autonr)
        {
            if (au_id > -1)
            {
                var caption = SoltaZaStrings.Autogebruik + " " + au_kenteken;
                if (au_autonr.Length > 0)
                    caption += "  (" + au_autonr + ")";
                grpUzkAuto.Text = caption;

                // Loads only the usage of this car on Datum.
                List<AutoPlannerGebruikModel> newList = await repo.GetAutoPlannerGebruikList(au_id, Datum);
                grdUzkAuto.RefreshFromNewList(grvUzkAuto, uzkautoList, newList);
            }
            else
            {
                grpUzkAuto.Text = SoltaZaStrings.Autogebruik;
                uzkautoList.Clear();
            }
        }

        #region close

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// A vrij value of 0 is shown as an empty cell, so full cars display no number.
        /// </summary>
        private void grvAuto_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colvrij)
            {
                if (Convert.ToString(e.Value) == "0")
                    e.DisplayText = "";
            }

        }

        /// <summary>
        /// A drag starts only once the mouse, with the left button held, leaves a system DragSize
        /// rectangle centred on the press point recorded by grvPlaatsing_MouseDown. Clearing
        /// downHitInfo afterwards allows only one drag per press.
        /// </summary>
        private void grvPlaatsing_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Handles a drop of placements onto a car. Each check below can clear proceed, and once it
        /// is false the later steps are skipped. The dropped data is not used; the drop acts on the
        /// rows currently selected in grvPlaatsing.
        /// </summary>
        private async void grdAuto_DragDrop(object sender, DragEventArgs e)
        {
            dropTargetRowHandle = -1;

            var caption = RegelneefStrings.FormDagPlanningAuto_InAutoPlaatsen;

            GridControl grid = sender as GridControl;
            GridView view = grid.MainView as GridView;

            GridHitInfo downHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));

            // Drops outside a data cell are ignored.
            if (hitInfo.InRowCell)
            {
                List<AutoPlannerPlaatsingModel> list = grdPlaatsing.GetSelectedObjects<AutoPlannerPlaatsingModel>(grvPlaatsing);
                // Duplicate pl_uk_id values are removed, so two selected rows with the same id
                // count once.
                var idList = list.Select(m => (m.pl_uk_id)).Distinct().ToList();
                if (idList.Count > 0)
                {
                    bool proceed = true;
                    AutoPlannerAutoModel auto = grvAuto.GetRow(hitInfo.RowHandle) as AutoPlannerAutoModel;
                    if (auto == null)
                        proceed = false;

                    FormAutorijderKeuze.Autorijder keuze = FormAutorijderKeuze.Autorijder.Onbekend;

                    if (proceed)
                        proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, caption);

                    if (proceed)
                    {
                        // If any of the ids already has a car usage on Datum, the whole drop is
                        // refused.
                        int count = await repo.GetCount(idList, Datum);

                        if (count > 0)
                        {
                            OF.InfoBox(caption, RegelneefStrings.FormDagPlanningAuto_SelectAlleenUzkDieNogNietInAutoZijn);
                            proceed = false;
                        }
                    }

                    if (proceed)
                    {
                        // More than one id always becomes Meerijder, so the Bestuurder branch
                        // below only ever receives a single id.
                        if (idList.Count > 1)
                            keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                    }

                    if (proceed && keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                    {
                        // A car whose bezetting text contains "B" also forces Meerijder.
                        if (auto.bezetting.Contains("B"))
                            keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                    }

                    if (proceed)
                    {
                        // The dialog appears only for a single id on a car without "B" in its
                        // bezetting. Closing it with Onbekend cancels the drop.
                        if (keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                        {
                            FormAutorijderKeuze formKeuze = new FormAutorijderKeuze();
                            formKeuze.Text = RegelneefStrings.FormPlanbordAuto_InAutoPlaatsenAls;
                            formKeuze.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                            formKeuze.IsModal = true;
                            await formKeuze.Show();
                            keuze = formKeuze.ResultValue;
                            if (keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                                proceed = false;
                        }   
                    }


                    if (proceed)
                    {
                        if (keuze == FormAutorijderKeuze.Autorijder.Meerijder)
                        {
                            // All ids go to the multi-edit form in insert mode for this car, with
                            // start and end both set to Datum.
                            var newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Insert, CurrentScreen);
                            await newForm.AddUzkForInsert(idList);
                            newForm.SetAuto(auto.au_id, auto.au_kenteken);
                            newForm.StartDatum = Datum;
                            newForm.EindDatum = Datum;
                            newForm.FocusOnOk();
                        }
                        else if (keuze == FormAutorijderKeuze.Autorijder.Bestuurder)
                        {
                            // Only idList[0] is used, and it must be positive. MainId -1 opens the
                            // edit form for a new record.
                            var uk_id = idList[0];
                            if (uk_id > 0)
                            {
                                var newFormB = new FormUzkAutoEdit();
                                newFormB.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                                newFormB.MainId = -1;
                                newFormB.Ut_uk_id = uk_id;
                                newFormB.Ut_au_id = auto.au_id;
                                newFormB.StartDatum = Datum;
                                newFormB.EindDatum = Datum;
                                await newFormB.Show();
                                newFormB.FocusOnOk();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row handle under the cursor during a drag, set in grdAuto_DragOver and reset to -1 on
        /// drop or leave.
        /// </summary>
        private int dropTargetRowHandle = -1;

        private void grdAuto_DragOver(object sender, DragEventArgs e)
        {
            // Defaults to no drop and allows Copy only while the cursor is over a row.
            e.Effect = DragDropEffects.None;
            GridControl grid = sender as GridControl;
            GridView view = grid.MainView as GridView;

            GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            if (hitInfo.InRow)
            {
                e.Effect = DragDropEffects.Copy;

                dropTargetRowHandle = hitInfo.RowHandle;
                // Moving the focus raises grvAuto_FocusedRowObjectChanged, so the usage grid
                // follows the hovered car during the drag.
                if (grvAuto.FocusedRowHandle != hitInfo.RowHandle)
                    grvAuto.FocusedRowHandle = hitInfo.RowHandle;
            }
        }

        private void grdAuto_DragLeave(object sender, EventArgs e)
        {
            dropTargetRowHandle = -1;
        }

        #region Drag/drop plaatsing

        private GridHitInfo downHitInfo = null;

        private void grvPlaatsing_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // Cleared on every press, so a stale hit from an earlier press cannot start a drag.
            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // Pressing with any modifier key starts no drag, which leaves Ctrl/Shift
            // multi-selection working.
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow)
                downHitInfo = hitInfo;
        }

        #endregion

        #region grdPlaatsing/grdAuto refresh methods

        async void grdPlaatsing_OurDataRefresh(object sender, EventArgs e)
        {
            await GetDataPlaatsing();
        }

        /// <summary>
        /// After the cars reload, the usage list is reloaded for whichever car now has focus. The
        /// handler ignores its arguments, so nulls are passed.
        /// </summary>
        async void grdAuto_OurDataRefresh(object sender, EventArgs e)
        {
            await GetDataAuto();
            grvAuto_FocusedRowObjectChanged(null, null);
        }
        #endregion

        private void grvPlaatsing_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AutoPlannerPlaatsingModel plmodel = (sender as GridView).GetRow(e.RowHandle) as AutoPlannerPlaatsingModel;
            if (plmodel != null)
            {
                // Placements that already have an auto value are drawn gray, and the rest black.
                if (plmodel.auto.IsNullOrEmpty())
                    e.Appearance.ForeColor = Color.Black;
                else
                    e.Appearance.ForeColor = Color.Gray;
            }
        }

        private void grvAuto_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AutoPlannerAutoModel onmodel = (sender as GridView).GetRow(e.RowHandle) as AutoPlannerAutoModel;
            if (onmodel != null)
            {
                // Cars with no free places left (vrij 0) are drawn gray.
                if (onmodel.vrij > 0)
                    e.Appearance.ForeColor = Color.Black;
                else
                    e.Appearance.ForeColor = Color.Gray;
            }
        }

        #region Op smaak brengen

        #region UzkAuto Meerijde

        /// <summary>
        /// Also wired to the usage grid's OurChoose event. Rows with ut_ar_id 1 open the single
        /// edit form, and other rows open the multi-edit form in edit mode. When several rows are
        /// selected, a mix of both kinds only shows a message, only non-1 rows open the multi-edit
        /// form, and only ut_ar_id 1 rows do nothing.
        /// </summary>
        private async void psbUzkAutoEdit_Click(object sender, EventArgs e)
        {
            List<AutoPlannerGebruikModel> list = grdUzkAuto.GetSelectedObjects<AutoPlannerGebruikModel>(grvUzkAuto);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => (m.ut_id)).ToList();
                if (await PlanningHelper.UzkAutoFilialenZijnCorrectVoorAuto(idList, psbUzkAutoEdit.Text))
                {
                    if (list.Count == 1)
                    {
                        var uzkAuto = list[0];
                        if (uzkAuto.ut_ar_id.Equals(1))
                        {
                            var newForm = new FormUzkAutoEdit();
                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                            newForm.MainId = uzkAuto.ut_id;
                            await newForm.Show();
                        }
                        else
                        {
                            var newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Edit, CurrentScreen);
                            await newForm.AddPlaatsingenForEdit(idList);
                        }
                    }
                    else
                    {
                        int bestuurders = list.Count(m => m.ut_ar_id.Equals(1));
                        int meerijders = list.Count(m => !m.ut_ar_id.Equals(1));

                        if (bestuurders > 0 && meerijders > 0)
                        {
                            OF.InfoBox("", RegelneefStrings.PlanlijstAutoActions_BestuurdersMeerijdersNietTegelijk);
                        }
                        else if (bestuurders == 0 && meerijders > 0)
                        {
                            var newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Edit, CurrentScreen);
                            await newForm.AddPlaatsingenForEdit(idList);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Records whose start and end both equal Datum are deleted without asking. Any other
        /// record, including one with no end, is deleted only after Yes on a warning that shows its
        /// start and end. The comparison uses the full DateTime, so a different time of day also
        /// counts as a longer period.
        /// </summary>
        private async void psbUzkAutoDelete_Click(object sender, EventArgs e)
        {
            List<AutoPlannerGebruikModel> list = grdUzkAuto.GetSelectedObjects<AutoPlannerGebruikModel>(grvUzkAuto);
            if (list.Count > 0)
            {
                if (await PlanningHelper.UzkAutoFilialenZijnCorrectVoorAuto(list.Select(m => (m.ut_id)).ToList(), psbUzkAutoDelete.Text))
                {
                    var idsToDelete = new List<int>();
                    foreach (var uzkAuto in list)
                    {
                        var sameStart = uzkAuto.ut_start.Equals(Datum);
                        bool sameEind = uzkAuto.ut_eind.HasValue && uzkAuto.ut_eind.Equals(Datum);

                        if (sameStart && sameEind)
                            idsToDelete.Add(uzkAuto.ut_id);
                        else
                        {
                            var msg = RegelneefStrings.FormDagPlanningAuto_PlaatsingBetreftLangerePeriode_01_VerwDoorgaan + "\n\n";

                            msg = string.Format(msg, OF.SafeDateString(uzkAuto.ut_start, "dd-MM-yyyy HH:mm"), OF.SafeDateString(uzkAuto.ut_eind, "dd-MM-yyyy HH:mm"));

                            if (OF.YesNoWarningBox(uzkAuto.uzknaam, msg, true))
                                idsToDelete.Add(uzkAuto.ut_id);
                        }
                    }

                    // Deletes one record at a time, then sends a single refresh message once all
                    // are done.
                    if(!idsToDelete.IsNullOrEmpty())
                    {
                        foreach (var ut_id in idsToDelete)
                            await repo.Delete(ut_id);
                        MessengerHelper.SendOurRefreshMessage("UZKAUTO");
                    }
                }
            }

        }
        #endregion

        #region Auto Grid
        // focus op auto wanneer gefocuseerd in plaatsinggrid
        private void grvPlaatsing_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Acts only while the placement grid itself has input focus, so focus changes made in
            // code elsewhere do not move the car grid.
            if (grdPlaatsing.Focused)
            {
                AutoPlannerPlaatsingModel model = grdPlaatsing.GetFocusedObject(grvPlaatsing) as AutoPlannerPlaatsingModel;
                if(model != null)
                {
                    if (model.au_id.HasValue)
                    {
                        // Finds the loaded car whose au_id matches the placement's au_id; if none
                        // is loaded, the focus stays where it is.
                        var auto = autoList.Where(m => m.au_id.Equals( model.au_id)).FirstOrDefault();
                        if(auto != null)
                            grdAuto.FocusRowByRowValue(auto);
                    }
                }
            }
        }

        private async void grvAuto_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // A focused car loads its usage list; no focused row clears it by passing -1.
            AutoPlannerAutoModel model = grdAuto.GetFocusedObject(grvAuto) as AutoPlannerAutoModel;
            if (model != null)
                await GetDataUzkAuto(model.au_id, model.au_kenteken, model.au_autonr);
            else
                await GetDataUzkAuto(-1, "", "");
        }
        #endregion

        #endregion
    }


}
