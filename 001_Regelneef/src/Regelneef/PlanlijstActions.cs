/*
 * Turns the rows of a grid into actions: each public method reads the selected or focused rows of
 * the given GridView as dynamic objects and projects their id fields (pl_id, pl_uk_id, pl_kl_id,
 * pl_av_id or pd_id) into int lists. Those lists are passed on to a PlanningHelper branch check, a
 * repository call, an AppFunctions helper or a newly created or activated form. The form found for
 * the grid through OF.FindForm supplies CurrentScreen to whatever opens next. The methods share no
 * state. HandleFolderLinkRefreshMessage and PlanlijstUzkExcel work on data the caller passes in,
 * and PlanlijstUzkExcel_EmailItems is attached to the Rep as its email handler during the Excel
 * export.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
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
    public static class PlanlijstActions
    {
        /// <summary>
        /// Works only on the focused row, not the selection, and does nothing when no row has
        /// focus. The pl_kl_id of that row is cast to int and passed to FormKlantEdit.StartForm.
        /// </summary>
        public async static Task KlantEdit(OurXtraGrid grdMain, GridView grvMain)
        {
            dynamic? model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                IFormBase form = OF.FindForm(grdMain);
                await FormKlantEdit.StartForm((int)model!.pl_kl_id, form.CurrentScreen);
            }

        }

        /// <summary>
        /// Declared async void, so callers cannot await it or observe its exceptions. A focused row
        /// whose pl_av_id is null gets an info box instead of the edit form.
        /// </summary>
        public async static void AanvraagEdit(OurXtraGrid grdMain, GridView grvMain)
        {
            dynamic? model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                // pl_av_id is read through dynamic binding, so a null value is caught here before
                // the int cast below.
                if (model.pl_av_id != null)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormAanvraagEdit newform = new();
                    newform.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                    // MainId is set after SetTarget and before Show.
                    newform.MainId = (int)model.pl_av_id;
                    await newform.Show();
                }
                else
                {
                    OF.InfoBox(SoltaZaStrings.Aanvraag, RegelneefStrings.PlanlijstActions_PlaatsingNietAanAanvraag);
                }
            }
        }

        public async static Task UzkOpmerkInsert(OurXtraGrid grdMain, GridView grvMain)
        {
            // Uses the whole selection. Ids are not deduplicated, so two selected rows with the
            // same pl_uk_id pass that id twice.
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);

                List<int> inList = list.Select(m => (int)m.pl_uk_id).ToList();
                await AppFunctions.UzkOpmerkInsert(inList, form.CurrentScreen);
            }
        }

        public async static Task KlantContactInsert(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);

                // Distinct collapses rows of the same pl_kl_id: selected rows with pl_kl_id 5, 5
                // and 8 yield [5, 8].
                List<int> inList = list.Select(m => (int)m.pl_kl_id).Distinct().ToList();
                await AppFunctions.KlantContactInsert(inList, form.CurrentScreen);
            }
        }

        public async static Task UzkKlantOpmerkInsert(OurXtraGrid grdMain, GridView grvMain)
        {
            // Guards on a focused row rather than on the selection count, then still reads the
            // selected rows.
            if (grdMain.HasFocusedObject(grvMain))
            {
                IFormBase form = OF.FindForm(grdMain);
                List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
                // listUzk and listKlant are built from the same list in the same order, so index i
                // in both refers to one row. Neither list is deduplicated.
                List<int> listUzk = list.Select(m => (int)m.pl_uk_id).ToList();
                List<int> listKlant = list.Select(m => (int)m.pl_kl_id).ToList();
                await AppFunctions.UzkKlantOpmerkInsert(listUzk, listKlant, form.CurrentScreen);
            }

        }

        public async static Task Emailuzk(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                // The ids are passed straight on, without a form lookup or a branch check.
                List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();
                await AppFunctions.EmailUzkList(idList);
            }
        }

        /// <summary>
        /// onlySelected chooses between the selected rows and every row the view returns through
        /// GetObjects. The planning form opens only when at least one pl_id was collected and the
        /// branch check returns true.
        /// </summary>
        public async static Task DagPlanning(OurXtraGrid grdMain, GridView grvMain, DateTime datum, bool onlySelected)
        {
            List<int> idList = new();
            if (onlySelected)
            {
                List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
                if (list.Count > 0)
                {
                    idList = list.Select(m => (int)m.pl_id).ToList();
                }
            }
            else
            {
                List<dynamic> list = grdMain.GetObjects<dynamic>(grvMain);
                if (list.Count > 0)
                {
                    idList = list.Select(m => (int)m.pl_id).ToList();
                }
            }

            // idList starts empty and stays empty when the chosen list has no rows, so this skips
            // the check and the form.
            if (!idList.IsNullOrEmpty())
            {
                bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(idList, SoltaZaStrings.Dagplanning);
                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    // The date passed in goes to the form constructor. The pl_id list is added
                    // before Show, so the form already holds the rows when it is displayed.
                    FormDagPlanning newform = new(datum);
                    newform.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                    await newform.AddPlaatsingenForEdit(idList);
                    await newform.Show();
                }
            }
        }

        /// <summary>
        /// The selected rows give pl_uk_id values, and the repository looks up the matching absence
        /// ids on datum. With no absences found, only an info box is shown.
        /// </summary>
        public static async Task UzkAbsentMultiEdit(OurXtraGrid grdMain, GridView grvMain, DateTime datum)
        {
            string caption = SoltaZaStrings.Absentie.Wijzigen();

            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> uzkIds = list.Select(m => (int)m.pl_uk_id).ToList();
                List<int> uzkabsentIds = await AppRoot.Get<IUzkAbsentRepo>()
                    .GetUzkAbsentIds(uzkIds, datum);
                if (uzkabsentIds.Count > 0)
                {
                    // The branch check is run on the absence ids from the repository, not on the
                    // pl_uk_id values of the rows.
                    bool proceed = await PlanningHelper.UzkAbsentFilialenZijnCorrectVoorUzk(uzkabsentIds, caption);
                    if (proceed)
                    {
                        // CreateOrActivate in Edit mode either returns a new form or activates an
                        // existing one. The absence ids are then added to it.
                        FormUzkAbsentMultiEdit newform = await FormUzkAbsentMultiEdit.CreateOrActivate(
                            FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Edit,
                            form.CurrentScreen);

                        await newform.AddUzkAbsentForEdit(uzkabsentIds);
                    }
                }
                else
                {
                    OF.InfoBox(caption, RegelneefStrings.PlanlijstActions_GeenAbsInPlaatsingen);
                }
            }
        }

        /// <summary>
        /// pl_uk_id values are deduplicated before the branch check. Each person is added once for
        /// insert, and the start date is set to datum with its time part dropped.
        /// </summary>
        public static async Task UzkAbsentMultiInsert(OurXtraGrid grdMain, GridView grvMain, DateTime datum)
        {
            string caption = SoltaZaStrings.Absentie.Invoeren();

            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => (int)m.pl_uk_id).Distinct().ToList();

                bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, caption);
                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormUzkAbsentMultiEdit newform = await FormUzkAbsentMultiEdit.CreateOrActivate(
                        FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Insert,
                        form.CurrentScreen);
                    await newform.AddUzkForInsert(idList);
                    // StartDatum is set after AddUzkForInsert has finished.
                    newform.StartDatum = datum.Date;
                }
            }
        }

        /// <summary>
        /// Deletes the absence records found for the selected persons on datum. Nothing is deleted
        /// until the user agrees to the warning box.
        /// </summary>
        public static async Task UzkAbsentMultiDelete(OurXtraGrid grdMain, GridView grvMain, DateTime datum)
        {
            string caption = SoltaZaStrings.Absentie.Verwijderen();

            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IUzkAbsentRepo uzkAbsentRepo = AppRoot.Get<IUzkAbsentRepo>();

                // Datum1, Datum2 and DatumOverig are all set to datum.Date, so the query covers
                // that single day. FiliaalIds is set to null, and the selected pl_uk_id values
                // restrict the result.
                UzkAbsentRepoGetPlanlijstCriteria crit = new UzkAbsentRepoGetPlanlijstCriteria();
                crit.Datum1 = datum.Date;
                crit.Datum2 = datum.Date;
                crit.DatumOverig = datum.Date;
                crit.FiliaalIds = null;
                crit.UzkIds = list.Select(m => (int)m.pl_uk_id).ToList();

                // "ub_id" is passed as the sort argument. Each returned model carries the ub_id
                // used for its delete.
                List<PlanlijstAbsentModel> listAbsent = await uzkAbsentRepo.GetPlanlijst(crit, "ub_id");
                if (!listAbsent.IsNullOrEmpty())
                {
                    List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();
                    // The branch check uses the pl_uk_id list of the rows, not the absence ids.
                    bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, caption);
                    if (proceed)
                    {
                        if (OF.YesNoWarningBox(caption, RegelneefStrings.PlanlijstActions_AbsInRegelsVerwDoorgaan, false))
                        {
                            // Deletes are awaited one at a time in list order. The UZKABSENT
                            // refresh message goes out once, after the loop.
                            foreach (PlanlijstAbsentModel model in listAbsent)
                                await uzkAbsentRepo.Delete(model.ub_id);
                            MessengerHelper.SendOurRefreshMessage("UZKABSENT");
                        }
                    }
                }
                else
                {
                    OF.InfoBox(caption, RegelneefStrings.PlanlijstActions_GeenAbsInPlaatsingen);
                }
            }
        }

        /// <summary>
        /// The caption is supplied by the caller and used for the branch check. pl_uk_id values are
        /// not deduplicated before they reach the form in Insert mode.
        /// </summary>
        public static async Task UzkAccomInsert(OurXtraGrid grdMain, GridView grvMain, string caption)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();

                bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, caption);
                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormUzkAccomMultiEdit newform = await FormUzkAccomMultiEdit.CreateOrActivate(
                        FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Insert,
                        form.CurrentScreen);
                    await newform.AddUzkForInsert(idList);
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. The pl_uk_id values are deduplicated
        /// and assigned to UzkIds before Show.
        /// </summary>
        public async static void UzkEditMulti(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> uzkIds = list.Select(m => (int)m.pl_uk_id).Distinct().ToList();
                FormUzkEditMulti newform = new();
                newform.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                newform.UzkIds = uzkIds;
                await newform.Show();
            }
        }

        /// <summary>
        /// EvalOpen and EvalInsert each pass the pl_id values of the selection, with their own
        /// caption string, to EvalHelper.
        /// </summary>
        public async static Task EvalOpen(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> inList = list.Select(m => (int)m.pl_id).ToList();
                await EvalHelper.EvalOpenFromPlaatsing(inList, RegelneefStrings.PlanlijstActions_EvalOpen, form.CurrentScreen);
            }
        }

        public async static Task EvalInsert(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> inList = list.Select(m => (int)m.pl_id).ToList();
                await EvalHelper.EvalInsertFromPlaatsing(inList, RegelneefStrings.PlanlijstActions_EvalInvoer, form.CurrentScreen);
            }
        }

        /// <summary>
        /// Reuses the form from FormSMS.CreateOrActivate. Target and Show run only when that form
        /// is not yet in the shell's child form list, so an open form is not shown a second time.
        /// </summary>
        public async static Task SmsUzk(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                FormSMS formSMS = FormSMS.CreateOrActivate();
                if (!FormAppShell.Instance.ChildFormList.Contains(formSMS))
                {
                    IFormBase form = OF.FindForm(grdMain);
                    formSMS.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                    await formSMS.Show();
                }

                // The hourglass scope covers both the contact lookup and the adding of receivers.
                using (new HourGlass())
                {
                    // The contact list is fetched for the pl_uk_id values of every selected row.
                    // Receivers are added in the order the repository returns them.
                    List<UzkContactInfoModel> contactList = await AppRoot.Get<IUzkRepo>().GetUzkContactInfoList(list.Select(m => (int)m.pl_uk_id).ToList());
                    foreach (UzkContactInfoModel dr in contactList)
                    {
                        // Each of the three numbers is added as its own receiver when its sms flag
                        // is set and the number is not blank. A person with tel1sms set and a
                        // number, plus tel2sms set but a blank number, gets exactly one receiver.
                        bool addedToDialog = false;
                        if (dr.uk_tel1sms && !dr.uk_telefoon1.IsNullOrWhiteSpace())
                        {
                            formSMS.AddUzkReceiver(dr.uk_naam, dr.uk_telefoon1, dr.uk_id);
                            addedToDialog = true;
                        }
                        if (dr.uk_tel2sms && !dr.uk_telefoon2.IsNullOrWhiteSpace())
                        {
                            formSMS.AddUzkReceiver(dr.uk_naam, dr.uk_telefoon2, dr.uk_id);
                            addedToDialog = true;
                        }
                        if (dr.uk_tel3sms && !dr.uk_telefoon3.IsNullOrWhiteSpace())
                        {
                            formSMS.AddUzkReceiver(dr.uk_naam, dr.uk_telefoon3, dr.uk_id);
                            addedToDialog = true;
                        }
                        // A person with no usable sms number is still added, with an empty number,
                        // so they appear in the SMS form.
                        if (!addedToDialog)
                        {
                            formSMS.AddUzkReceiver(dr.uk_naam, "", dr.uk_id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the placement editor in Edit mode for the selected pl_id values. The optional
        /// eindDatum is applied only when it has a value.
        /// </summary>
        public async static Task PlaatsingEdit(OurXtraGrid grdMain, GridView grvMain, string caption, DateTime? eindDatum = null)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => (int)m.pl_id).ToList();

                bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(idList, caption);
                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormUzkPlaatsingMultiEdit newform = await FormUzkPlaatsingMultiEdit.CreateOrActivate(
                        FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Edit,
                        form.CurrentScreen);

                    await newform.AddPlaatsingenForEdit(idList);
                    // EindDatum is set after the placements are added. Without an argument the
                    // form's own end date is left as it is.
                    if (eindDatum.HasValue)
                        newform.EindDatum = eindDatum.Value;
                }
            }
        }

        /// <summary>
        /// Insert mode is fed pl_uk_id values, not pl_id values, so each selected row contributes
        /// its person and not its placement.
        /// </summary>
        public static async Task PlaatsingInsert(OurXtraGrid grdMain, GridView grvMain, string caption)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();

                bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, caption);
                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormUzkPlaatsingMultiEdit newform = await FormUzkPlaatsingMultiEdit.CreateOrActivate(
                        FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert,
                        form.CurrentScreen);
                    await newform.AddUzkForInsert(idList);
                }
            }
        }

        /// <summary>
        /// Works like PlaatsingInsert, but after the persons are added the form fields are filled
        /// from the focused row's placement.
        /// </summary>
        public static async Task PlaatsingInsertAndCopy(OurXtraGrid grdMain, GridView grvMain, string caption)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                // The focused row is read in addition to the selection. Its pl_id is the source
                // for FillFieldsFromPlaatsing.
                dynamic model = grdMain.GetFocusedObject(grvMain);
                List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();

                bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, caption);
                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormUzkPlaatsingMultiEdit newform = await FormUzkPlaatsingMultiEdit.CreateOrActivate(
                        FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert,
                        form.CurrentScreen);
                    await newform.AddUzkForInsert(idList);
                    // Runs after AddUzkForInsert.
                    await newform.FillFieldsFromPlaatsing((int)model.pl_id);
                }
            }
        }

        /// <summary>
        /// The repository comes from the caller. Each selected row is deleted by its pl_id after
        /// the branch check and the warning box, and then the PLAATSING refresh message is sent.
        /// </summary>
        public static async Task PlaatsingDelete(OurXtraGrid grdMain, GridView grvMain, IUzkPlaatsingRepo repo, string caption)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => (int)m.pl_id).ToList();

                bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(idList, caption);
                if (proceed)
                {
                    if (OF.YesNoWarningBox(
                        caption,
                        RegelneefStrings.PlanlijstActions_PlaatsingVerwDoorgaan,
                        false))
                    {
                        // Iterates the original dynamic rows, not idList, so a pl_id that appears
                        // on two selected rows is deleted twice.
                        foreach (dynamic model in list)
                            await repo.Delete((int)model.pl_id);

                        MessengerHelper.SendOurRefreshMessage("PLAATSING");
                    }
                }
            }
        }

        public async static Task PlaatsingLooncompMultiEdit(OurXtraGrid grdMain, GridView grvMain, string caption)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                // The pl_id values are deduplicated, so the branch check and PlaatsingIds see each
                // placement once. PlaatsingIds is set before SetTarget and Show.
                List<int> idList = list.Select(m => (int)m.pl_id).Distinct().ToList();
                bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(idList, caption);

                if (proceed)
                {
                    IFormBase form = OF.FindForm(grdMain);
                    FormUzkPlaatsingLooncompMultiEdit newform = new();
                    newform.PlaatsingIds = idList;
                    newform.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                    await newform.Show();
                }
            }
        }

        /// <summary>
        /// Has no empty-selection guard: an empty selection gives an empty idList. mainId is the
        /// focused row's pl_id, or -1 when no row has focus.
        /// </summary>
        public async static Task DocsUzkPlaatsing(OurXtraGrid grdMain, GridView grvMain, DateTime dagPlanningWeekStart)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            List<int> idList = list.Select(m => (int)m.pl_id).ToList();
            dynamic? model = grdMain.GetFocusedObject(grvMain);
            int mainId = model != null ? (int)model.pl_id : -1;

            IFormBase form = OF.FindForm(grdMain);
            UzkPlaatsingLayout layout = new UzkPlaatsingLayout();
            await layout.Start(idList, mainId, dagPlanningWeekStart, form.CurrentScreen);
        }

        /// <summary>
        /// Unlike DocsUzkPlaatsing, this returns early on an empty selection. It uses pl_uk_id for
        /// both the list and mainId, with -1 when no row has focus.
        /// </summary>
        public async static Task DocsUzkAlg(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (!list.IsNullOrEmpty())
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();
                dynamic? model = grdMain.GetFocusedObject(grvMain);
                int mainId = model != null ? (int)model.pl_uk_id : -1;
                UzkAlgemeenLayout layout = new UzkAlgemeenLayout();
                await layout.Start(idList, mainId, form.CurrentScreen);
            }
        }

        /// <summary>
        /// Declared async void. Uses only the focused row and passes its pl_uk_id to the form's
        /// uk_id field before Show.
        /// </summary>
        public async static void DocsCV(OurXtraGrid grdMain, GridView grvMain)
        {
            dynamic? model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                IFormBase form = OF.FindForm(grdMain);
                FormCV newform = new();
                newform.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                newform.uk_id = (int)model.pl_uk_id;
                await newform.Show();
            }
        }

        /// <summary>
        /// The form is looked up before the focused row is checked, and FormUzkEdit.StartForm runs
        /// only when a row has focus.
        /// </summary>
        public async static Task UzkEdit(OurXtraGrid grdMain, GridView grvMain)
        {
            IFormBase form = OF.FindForm(grdMain);
            dynamic? model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                await FormUzkEdit.StartForm((int)model!.pl_uk_id, form.CurrentScreen);
            }
        }

        /// <summary>
        /// Declared async void. The pl_uk_id values of the selection go to
        /// AppFunctions.UzkMultiArchive without deduplication.
        /// </summary>
        public async static void UzkMultiFiles(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> idList = list.Select(m => (int)m.pl_uk_id).ToList();

                await AppFunctions.UzkMultiArchive(idList, form.CurrentScreen);
            }
        }

        /// <summary>
        /// The placements are added before Show, so the export form opens already filled.
        /// </summary>
        public async static Task ExportPlaatsing(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> idList = list.Select(m => (int)m.pl_id).ToList();
                FormExportPlaatsing newform = new();
                newform.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                await newform.AddPlaatsingen(idList);
                await newform.Show();
            }
        }

        /// <summary>
        /// Updates the pl_docs_alg count of loaded rows in place when a PLAATSING_ALG link message
        /// arrives. This avoids reloading the list.
        /// </summary>
        public static void HandleFolderLinkRefreshMessage(GridView grvMain, FolderLinkRefreshMessage msg, List<dynamic> mainList)
        {
            // LinkCount must be -1 or more to be excluded... a value of 0 passes, while -1 or
            // lower is ignored.
            if (msg.DocType == "PLAATSING_ALG" && msg.LinkCount > -1)
            {
                // Rows are only changed when the view has a pl_docs_alg column, so grids without
                // that column leave mainList untouched.
                bool plDocsFieldExists = grvMain.Columns.Any(m => m.FieldName == "pl_docs_alg");
                if (plDocsFieldExists)
                {
                    bool itemWasFound = false;
                    // The loop does not stop at the first match: every row whose pl_id equals
                    // RefId gets the new count.
                    foreach (dynamic model in mainList)
                    {
                        if (model.pl_id.Equals(msg.RefId))
                        {
                            model.pl_docs_alg = msg.LinkCount;
                            itemWasFound = true;
                        }
                    }

                    // RefreshData runs only when at least one row changed, so a message for an
                    // unloaded placement costs no redraw.
                    if (itemWasFound) grvMain.RefreshData();
                }
            }
        }

        /// <summary>
        /// Fetches the planning rows again with the report's field list, narrows them to the
        /// selected or filtered grid rows, and writes one worksheet column or column group per
        /// report field. The workbook is then handed to the Rep for export. perDag switches the
        /// matching key from pl_id to pd_id.
        /// </summary>
        public static async Task PlanlijstUzkExcel(
            OurXtraGrid grdMain,
            GridView grvMain,
            string selDesc,
            Rep repExcel,
            PlaatsingRepoGetPlanlijstCriteria latestCriteria,
            IUzkPlaatsingRepo repo,
            bool perDag = false)
        {
            int curCol = 0;
            int rowCount = 0;
            // Header captions are written in row 2 and data row i (from 1) goes to row headerRow +
            // i. With rowCount 4 the data fills rows 3 to 6. Row 1 is used only to set column
            // widths.
            int headerRow = 2;
            string caption = SoltaZaStrings.Medewerkers.PlanlijstExcel();
            Syncfusion.XlsIO.IRange rng;

            using (new HourGlass())
            {
                // crit is the caller's latestCriteria. Its Fields is set here to every field name
                // the report needs before the query runs.
                PlaatsingRepoGetPlanlijstCriteria crit = latestCriteria;
                crit.Fields = repExcel.AllFieldNames;
                List<dynamic> excelList = await repo.GetPlanlijst(crit, repExcel.SortOrder);
                // The kenmerk column below casts each row to IDictionary<string, object>, which
                // relies on the rows being converted here into expando objects.
                AppFunctions.ConvertJobjectListToExpandoList(excelList);

                // In Selected mode only rows whose id appears in the grid selection are kept:
                // selected pl_id 3 and 7 against fetched rows 3, 5 and 7 drop row 5.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                {
                    // alleen geselecteerde records exporteren
                    List<dynamic> selectedList = grdMain.GetSelectedObjects<dynamic>(grvMain);
                    if (!perDag)
                    {
                        // idList is a lazy Select over selectedList and is re-enumerated for every
                        // Contains call in RemoveAll.
                        IEnumerable<int> idList = selectedList.Select(x => (int)x.pl_id);
                        excelList.RemoveAll(m => !idList.Contains((int)m.pl_id));
                    }
                    else
                    {
                        IEnumerable<int> idList = selectedList.Select(x => (int)x.pd_id);
                        excelList.RemoveAll(m => !idList.Contains((int)m.pd_id));
                    }
                }
                else if (grvMain.ActiveFilter.Count > 0)
                {
                    // alleen gefilterde records exporteren
                    List<int> idList = new();
                    // DataRowCount and GetRow(i) walk the rows the view shows after its filter, so
                    // the export keeps only what the user sees. With no selection mode and no
                    // active filter, every fetched row is exported.
                    for (int i = 0; i < grvMain.DataRowCount; i++)
                    {
                        dynamic? plaatsing = grvMain.GetRow(i);
                        if (!perDag)
                            idList.Add((int)plaatsing!.pl_id);
                        else
                            idList.Add((int)plaatsing!.pd_id);
                    }

                    if (!perDag)
                        excelList.RemoveAll(m => !idList.Contains((int)m.pl_id));
                    else
                        excelList.RemoveAll(m => !idList.Contains((int)m.pd_id));
                }

                // Grouping is registered on the final, narrowed list.
                repExcel.RegisterGrouping(
                    excelList);

                // Subscribed before export so the Rep can ask PlanlijstUzkExcel_EmailItems for
                // email receivers.
                repExcel.EmailItemsRequest += PlanlijstUzkExcel_EmailItems;

                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
                Syncfusion.XlsIO.IWorksheet oSheet = oWB.Worksheets[0];

                // rowCount is taken after narrowing. Every column below writes exactly this many
                // data cells.
                rowCount = excelList.Count;

                // curCol is pre-incremented for each column written, so columns are numbered from
                // 1 in report-field order. Fields that write nothing do not use up a column index.
                foreach (RepFieldModel repField in repExcel.RepFieldList)
                {
                    string fieldName = repField.bf_fieldname;
                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "VARCHARMULTI":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            // Bound fields of these types are written by RepExcelColumn. Fields
                            // whose code starts with the unbound prefix and are not UzkKenmerk
                            // produce no column.
                            if (!repField.bf_code.StartsWith(RegelneefShared.UnboundRepField.Unb_Prefix))
                            {
                                repExcel.RepExcelColumn(
                                    repField,
                                    oSheet,
                                    ++curCol,
                                    null,
                                    headerRow,
                                    rowCount,
                                    fieldName,
                                    excelList);
                            }
                            else if (repField.bf_code == RegelneefShared.UnboundRepField.UzkKenmerk)
                            {
                                // The header uses rf_caption2 when the app runs in English and
                                // rf_caption otherwise.
                                oSheet.Range[headerRow, ++curCol].Text = (AppClass.Instance.IsEnglish ?
                                    repField.rf_caption2 : repField.rf_caption);

                                // rf_custom holds the text to look for. When it is blank, the
                                // column keeps its header and width but no data cells.
                                string kenmerkFilter = repField.rf_custom;
                                if (kenmerkFilter.IsNotNullOrWhiteSpace())
                                {
                                    for (int i = 1; i <= rowCount; i++)
                                    {
                                        IDictionary<string, object> dict = (IDictionary<string, object>)excelList[i - 1];
                                        // A null uk_kenmerken is treated as an empty string, so
                                        // that row stays blank. A case-insensitive match writes
                                        // the filter text itself into the cell.
                                        string km = (string)dict[nameof(UzkKles.uk_kenmerken)] ?? "";
                                        if (km.Contains(kenmerkFilter, StringComparison.OrdinalIgnoreCase))
                                            oSheet.Range[headerRow + i, curCol].Text = kenmerkFilter;
                                    }
                                }

                                rng = oSheet.Range[1, curCol];
                                rng.ColumnWidth = repField.rf_width;
                            }
                            break;
                        // CUSTOM fields are matched on bf_code. Codes other than the two handled
                        // here add no column.
                        case "CUSTOM":
                            {
                                switch (repField.bf_code)
                                {
                                    case RegelneefShared.UnboundRepField.Opmerkingen:
                                        {
                                            oSheet.Range[headerRow, ++curCol].Text = SoltaZaStrings.Opmerkingen;

                                            // laat kolom leeg
                                            for (int i = 1; i <= rowCount; i++)
                                            {
                                                rng = oSheet.Range[headerRow + i, curCol];
                                                rng.Text = "";
                                            }

                                            rng = oSheet.Range[1, curCol];
                                            rng.ColumnWidth = repField.rf_width;
                                        }
                                        break;
                                    case RegelneefShared.UnboundRepField.Dagenlijst:
                                        {
                                            // Dagenlijst adds eight columns: seven day columns and
                                            // a Totaal column, all with blank data cells. Totaal
                                            // is one unit wider than rf_width.
                                            ArrayList arrDagen = new(7);
                                            arrDagen.Add("MA");
                                            arrDagen.Add("DI");
                                            arrDagen.Add("WO");
                                            arrDagen.Add("DO");
                                            arrDagen.Add("VR");
                                            arrDagen.Add("ZA");
                                            arrDagen.Add("ZO");

                                            foreach (string dag in arrDagen)
                                            {
                                                oSheet.Range[headerRow, ++curCol].Text = dag;
                                                for (int i = 1; i <= rowCount; i++)
                                                {
                                                    rng = oSheet.Range[headerRow + i, curCol];
                                                    rng.Text = "";
                                                }
                                                rng = oSheet.Range[1, curCol];
                                                rng.ColumnWidth = repField.rf_width;
                                            }

                                            oSheet.Range[headerRow, ++curCol].Text = "Totaal";
                                            for (int i = 1; i <= rowCount; i++)
                                            {
                                                rng = oSheet.Range[headerRow + i, curCol];
                                                rng.Text = "";
                                            }
                                            Syncfusion.XlsIO.IRange rngT = oSheet.Range[1, curCol];
                                            rngT.ColumnWidth = repField.rf_width + 1;
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                }

                // The title period is a single date when Datum1 equals Datum2. Otherwise it shows
                // both dates joined by SoltaZaStrings.tm, each formatted as dd-MM-yyyy.
                string periodString = crit.Datum1.ToString("dd-MM-yyyy");
                if (crit.Datum2 != crit.Datum1) periodString += $" {SoltaZaStrings.tm} {crit.Datum2:dd-MM-yyyy}";

                string titelText = string.Format(SoltaZaStrings.Medewerkers.Planlijst() + " ({0})", periodString);
                repExcel.SetPageSettings(oSheet, repExcel.RepModel, titelText, selDesc);

                // The finally block closes the workbook and resets ThrowNotSavedOnDestroy even
                // when HandleExport throws.
                try
                {
                    await repExcel.HandleExport(oWB, caption);
                }
                finally
                {
                    oWB.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
            }
        }

        /// <summary>
        /// Fills rep.EmailList from the pl_id of each row in rep.ListData. Nothing is added when
        /// ListData is null.
        /// </summary>
        public async static Task PlanlijstUzkExcel_EmailItems(Rep rep)
        {
            if (rep.ListData != null)
            {
                IUzkPlaatsingRepo repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // ListData is cast to List<dynamic>, so it must hold rows that expose pl_id.
                List<int> intList = ((List<dynamic>)rep.ListData).Select(m => (int)m.pl_id).ToList();
                List<RepEmailModel> list = await repo.GetRepEmail(intList);

                foreach (RepEmailModel emailModel in list)
                {
                    // Each email address becomes one list item, with EmailDisplay as its text and
                    // Email as its value.
                    SBListItem li = new SBListItem(emailModel.EmailDisplay, -1, emailModel.Email);
                    rep.EmailList.Add(li);
                }
            }
        }

        /// <summary>
        /// The pl_uk_id values of the selection are passed, not deduplicated, to
        /// AppFunctions.UzkActieInsert together with the grid's screen.
        /// </summary>
        public async static Task UzkActieInsert(OurXtraGrid grdMain, GridView grvMain)
        {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> inList = list.Select(m => (int)m.pl_uk_id).ToList();
                await AppFunctions.UzkActieInsert(inList, form.CurrentScreen);
            }
        }

    }
}
