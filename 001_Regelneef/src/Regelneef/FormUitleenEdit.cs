/*
 * Edits one lender and, once it exists, its two child lists of rates and certificates. BeforeShow
 * loads or creates the model and wires the EditController save and validate handlers. It then
 * binds both grids to the tariefList and certiList fields, which FillGrids refills in place by the
 * lender's id. Child rows are added and changed in their own screens, which get MainId as their
 * parent id, so a new lender must be saved before any child work. Deletes go straight to the
 * repository and broadcast a refresh token, and grdSub_OurDataRefresh reloads both lists.
 */
using DevExpress.XtraEditors.Controls;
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
    /// <summary>
    /// Edit screen for one lender (uitlener), with its rates and certificates. A caller may hand in
    /// PreFillModel for a new record; after a modal insert MainId holds the new id.
    /// </summary>
    public partial class FormUitleenEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved once in the constructor; every load, insert, update and child delete in this
        /// form goes through it.
        /// </summary>
        private IUitleenRepo repo;
        private UitleenModel model;
        /// <summary>
        /// The grids stay bound to these same list instances; FillGrids changes their contents
        /// instead of replacing them, so the DataSource set in BeforeShow stays valid.
        /// </summary>
        private List<UitleenTariefModel> tariefList = new List<UitleenTariefModel>();
        private List<UitleenCertiUzbModel> certiList = new List<UitleenCertiUzbModel>();

        public UitleenModel PreFillModel { get; set; }

        public FormUitleenEdit()
        {
            InitializeComponent();
            UserPermString = "FORMUITLEEN";
            BroadcastString = "UITLEEN";
            repo = AppRoot.Get<IUitleenRepo>();
            AppClass.Instance.SetGridDefaults(grvTarief);
            AppClass.Instance.SetGridDefaults(grvCerti);
        }

        /// <summary>
        /// Runs before the form is shown. It loads or creates the model, wires save and validation,
        /// binds the grids, then applies the new-record and view-only settings in that order, so
        /// the view-only title replaces the one set just before.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of zero or less means a new lender, taken from PreFillModel when given.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = PreFillModel ?? new UitleenModel();

            // The EditController gets the same model object that the save handler writes and that
            // the country picker changes, so all edits land in one instance.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            // These tokens match the strings sent after a child delete in this form, so a delete
            // here makes the grids reload through the refresh handler.
            grdTarief.RegisterForRefreshMessage("UITLEENTARIEF");
            grdTarief.DataSource = tariefList;
            grdCerti.RegisterForRefreshMessage("UITLEENCERTIUZB");
            grdCerti.DataSource = certiList;

            if (EditController.IsNew)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Uitlener);
                // Rates and certificates need the lender's id, so they wait for the first save.
                tabTarief.PageEnabled = false;
                tabCerti.PageEnabled = false;
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Uitlener);
                // Only an existing lender can have child rows to load; a new one keeps both lists
                // empty.
                await FillGrids();
            }

            // A view-only user outside append mode gets a read-only screen, with the child add and
            // delete buttons switched off as well.
            if (!IsAppend && UserPermItem.View)
            {
                DisableControls(this);
                psbOk.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                Text = StringFactory.Raadplegen(SoltaZaStrings.Uitlener);
                psbNewTarief.Enabled = psbDeleteTarief.Enabled = psbNewCerti.Enabled = psbDeleteCerti.Enabled = false;
            }
        }

        private async Task FillGrids()
        {
            // The rows fetched for model.ui_id are merged into the bound list, which keeps the
            // grid's data source unchanged.
            grdTarief.RefreshFromNewList(grvTarief, tariefList, await repo.GetUitleenTariefList(model.ui_id));
            grdCerti.RefreshFromNewList(grvCerti, certiList, await repo.GetUitleenCertiUzbList(model.ui_id));
        }

        /// <summary>
        /// An insert stores the new id in the model and in MainId, so a modal caller can read it.
        /// </summary>
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            // An id of zero or less from Insert counts as failure; the model id and MainId then
            // keep their old values.
            if (EditController.IsNew)
            {
                int newId = await repo.Insert(model);
                if (newId > 0)
                {
                    model.ui_id = newId;
                    MainId = newId;
                }
                e.OperationSucceeded = newId > 0;
            }
            else
                e.OperationSucceeded = await repo.Update(model);
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            // Only the name is required; Trim makes a name of only spaces count as empty, and
            // e.Cancel tells the EditController to reject the input.
            if (sleUi_naam.Text.Trim() == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(lblUi_naam.Text));
                sleUi_naam.Focus();
                e.Cancel = true;
            }
            // No awaited work is done, so an already finished task is returned.
            return Task.FromResult<object>(null);
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async void slbLa_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the country list; other buttons on this editor do
            // nothing here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.IsModal = true;
                await newForm.Show();
                // The first selected country sets both the id kept on the model and the name
                // shown, so model and editor agree.
                if (newForm.SelectionIsMade)
                {
                    LandModel selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    model.ui_la_id = selectedItem.la_id;
                    model.la_naam = selectedItem.la_naam;
                    slbLa_naam.Text = selectedItem.la_naam;
                }
            }
        }

        private async void psbEditTarief_Click(object sender, EventArgs e)
        {
            if (grdTarief.GetFocusedObject(grvTarief) is UitleenTariefModel tarief)
            {
                FormUitleenTariefEdit newForm = new FormUitleenTariefEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = tarief.ut_id;
                await newForm.Show();
            }
        }

        private async void psbNewTarief_Click(object sender, EventArgs e)
        {
            FormUitleenTariefEdit newForm = new FormUitleenTariefEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 opens the rate screen for a new rate, and ut_ui_id ties it to this
            // lender's id.
            newForm.MainId = -1;
            newForm.ut_ui_id = MainId;
            await newForm.Show();
        }

        private async void psbDeleteTarief_Click(object sender, EventArgs e)
        {
            if (grdTarief.GetFocusedObject(grvTarief) is UitleenTariefModel tarief
                && OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormUitleenEdit_TariefVerwDoorgaan, false))
            {
                // On success the refresh token reaches grdTarief, which reloads; on failure the
                // user is told and the list stays as it was.
                if (await repo.DeleteUitleenTarief(tarief.ut_id))
                    MessengerHelper.SendOurRefreshMessage("UITLEENTARIEF");
                else
                    AppFunctions.ToonInfoVerwijderenMislukt();
            }
        }

        private async void psbEditCerti_Click(object sender, EventArgs e)
        {
            if (grdCerti.GetFocusedObject(grvCerti) is UitleenCertiUzbModel certi)
            {
                FormUitleenCertiUzbEdit newForm = new FormUitleenCertiUzbEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = certi.uc_id;
                await newForm.Show();
            }
        }

        private async void psbNewCerti_Click(object sender, EventArgs e)
        {
            FormUitleenCertiUzbEdit newForm = new FormUitleenCertiUzbEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            newForm.uc_ui_id = MainId;
            await newForm.Show();
        }

        private async void psbDeleteCerti_Click(object sender, EventArgs e)
        {
            if (grdCerti.GetFocusedObject(grvCerti) is UitleenCertiUzbModel certi
                && OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
            {
                // Same flow as the rate delete, under the certificate token.
                if (await repo.DeleteUitleenCertiUzb(certi.uc_id))
                    MessengerHelper.SendOurRefreshMessage("UITLEENCERTIUZB");
                else
                    AppFunctions.ToonInfoVerwijderenMislukt();
            }
        }

        /// <summary>
        /// Reloads both lists, whichever token caused the refresh.
        /// </summary>
        private async void grdSub_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGrids();
        }
    }
}
