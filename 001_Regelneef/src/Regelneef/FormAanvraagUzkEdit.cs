/*
 * Shows and edits one AanvraagUzkModel record, loaded or created through IAanvraagRepo in
 * BeforeShow, together with a grid of its step records. When the form opens without an id,
 * BeforeShow inserts a record at once and flags the EditController as a virtual append, so that
 * steps added from this form can refer to MainId. Saving, validation and deletion run through
 * EditController callbacks. Step forms open separately, and the grid reloads through FillGrid
 * whenever an "AANVRAAGUZKSTAP" refresh message arrives.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormAanvraagUzkEdit : FormAppBase2
    {
        private IAanvraagRepo repo;

        public int Av_id { get => av_id; set => av_id = value; }
        public int Uk_id { get => uk_id; set => uk_id = value; }
        public bool AutoStartNewStap { get => autoStartNewStap; set => autoStartNewStap = value; }

        /// <summary>
        /// A value of -1 means not set. av_id is copied into a newly created model, while uk_id is
        /// copied only when it is greater than -1.
        /// </summary>
        int av_id = -1;
        int uk_id = -1;
        /// <summary>
        /// When true, the form clicks the new-step button as soon as it has been shown.
        /// </summary>
        bool autoStartNewStap = false;

        AanvraagUzkModel model;

        /// <summary>
        /// This same list instance is the grid's DataSource, and FillGrid refreshes it in place.
        /// Replacing the reference would detach the grid from the data.
        /// </summary>
        private List<AanvraagUzkStapModel> aanvraagUzkStapList;

        public FormAanvraagUzkEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IAanvraagRepo>();

            BroadcastString = "AANVRAAGUZK";

            aanvraagUzkStapList = new List<AanvraagUzkStapModel>();

            AppClass.Instance.SetGridDefaults(grvAanvraagUzkStap);
            AppClass.Instance.SetGridSelectionTransparent(grvAanvraagUzkStap);

            UserPermString = "FORMAANVR";
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// When MainId &gt; 0 the existing record is loaded. Otherwise a record is inserted first.
        /// For example, with MainId -1, av_id 12 and Uk_id -1, a model with au_av_id 12 is
        /// inserted, MainId becomes the returned id, and the model is reloaded from the repo.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            bool isVirtual = false;
            if (MainId > 0)
            {
                model = await repo.GetAanvraagUzkItem(MainId);
            }
            else
            {
                model = new AanvraagUzkModel();
                model.au_av_id = av_id;
                if (Uk_id >-1) model.au_uk_id = Uk_id;

                MainId = await repo.InsertAanvraagUzk(model);
                // The model is reloaded so that it holds the values as stored after the insert.
                model = await repo.GetAanvraagUzkItem(MainId);
                isVirtual = true;
            }

            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.IsVirtualAppend = isVirtual;
            EditController.DeleteAsync += EditControllerDelete;

            // This is the same key that psbDeleteAanvraagUzkStap_Click and the step form refresh
            // on, so the grid reloads after step changes.
            grdAanvraagUzkStap.RegisterForRefreshMessage("AANVRAAGUZKSTAP");

            grdAanvraagUzkStap.DataSource = aanvraagUzkStapList;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.KandidaatBijAanvraag);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.KandidaatBijAanvraag);
            }

            await FillGrid();            

            // For an existing record, when UserPermItem.View is set, the form becomes read-only.
            // Controls are disabled, OK and the step add and delete buttons are hidden, and edit
            // becomes view.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false; 
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.KandidaatBijAanvraag);
                    lnkEditUzk.Visible = false;
                    psbEditAanvraagUzkStap.Text = SoltaZaStrings.Raadplegen;
                    psbNewAanvraagUzkStap.Visible = false;
                    psbDeleteAanvraagUzkStap.Visible = false;
                }
            }
        }


        /// <summary>
        /// Fetches the steps for MainId and merges them into aanvraagUzkStapList through the grid,
        /// so the focus and view state are handled by RefreshFromNewList.
        /// </summary>
        private async Task FillGrid()
        {
            List<AanvraagUzkStapModel> newList = await repo.GetAanvraagUzkStapList(MainId);

            grdAanvraagUzkStap.RefreshFromNewList(grvAanvraagUzkStap, aanvraagUzkStapList, newList);
        }

        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            await repo.DeleteAanvraagUzk(MainId);
        }

        /// <summary>
        /// Inserts or updates depending on controller.IsNew. An insert counts as successful when
        /// the returned id is greater than -1.
        /// </summary>
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;

            EditController controller = sender as EditController;
            if (controller.IsNew)
                succeeded = (await repo.InsertAanvraagUzk(model)) > -1;
            else
                succeeded = await repo.UpdateAanvraagUzk(model);
            e.OperationSucceeded = succeeded;
        }

        private async void grdAanvraagFunctie_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGrid();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so at most one message box appears.
        /// Setting e.Cancel stops the save. The method is synchronous and returns a completed task.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool valid = true;

            if (valid && slbUzknaam.Text.Trim() == "")
            {
                valid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUzknaam.Text));
                slbUzknaam.Focus();
            }

            // At least one step is required. The count reflects the list as of the last FillGrid.
            if (valid && aanvraagUzkStapList.Count == 0)
            {
                valid = false;
                OF.InfoBox(Text, RegelneefStrings.FormAanvraagUzkEdit_GeenStatusIngevuld);
            }

            if (!valid) e.Cancel = true;
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Also runs on the grid's OurChoose event. It opens the focused step by us_id without
        /// waiting for that form, and does nothing when no row is focused.
        /// </summary>
        private void psbEditAanvraagUzkStap_Click(object sender, EventArgs e)
        {
            AanvraagUzkStapModel item = (grdAanvraagUzkStap.GetFocusedObject(grvAanvraagUzkStap) as AanvraagUzkStapModel);
            if (item != null)
            {
                FormAanvraagUzkStapEdit frm = new FormAanvraagUzkStapEdit();
                frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                frm.MainId = item.us_id;
                frm.uzkNaam = slbUzknaam.Text;
                frm.Show();
            }
        }

        /// <summary>
        /// MainId -1 asks the step form for a new step. us_au_id links the step to this record,
        /// which already has an id because BeforeShow inserts new records before the form is shown.
        /// </summary>
        private void psbNewAanvraagUzkStap_Click(object sender, EventArgs e)
        {
            FormAanvraagUzkStapEdit frm = new FormAanvraagUzkStapEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            frm.MainId = -1;
            frm.uzkNaam = slbUzknaam.Text;
            frm.us_au_id = MainId;
            frm.Show();
        }

        /// <summary>
        /// Deletes only after a Yes answer. On success it broadcasts the refresh message instead of
        /// calling FillGrid directly.
        /// </summary>
        private async void psbDeleteAanvraagUzkStap_Click(object sender, EventArgs e)
        {
            AanvraagUzkStapModel item = (grdAanvraagUzkStap.GetFocusedObject(grvAanvraagUzkStap) as AanvraagUzkStapModel);
            if (item != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Status), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    if (await repo.DeleteAanvraagUzkStap(item.us_id))
                        MessengerHelper.SendOurRefreshMessage("AANVRAAGUZKSTAP");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }

        }

        private async void grdAanvraagUzkStap_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGrid();
        }

        /// <summary>
        /// Only the Close-kind button reacts. It awaits a modal FormUzk and, if a selection was
        /// made, reads uk_id and naam_avt from the first selected item through dynamic access into
        /// the model and the text box.
        /// </summary>
        private async void slbUzknaam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                FormUzk newForm = new FormUzk();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    dynamic item = newForm.GetSelectedList<object>().FirstOrDefault();
                    model.au_uk_id = (int)item.uk_id;
                    slbUzknaam.Text = (string)item.naam_avt;
                    model.uzknaam = (string)item.naam_avt;

                }
            }

        }

        /// <summary>
        /// au_uk_id is nullable. Without a value, an info message is shown instead of opening the
        /// edit form.
        /// </summary>
        private async void lnkEditUzk_LinkClicked(object sender, EventArgs e)
        {
            if (model.au_uk_id != null)
            {
                await FormUzkEdit.StartForm(model.au_uk_id.Value, CurrentScreen);
            }
            else
                OF.InfoBox(lnkEditUzk.Text, RegelneefStrings.FormAanvraagUzkEdit_GeenUzkIngevuld);
        }

        private void FormAanvraagUzkEdit_OurAfterShow(object sender, EventArgs e)
        {
            if (AutoStartNewStap) psbNewAanvraagUzkStap.PerformClick();
        }

        /// <summary>
        /// Colours non-empty vs_oms cells with the row's vs_forecolor, which Color.FromArgb treats
        /// as a packed ARGB integer.
        /// </summary>
        private void grvAanvraagUzkStap_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "vs_oms")
            {
                if ((e.CellValue).ToString().Length > 0)
                {
                    if (grvAanvraagUzkStap.GetRow(e.RowHandle) is AanvraagUzkStapModel item)
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb(item.vs_forecolor);
                }
            }
        }
    }
}
