/*
 * Shows the actions attached to one record, chosen by RefId and ActieType, in a grid, and lets the
 * user add, edit, delete them or export one as a calendar file. The grid is bound to mainList, and
 * FillGrid merges fresh repository results into that same list. A delete sends the "ACTIE" refresh
 * message; the grid registered for it in Load raises OurDataRefresh, which calls FillGrid again.
 * New and Outlook read subject and memo text from the parent form through ICtrlActieHost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class CtrlActie : UserControl
    {
        /// <summary>
        /// Bound to the grid in Load and updated in place by RefreshFromNewList, so the binding
        /// survives each reload.
        /// </summary>
        private List<ActieModel> mainList;
        private IActieRepo repo;

        public int RefId { get; set; }
        public ActieTypeEnum ActieType { get; set; }

        public CtrlActie()
        {
            InitializeComponent();
            mainList = new List<ActieModel>();
            // Skips the repository lookup and grid setup when the control is built inside the
            // designer.
            if(!IsDesignMode)
            {
                this.repo = AppRoot.Get<IActieRepo>();
                AppClass.Instance.SetGridDefaults(grvMain);
                grvMain.OptionsView.RowAutoHeight = true;
            }
        }

        private void CtrlActie_Load(object sender, EventArgs e)
        {
            // Load replaces the designer's DataSet binding with mainList.
            grdMain.RegisterForRefreshMessage("ACTIE");
            grdMain.DataSource = mainList;
            if (this.ParentForm is ICtrlActieHost)
                psbOutlook.Visible = true;
            else
                psbOutlook.Visible = false;
        }

        public async Task FillGrid()
        {
            var newList = await repo.GetList(this.ActieType, this.RefId);
            this.grdMain.RefreshFromNewList(grvMain, this.mainList, newList);
        }

        protected bool IsDesignMode
        {
            get
            {
                // DesignMode is still false inside a constructor, so the LicenseManager check
                // covers design-time construction as well.
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }

        /// <summary>
        /// Also wired to the grid's OurChoose event, so the Enabled check stops grid-triggered
        /// edits while the button is disabled.
        /// </summary>
        private async void psbEditActie_Click(object sender, EventArgs e)
        {
            if (psbEditActie.Enabled)
            {
                var model = grdMain.GetFocusedObject(grvMain) as ActieModel;
                if (model != null)
                {
                    var newForm = new FormActieEdit();
                    newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                    newForm.MainId = model.ac_id;
                    await newForm.Show();
                }
            }
        }

        private async void psbNewActie_Click(object sender, EventArgs e)
        {
            var newForm = new FormActieEdit();
            newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            // MainId -1 opens the edit form for a new action; the action type is set and the host
            // subject is added as a reference before Show.
            newForm.MainId = -1; //Nieuwe actie
            newForm.IsModal = true;
            await newForm.SetActieType(this.ActieType);
            // This cast needs the parent form to implement ICtrlActieHost.
            var parentForm = (ICtrlActieHost)this.ParentForm;
            var info = await parentForm.GetActieHostInfo();
            newForm.AddRef(this.RefId, info.Subject);
            await newForm.Show();
        }

        private async void psbDeleteActie_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as ActieModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZa.StringFactory.Verwijderen(SoltaZa.SoltaZaStrings.Actie), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the refresh message makes registered grids, this one included,
                    // reload through FillGrid.
                    if (await repo.Delete(model.ac_id))
                        MessengerHelper.SendOurRefreshMessage("ACTIE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdActie_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGrid();
        }

        private async void psbOutlook_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as ActieModel;
            if (model != null)
            {
                // The export always reuses one file name in the user's temp folder, and the old
                // file is removed because FileMode.CreateNew throws if it exists.
                var fileName = Path.Combine(AppClass.Instance.TempPathUser, "RegelneefActie.ics");
                if (File.Exists(fileName))
                    File.Delete(fileName);

                var parentForm = (ICtrlActieHost)this.ParentForm;
                var info = await parentForm.GetActieHostInfo();
                // For subject "Klant" and memo "Bel\r\nterug" the subject becomes "Klant: Bel
                // terug".
                var subject = info.Subject + ": " + model.ac_memo.Replace("\r\n", " ");
                var desc = model.ac_memo + "\r\n" + info.Memo;
                // Each CRLF becomes the two characters backslash and n, the iCalendar text escape
                // for a line break; a lone LF is left unchanged.
                desc = desc.Replace("\r\n", "\\n");
                var newEvent = new VEvent();
                newEvent.Subject = subject;
                newEvent.Description = desc;
                // Without a date, start and end stay unset; with one, the event starts and ends at
                // the same moment.
                if (model.ac_datum.HasValue)
                {
                    newEvent.StartDateTime = model.ac_datum.Value;
                    newEvent.EndDateTime = model.ac_datum.Value;
                }

                newEvent.Generate(fileName, System.IO.FileMode.CreateNew);
                OF.LaunchFile(fileName);
            }
        }
    }
}
