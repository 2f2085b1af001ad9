/*
 * A dialog that creates or edits one rental record for an accommodation. Before it is shown, the
 * record is loaded from the repository by MainId, or a new one is made and linked to ah_ac_id. The
 * record is then wrapped in an EditController, whose save and validate events are handled here.
 * The lookup of notice terms is filled and bound at the same point. Validation checks the required
 * dates and their order, and saving inserts or updates the record depending on whether the
 * controller sees it as new.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraEditors;

namespace Regelneef
{
    public class FormAccomHuurEdit : FormAppBase2
    {
        private IAccomRepo repo;
        private AccomHuurModel model;
        private OurButton psbOk;
        private LabelControl lblAh_start;
        private LabelControl lblAh_eind;
        private LabelControl lblAh_opzegdatum;
        private LabelControl lblAh_prijs;
        private OurDateEdit sleAh_start;
        private OurDateEdit sleAh_eind;
        private OurTextEditNum sleAh_prijs;
        private OurDateEdit sleAh_opzegdatum;
        private OurTextEditNum sleAh_borg;
        private DevExpress.XtraEditors.LabelControl lblAh_borg;
        /// <summary>
        /// Set by the caller before showing the form; it is copied into the model only when MainId
        /// is 0 or less.
        /// </summary>
        public int ah_ac_id;
        private OurSpinEdit sleAh_aantalopzeg;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private OurCheckBox chbAh_borgterug;
        private OurLookUpEdit cmbAh_tm_idOpzeg;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormAccomHuurEdit()
        {
            InitializeComponent();
            // The repository is resolved once from AppRoot and used both for loading and for
            // saving.
            repo = AppRoot.Get<IAccomRepo>();
            BroadcastString = "ACCOMHUUR";
            UserPermString = "FORMACCOM";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccomHuurEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblAh_start = new DevExpress.XtraEditors.LabelControl();
            this.sleAh_start = new WelveVio.OurDateEdit();
            this.lblAh_eind = new DevExpress.XtraEditors.LabelControl();
            this.sleAh_eind = new WelveVio.OurDateEdit();
            this.lblAh_opzegdatum = new DevExpress.XtraEditors.LabelControl();
            this.sleAh_prijs = new WelveVio.OurTextEditNum();
            this.lblAh_prijs = new DevExpress.XtraEditors.LabelControl();
            this.sleAh_opzegdatum = new WelveVio.OurDateEdit();
            this.sleAh_borg = new WelveVio.OurTextEditNum();
            this.lblAh_borg = new DevExpress.XtraEditors.LabelControl();
            this.sleAh_aantalopzeg = new WelveVio.OurSpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chbAh_borgterug = new WelveVio.OurCheckBox();
            this.cmbAh_tm_idOpzeg = new WelveVio.OurLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_eind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_eind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_eind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_prijs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_prijs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_opzegdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_opzegdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_opzegdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_borg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_borg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_aantalopzeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_aantalopzeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAh_borgterug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAh_tm_idOpzeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAh_tm_idOpzeg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.ImageOptions.ImageResourceName = "WelveVio.ok.gif";
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // lblAh_start
            // 
            resources.ApplyResources(this.lblAh_start, "lblAh_start");
            this.lblAh_start.Name = "lblAh_start";
            // 
            // sleAh_start
            // 
            this.sleAh_start.BindByName = true;
            resources.ApplyResources(this.sleAh_start, "sleAh_start");
            this.sleAh_start.Name = "sleAh_start";
            this.sleAh_start.OurReadOnly = false;
            // 
            // sleAh_start.Properties
            // 
            this.sleAh_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAh_start.Properties.Buttons"))))});
            this.sleAh_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAh_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAh_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAh_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAh_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAh_start.Properties.Mask.EditMask = resources.GetString("sleAh_start.Properties.Mask.EditMask");
            this.sleAh_start.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAh_start.Properties.Mask.MaskType")));
            this.sleAh_start.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAh_start.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAh_start.Properties.ShowWeekNumbers = true;
            // 
            // lblAh_eind
            // 
            resources.ApplyResources(this.lblAh_eind, "lblAh_eind");
            this.lblAh_eind.Name = "lblAh_eind";
            // 
            // sleAh_eind
            // 
            this.sleAh_eind.BindByName = true;
            resources.ApplyResources(this.sleAh_eind, "sleAh_eind");
            this.sleAh_eind.Name = "sleAh_eind";
            this.sleAh_eind.OurReadOnly = false;
            // 
            // sleAh_eind.Properties
            // 
            this.sleAh_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAh_eind.Properties.Buttons"))))});
            this.sleAh_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAh_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAh_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAh_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAh_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAh_eind.Properties.Mask.EditMask = resources.GetString("sleAh_eind.Properties.Mask.EditMask");
            this.sleAh_eind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAh_eind.Properties.Mask.MaskType")));
            this.sleAh_eind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAh_eind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAh_eind.Properties.ShowWeekNumbers = true;
            // 
            // lblAh_opzegdatum
            // 
            resources.ApplyResources(this.lblAh_opzegdatum, "lblAh_opzegdatum");
            this.lblAh_opzegdatum.Name = "lblAh_opzegdatum";
            // 
            // sleAh_prijs
            // 
            this.sleAh_prijs.BindByName = true;
            resources.ApplyResources(this.sleAh_prijs, "sleAh_prijs");
            this.sleAh_prijs.EmptyIsNull = false;
            this.sleAh_prijs.Name = "sleAh_prijs";
            // 
            // sleAh_prijs.Properties
            // 
            this.sleAh_prijs.Properties.AutoHeight = ((bool)(resources.GetObject("sleAh_prijs.Properties.AutoHeight")));
            this.sleAh_prijs.Properties.Mask.EditMask = resources.GetString("sleAh_prijs.Properties.Mask.EditMask");
            this.sleAh_prijs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAh_prijs.Properties.Mask.MaskType")));
            this.sleAh_prijs.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAh_prijs.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAh_prijs.ZeroIsNull = false;
            // 
            // lblAh_prijs
            // 
            resources.ApplyResources(this.lblAh_prijs, "lblAh_prijs");
            this.lblAh_prijs.Name = "lblAh_prijs";
            // 
            // sleAh_opzegdatum
            // 
            this.sleAh_opzegdatum.BindByName = true;
            resources.ApplyResources(this.sleAh_opzegdatum, "sleAh_opzegdatum");
            this.sleAh_opzegdatum.Name = "sleAh_opzegdatum";
            this.sleAh_opzegdatum.OurReadOnly = false;
            // 
            // sleAh_opzegdatum.Properties
            // 
            this.sleAh_opzegdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAh_opzegdatum.Properties.Buttons"))))});
            this.sleAh_opzegdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAh_opzegdatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAh_opzegdatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAh_opzegdatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAh_opzegdatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAh_opzegdatum.Properties.Mask.EditMask = resources.GetString("sleAh_opzegdatum.Properties.Mask.EditMask");
            this.sleAh_opzegdatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAh_opzegdatum.Properties.Mask.MaskType")));
            this.sleAh_opzegdatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAh_opzegdatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAh_opzegdatum.Properties.ShowWeekNumbers = true;
            // 
            // sleAh_borg
            // 
            this.sleAh_borg.BindByName = true;
            resources.ApplyResources(this.sleAh_borg, "sleAh_borg");
            this.sleAh_borg.EmptyIsNull = false;
            this.sleAh_borg.Name = "sleAh_borg";
            // 
            // sleAh_borg.Properties
            // 
            this.sleAh_borg.Properties.AutoHeight = ((bool)(resources.GetObject("sleAh_borg.Properties.AutoHeight")));
            this.sleAh_borg.Properties.Mask.EditMask = resources.GetString("sleAh_borg.Properties.Mask.EditMask");
            this.sleAh_borg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAh_borg.Properties.Mask.MaskType")));
            this.sleAh_borg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAh_borg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAh_borg.ZeroIsNull = false;
            // 
            // lblAh_borg
            // 
            resources.ApplyResources(this.lblAh_borg, "lblAh_borg");
            this.lblAh_borg.Name = "lblAh_borg";
            // 
            // sleAh_aantalopzeg
            // 
            this.sleAh_aantalopzeg.BindByName = true;
            resources.ApplyResources(this.sleAh_aantalopzeg, "sleAh_aantalopzeg");
            this.sleAh_aantalopzeg.Name = "sleAh_aantalopzeg";
            // 
            // sleAh_aantalopzeg.Properties
            // 
            this.sleAh_aantalopzeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAh_aantalopzeg.Properties.IsFloatValue = false;
            this.sleAh_aantalopzeg.Properties.Mask.EditMask = resources.GetString("sleAh_aantalopzeg.Properties.Mask.EditMask");
            this.sleAh_aantalopzeg.Properties.MaskSettings.Set("mask", "N00");
            this.sleAh_aantalopzeg.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // chbAh_borgterug
            // 
            this.chbAh_borgterug.BindByName = true;
            resources.ApplyResources(this.chbAh_borgterug, "chbAh_borgterug");
            this.chbAh_borgterug.Name = "chbAh_borgterug";
            // 
            // chbAh_borgterug.Properties
            // 
            this.chbAh_borgterug.Properties.Caption = resources.GetString("chbAh_borgterug.Properties.Caption");
            // 
            // cmbAh_tm_idOpzeg
            // 
            resources.ApplyResources(this.cmbAh_tm_idOpzeg, "cmbAh_tm_idOpzeg");
            this.cmbAh_tm_idOpzeg.Name = "cmbAh_tm_idOpzeg";
            this.cmbAh_tm_idOpzeg.OurReadOnly = false;
            this.cmbAh_tm_idOpzeg.PopupWidthSameAsControlWidth = true;
            // 
            // cmbAh_tm_idOpzeg.Properties
            // 
            this.cmbAh_tm_idOpzeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAh_tm_idOpzeg.Properties.Buttons"))))});
            this.cmbAh_tm_idOpzeg.Properties.DropDownRows = 4;
            this.cmbAh_tm_idOpzeg.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbAh_tm_idOpzeg.Properties.PopupWidth = 100;
            this.cmbAh_tm_idOpzeg.Properties.ShowHeader = false;
            this.cmbAh_tm_idOpzeg.Properties.SortColumnIndex = -1;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbAh_tm_idOpzeg);
            this.Controls.Add(this.chbAh_borgterug);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sleAh_aantalopzeg);
            this.Controls.Add(this.sleAh_borg);
            this.Controls.Add(this.lblAh_borg);
            this.Controls.Add(this.sleAh_opzegdatum);
            this.Controls.Add(this.sleAh_prijs);
            this.Controls.Add(this.lblAh_prijs);
            this.Controls.Add(this.lblAh_opzegdatum);
            this.Controls.Add(this.sleAh_eind);
            this.Controls.Add(this.lblAh_eind);
            this.Controls.Add(this.sleAh_start);
            this.Controls.Add(this.lblAh_start);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAccomHuurEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_eind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_eind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_eind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_prijs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_prijs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_opzegdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_opzegdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_opzegdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_borg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_borg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_aantalopzeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAh_aantalopzeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAh_borgterug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAh_tm_idOpzeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAh_tm_idOpzeg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A positive MainId loads an existing record; zero or a negative value starts a new
            // one.
            if (MainId > 0)
            {
                model = await repo.GetAccomHuurItem(MainId);
            }
            else
            {
                model = new AccomHuurModel();
                model.ah_ac_id = ah_ac_id;
            }
            // Created only after model is assigned, so the controller wraps the loaded or new
            // instance that the save handler later passes to the repository.
            EditController = new EditController(model);

            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            var opzeglijst = await AppClass.Instance.AppLists.GetTermijnList();
            cmbAh_tm_idOpzeg.Properties.DataSource = opzeglijst;
            // Setting the row count to the list size shows every term without scrolling, for
            // example 4 terms give 4 rows.
            cmbAh_tm_idOpzeg.Properties.DropDownRows = opzeglijst.Count;
            cmbAh_tm_idOpzeg.Properties.ValueMember = "tm_id";
            cmbAh_tm_idOpzeg.Properties.DisplayMember = AppClass.Instance.IsEnglish ? "tm_omsEn" : "tm_oms";
            // OnPropertyChanged writes each selection straight into model.ah_tm_idopzeg rather
            // than waiting for validation.
            this.cmbAh_tm_idOpzeg.DataBindings.Add("EditValue", this.model, "ah_tm_idopzeg", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.cmbAh_tm_idOpzeg.AddLookUpColumnInfo(true);

            if (IsAppend)
                Text = StringFactory.Invoeren(SoltaZaStrings.Huurcontract);
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.Huurcontract);

            // An existing record opened with only View permission becomes read-only, with OK
            // hidden and Cancel acting as Close.
            if (!IsAppend && this.UserPermItem.View)
            {
                DisableControls(this);

                psbOk.Visible = false;

                psbCancel.Text = SoltaZaStrings.Sluiten;
                this.Text = StringFactory.Raadplegen(SoltaZaStrings.Huurcontract);
            }
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;
            EditController controller = sender as EditController;
            if (controller.IsNew)
                succeeded = (await repo.InsertAccomHuur(model)) > -1;
            else
                succeeded = await repo.UpdateAccomHuur(model);
            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool ok = true;
            // Each check runs only while ok is still true, so at most one message appears and
            // focus lands on the first failing field.
            if (sleAh_start.Text.Trim() == "")
            {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAh_start.Text));
                sleAh_start.Focus();
            }
            if (ok && sleAh_eind.Text.Trim() == "")
            {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAh_eind.Text));
                sleAh_eind.Focus();
            }
            if (ok && sleAh_opzegdatum.Text.Trim() == "")
            {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAh_opzegdatum.Text));
                sleAh_opzegdatum.Focus();
            }
            // The end date must be strictly later than the start; equal dates such as 01-03 and
            // 01-03 are rejected.
            if (ok && sleAh_eind.DateTime <= sleAh_start.DateTime)
            {
                ok = false;
                OF.InfoBox(Text, SoltaZaStrings.PeriodeIsOngeldig);
                sleAh_opzegdatum.Focus();
            }
            // The notice date must fall strictly before the end date.
            if (ok && sleAh_opzegdatum.DateTime >= sleAh_eind.DateTime)
            {
                ok = false;
                OF.InfoBox(Text, RegelneefStrings.FormAccomHuurEdit_OpzegdatumMoetVoorEind);
                sleAh_opzegdatum.Focus();
            }
            // A nonzero notice count without a chosen term cancels the save with no message; only
            // focus moves to the lookup.
            if (ok && sleAh_aantalopzeg.Value != decimal.Zero && cmbAh_tm_idOpzeg.Text.IsNullOrEmpty())
            {
                ok = false;
                cmbAh_tm_idOpzeg.Focus();
            }
            // A chosen term with a zero count is not rejected; the term is cleared from the model
            // instead.
            if (ok && !cmbAh_tm_idOpzeg.Text.IsNullOrEmpty() && sleAh_aantalopzeg.Value == decimal.Zero)
            {
                model.ah_tm_idopzeg = null;
            }
            // Setting Cancel signals the controller that validation failed.
            if (!ok) e.Cancel = true;
            return Task.CompletedTask;
        }
    }
}
