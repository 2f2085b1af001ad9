/*
 * Shows an archive of SMS records for a date range in a DevExpress grid and lets the user open,
 * delete or inspect the record's linked item. BeforeShow binds the grid to mainList, registers it
 * for "SMS" refresh messages, defaults the range to the last seven days, applies permissions and
 * loads. Every reload goes through GetData, whether from the refresh button, Enter in a date
 * field, the period controller or an "SMS" refresh message. Deleting broadcasts that message, so
 * this grid reloads itself that way.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormSMSArchief : FormAppBase2
    {
        /// <summary>
        /// Bound once as the grid's DataSource in BeforeShow; GetData merges fresh results into
        /// this same instance, so reassigning the field would leave the grid showing a stale list.
        /// </summary>
        List<SmsModel> mainList;
        ISmsRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbUzkEdit;
        private OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl lblPeriode;
        private OurDateEdit sleEindDatum;
        private OurDateEdit sleStartDatum;
        private DevExpress.XtraEditors.LabelControl label2;
        private GridColumn colsm_afzender;
        private GridColumn colsm_ontvanger;
        private GridColumn colsm_ontvangernaam;
        private DevExpress.XtraGrid.Columns.GridColumn colsm_datetime;
        private GridColumn colus_naam;
        private GridColumn colsm_bericht;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private GridColumn colsm_type;
        private OurButton psbSMSSent;
        private OurButton psbDelete;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
        private GridColumn colsm_status;
        private GridColumn colsm_statusDatetime;
        private SearchButton psbRefreshList;
        private System.ComponentModel.IContainer components = null;

        public FormSMSArchief()
        {
            InitializeComponent();

            mainList = new List<SmsModel>();
            repo = AppRoot.Get<ISmsRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;

            // Lets rows grow so the memo-edited message column can show multi-line text.
            grvMain.OptionsView.RowAutoHeight = true;
        }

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
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSMSArchief));
            grdMain = new OurXtraGrid();
            grvMain = new GridView();
            colsm_afzender = new GridColumn();
            colsm_ontvanger = new GridColumn();
            colsm_ontvangernaam = new GridColumn();
            colsm_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
            colus_naam = new GridColumn();
            colsm_bericht = new GridColumn();
            repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colsm_type = new GridColumn();
            colsm_status = new GridColumn();
            colsm_statusDatetime = new GridColumn();
            psbUzkEdit = new OurButton();
            psbClose = new OurButton();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            sleEindDatum = new OurDateEdit();
            sleStartDatum = new OurDateEdit();
            label2 = new DevExpress.XtraEditors.LabelControl();
            lblPeriode = new DevExpress.XtraEditors.LabelControl();
            psbSMSSent = new OurButton();
            psbDelete = new OurButton();
            psbRefreshList = new SearchButton();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbUzkEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSMSSent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbRefreshList).BeginInit();
            SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit});
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grvMain});
            grdMain.OurChoose += psbSMSSent_Click;
            grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new GridColumn[] {
            colsm_afzender,
            colsm_ontvanger,
            colsm_ontvangernaam,
            colsm_datetime,
            colus_naam,
            colsm_bericht,
            colsm_type,
            colsm_status,
            colsm_statusDatetime});
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ColumnAutoWidth = false;
            grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colsm_datetime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colsm_afzender
            // 
            resources.ApplyResources(colsm_afzender, "colsm_afzender");
            colsm_afzender.FieldName = "sm_afzender";
            colsm_afzender.Name = "colsm_afzender";
            // 
            // colsm_ontvanger
            // 
            resources.ApplyResources(colsm_ontvanger, "colsm_ontvanger");
            colsm_ontvanger.FieldName = "sm_ontvanger";
            colsm_ontvanger.Name = "colsm_ontvanger";
            // 
            // colsm_ontvangernaam
            // 
            resources.ApplyResources(colsm_ontvangernaam, "colsm_ontvangernaam");
            colsm_ontvangernaam.FieldName = "sm_ontvangernaam";
            colsm_ontvangernaam.Name = "colsm_ontvangernaam";
            // 
            // colsm_datetime
            // 
            resources.ApplyResources(colsm_datetime, "colsm_datetime");
            colsm_datetime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            colsm_datetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colsm_datetime.FieldName = "sm_datetime";
            colsm_datetime.Name = "colsm_datetime";
            colsm_datetime.OptionsFilter.AllowFilter = false;
            // 
            // colus_naam
            // 
            resources.ApplyResources(colus_naam, "colus_naam");
            colus_naam.FieldName = "us_naam";
            colus_naam.Name = "colus_naam";
            // 
            // colsm_bericht
            // 
            resources.ApplyResources(colsm_bericht, "colsm_bericht");
            colsm_bericht.ColumnEdit = repositoryItemMemoEdit;
            colsm_bericht.FieldName = "sm_bericht";
            colsm_bericht.Name = "colsm_bericht";
            colsm_bericht.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit
            // 
            repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // colsm_type
            // 
            resources.ApplyResources(colsm_type, "colsm_type");
            colsm_type.FieldName = "sm_type";
            colsm_type.Name = "colsm_type";
            // 
            // colsm_status
            // 
            resources.ApplyResources(colsm_status, "colsm_status");
            colsm_status.FieldName = "sm_status";
            colsm_status.Name = "colsm_status";
            // 
            // colsm_statusDatetime
            // 
            resources.ApplyResources(colsm_statusDatetime, "colsm_statusDatetime");
            colsm_statusDatetime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            colsm_statusDatetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colsm_statusDatetime.FieldName = "sm_statusDatetime";
            colsm_statusDatetime.Name = "colsm_statusDatetime";
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(psbUzkEdit, "psbUzkEdit");
            psbUzkEdit.Name = "psbUzkEdit";
            psbUzkEdit.Click += psbUzkEdit_Click;
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            groupBox1.Controls.Add(psbRefreshList);
            groupBox1.Controls.Add(ctrlPeriodController);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(sleEindDatum);
            groupBox1.Controls.Add(sleStartDatum);
            groupBox1.Controls.Add(lblPeriode);
            groupBox1.Name = "groupBox1";
            // 
            // ctrlPeriodController
            // 
            ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(ctrlPeriodController, "ctrlPeriodController");
            ctrlPeriodController.Name = "ctrlPeriodController";
            ctrlPeriodController.PreviousNextVisible = true;
            ctrlPeriodController.SleEndDate = sleEindDatum;
            ctrlPeriodController.SleStartDate = sleStartDatum;
            ctrlPeriodController.OurPeriodButtonPressed += psbRefreshList_Click;
            // 
            // sleEindDatum
            // 
            sleEindDatum.BindByName = true;
            resources.ApplyResources(sleEindDatum, "sleEindDatum");
            sleEindDatum.Name = "sleEindDatum";
            sleEindDatum.OurReadOnly = false;
            sleEindDatum.Properties.AllowMaskEditOnActiveEditor = true;
            sleEindDatum.Properties.AllowMouseWheel = false;
            sleEindDatum.Properties.Appearance.Options.UseTextOptions = true;
            sleEindDatum.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            sleEindDatum.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
            sleEindDatum.Properties.CalendarTimeProperties.AllowMouseWheel = false;
            sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            sleEindDatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleEindDatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleEindDatum.Properties.ShowWeekNumbers = true;
            sleEindDatum.KeyDown += KeyDownSearch;
            // 
            // sleStartDatum
            // 
            sleStartDatum.BindByName = true;
            resources.ApplyResources(sleStartDatum, "sleStartDatum");
            sleStartDatum.Name = "sleStartDatum";
            sleStartDatum.OurReadOnly = false;
            sleStartDatum.Properties.AllowMaskEditOnActiveEditor = true;
            sleStartDatum.Properties.AllowMouseWheel = false;
            sleStartDatum.Properties.Appearance.Options.UseTextOptions = true;
            sleStartDatum.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            sleStartDatum.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
            sleStartDatum.Properties.CalendarTimeProperties.AllowMouseWheel = false;
            sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            sleStartDatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleStartDatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleStartDatum.Properties.ShowWeekNumbers = true;
            sleStartDatum.KeyDown += KeyDownSearch;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // lblPeriode
            // 
            resources.ApplyResources(lblPeriode, "lblPeriode");
            lblPeriode.Name = "lblPeriode";
            // 
            // psbSMSSent
            // 
            resources.ApplyResources(psbSMSSent, "psbSMSSent");
            psbSMSSent.Name = "psbSMSSent";
            psbSMSSent.Click += psbSMSSent_Click;
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += psbDelete_Click;
            // 
            // psbRefreshList
            // 
            resources.ApplyResources(psbRefreshList, "psbRefreshList");
            psbRefreshList.Name = "psbRefreshList";
            psbRefreshList.Click += psbRefreshList_Click;
            // 
            // FormSMSArchief
            // 
            AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(psbDelete);
            Controls.Add(psbSMSSent);
            Controls.Add(groupBox1);
            Controls.Add(psbClose);
            Controls.Add(psbUzkEdit);
            Controls.Add(grdMain);
            Name = "FormSMSArchief";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbUzkEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSMSSent).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbRefreshList).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs before the form is shown. The dates must be set before GetData, which reads them to
        /// build its criteria.
        /// </summary>
        async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("SMS");

            grdMain.DataSource = mainList;

            sleStartDatum.DateTime = DateTime.Today.AddDays(-7);
            sleEindDatum.DateTime = DateTime.Today;

            UserPerm up = new UserPerm();
            var upi = up.GetItem("FORMUZK");
            // Buttons are only disabled here when the user lacks the right; nothing in this method
            // enables them.
            if (!upi.ViewOrEdit)
                psbUzkEdit.Enabled = false;
            upi = up.GetItem("FORMSMSARCHIEF");
            if (!upi.Delete)
                psbDelete.Enabled = false;

            // The type column's editor is assigned at show time from the shared AppClass instance
            // rather than in InitializeComponent.
            colsm_type.ColumnEdit = AppClass.Instance.imageComboBoxActie;

            await GetData();
        }

        async Task GetData()
        {
            // The end date is passed through Add1439Minutes before the query. 1439 minutes is 23 h
            // 59 min, so this targets the end of the chosen end day rather than its midnight
            // start.
            var crit = new SmsRepoGetListCriteria();
            crit.Datum1 = sleStartDatum.DateTime;
            crit.Datum2 = sleEindDatum.DateTime.Add1439Minutes();
            var newList = await repo.GetList(crit);

            // Updates mainList in place from newList instead of rebinding, keeping the grid tied
            // to the same list.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the start date before the end date and stops at the first empty one, so the user
        /// sees at most one message and focus lands on that field.
        /// </summary>
        bool doValidate()
        {
            bool bRet = true;

            if (sleStartDatum.Text == "")
            {
                OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
                bRet = false;
                sleStartDatum.Focus();
            }
            if (bRet && sleEindDatum.Text == "")
            {
                OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.Einddatum));
                bRet = false;
                sleEindDatum.Focus();
            }

            return bRet;
        }

        /// <summary>
        /// Fired for the "SMS" refresh message registered in BeforeShow, including the one sent
        /// after a delete here.
        /// </summary>
        async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Also wired to the grid's OurChoose event; nothing happens when no row is focused.
        /// </summary>
        private void psbSMSSent_Click(object sender, EventArgs e)
        {
            var main = grdMain.GetFocusedObject(grvMain) as SmsModel;
            if (main != null)
            {
                var frm = new FormSMSSent();
                frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                frm.MainId = main.sm_id;
                frm.Show();
            }
        }

        private async void psbUzkEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the awaited form start runs so repeated clicks cannot open it
                // twice; the finally block re-enables it even if StartForm throws.
                psbUzkEdit.Enabled = false;
                
                var main = grdMain.GetFocusedObject(grvMain) as SmsModel;
                // Records without an sm_uk_id have no linked item and are ignored.
                if (main != null)
                    if (main.sm_uk_id.HasValue)
                        await FormUzkEdit.StartForm(main.sm_uk_id.Value, CurrentScreen);

            }
            finally
            {
                psbUzkEdit.Enabled = true;
            }
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var main = grdMain.GetFocusedObject(grvMain) as SmsModel;
            if (main != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormSmsArchief_SmsVerwDoorgaan))
                {
                    // On success the broadcast makes every grid registered for "SMS", this one
                    // included, reload; on failure a message is shown and the list is left as is.
                    if (await repo.Delete(main.sm_id))
                        MessengerHelper.SendOurRefreshMessage("SMS");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }

            }
        }

        /// <summary>
        /// Attached to both date editors, so pressing Enter in either runs the same validated
        /// reload as the refresh button.
        /// </summary>
        void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                psbRefreshList.PerformClick();
            }
        }


        /// <summary>
        /// Also raised by the period controller's period buttons, which set the two date editors.
        /// </summary>
        private async void psbRefreshList_Click(object sender, EventArgs e)
        {
            if (doValidate())
            {
                await GetData();
            }
        }
    }
}
