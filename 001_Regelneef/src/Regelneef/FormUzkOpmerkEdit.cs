/*
 * An edit form for one remark linked to the record in uo_uk_id, with a date, the author's name, a
 * memo and a grid of actions tied to the remark. When the form is shown, BeforeShow loads the
 * remark by MainId. If there is no MainId, it builds a new remark stamped with the current user
 * and time and inserts it at once, which gives MainId a stored id. The EditController it creates
 * calls back into the save, validate and delete handlers, and these work through the repository
 * taken from AppRoot. For an existing remark, users with View permission or a FiliaalRecht other
 * than Schrijven get a disabled form that can only be closed.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Regelneef.Properties;
using RegelneefShared;
using WelveVio;
using SoltaZa;

#pragma warning disable CS4014
namespace Regelneef {
    public class FormUzkOpmerkEdit : FormAppBase2, ICtrlActieHost {
        IUzkRepo repo;
        UzkOpmerkModel model;
        /// <summary>
        /// Set by the caller before showing. It is copied into the model only when a new remark is
        /// built; a loaded remark keeps its own uo_uk_id.
        /// </summary>
        public int uo_uk_id;
        private DevExpress.XtraEditors.LabelControl lblUo_opm;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblUo_datum;
        private OurDateEdit sleUo_datum;
        private OurMemoEdit sleUo_opm;
        private DevExpress.XtraEditors.LabelControl label3;
        private OurTextEdit sleUs_naam;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private CtrlActie ctrlActie;
        private OurButton psbUserLog;
        private WelveVio.OurButton psbCancel;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts as Onbekend so BeforeShow looks the right up only once. A value already set
        /// before showing is kept.
        /// </summary>
        FiliaalRecht filRecht = FiliaalRecht.Onbekend;
        public FormUzkOpmerkEdit() {
            InitializeComponent();
            repo = AppRoot.Get<IUzkRepo>();
            BroadcastString = "UZKOPMERK";
            UserPermString = "FORMUZKOPMERK";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkOpmerkEdit));
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            sleUo_datum = new OurDateEdit();
            lblUo_opm = new LabelControl();
            sleUs_naam = new OurTextEdit();
            label3 = new LabelControl();
            lblUo_datum = new LabelControl();
            sleUo_opm = new OurMemoEdit();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            ctrlActie = new CtrlActie();
            psbOk = new OurButton();
            psbCancel = new OurButton();
            psbUserLog = new OurButton();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleUo_datum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_datum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_datum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_opm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_opm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbUserLog).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(sleUo_datum);
            splitContainerControl1.Panel1.Controls.Add(lblUo_opm);
            splitContainerControl1.Panel1.Controls.Add(sleUs_naam);
            splitContainerControl1.Panel1.Controls.Add(label3);
            splitContainerControl1.Panel1.Controls.Add(lblUo_datum);
            splitContainerControl1.Panel1.Controls.Add(sleUo_opm);
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(groupBox1);
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            splitContainerControl1.SplitterPosition = 260;
            // 
            // sleUo_datum
            // 
            sleUo_datum.BindByName = true;
            resources.ApplyResources(sleUo_datum, "sleUo_datum");
            sleUo_datum.Name = "sleUo_datum";
            sleUo_datum.OurReadOnly = false;
            sleUo_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleUo_datum.Properties.Buttons")) });
            sleUo_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUo_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleUo_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUo_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleUo_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUo_datum.Properties.Mask.EditMask = resources.GetString("sleUo_datum.Properties.Mask.EditMask");
            sleUo_datum.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUo_datum.Properties.Mask.MaskType");
            sleUo_datum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleUo_datum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleUo_datum.Properties.ShowWeekNumbers = true;
            // 
            // lblUo_opm
            // 
            resources.ApplyResources(lblUo_opm, "lblUo_opm");
            lblUo_opm.Name = "lblUo_opm";
            // 
            // sleUs_naam
            // 
            resources.ApplyResources(sleUs_naam, "sleUs_naam");
            sleUs_naam.BindByName = true;
            sleUs_naam.Name = "sleUs_naam";
            sleUs_naam.Properties.AutoHeight = (bool)resources.GetObject("sleUs_naam.Properties.AutoHeight");
            sleUs_naam.Properties.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // lblUo_datum
            // 
            resources.ApplyResources(lblUo_datum, "lblUo_datum");
            lblUo_datum.Name = "lblUo_datum";
            // 
            // sleUo_opm
            // 
            resources.ApplyResources(sleUo_opm, "sleUo_opm");
            sleUo_opm.BindByName = true;
            sleUo_opm.Name = "sleUo_opm";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ctrlActie);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            // 
            // ctrlActie
            // 
            ctrlActie.ActieType = ActieTypeEnum.UzkOpmerk;
            resources.ApplyResources(ctrlActie, "ctrlActie");
            ctrlActie.Name = "ctrlActie";
            ctrlActie.RefId = 0;
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // psbUserLog
            // 
            resources.ApplyResources(psbUserLog, "psbUserLog");
            psbUserLog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbUserLog.ImageOptions.SvgImage");
            psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbUserLog.Name = "psbUserLog";
            psbUserLog.Click += psbUserLog_Click;
            // 
            // FormUzkOpmerkEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(splitContainerControl1);
            Controls.Add(psbUserLog);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormUzkOpmerkEdit";
            OurBeforeShow += BeforeShow;
            Activated += FormUzkOpmerkEdit_Activated;
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sleUo_datum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_datum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_datum).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_opm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUo_opm).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbUserLog).EndInit();
            ResumeLayout(false);
        }

        private async void psbOk_Click(object sender, EventArgs e) => await Ok();

        private async void psbCancel_Click(object sender, EventArgs e) => await Cancel();

        async Task BeforeShow(object sender, EventArgs e) {
            bool isVirtual = false;
            // A MainId above zero means an existing remark. Zero or below takes the insert branch.
            if (MainId > 0)
                model = await repo.GetUzkOpmerkItem(MainId);
            else {
                model = new UzkOpmerkModel();
                model.uo_uk_id = uo_uk_id;
                model.uo_datum = DateTime.Now;
                model.uo_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;
                // The insert happens before any editing, so MainId holds a stored id that
                // ctrlActie.RefId and the user-log button use further down. IsVirtualAppend
                // records that the row already exists.
                MainId = await repo.InsertUzkOpmerk(model);
                model.uo_id = MainId;
                isVirtual = true;
            }
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.IsVirtualAppend = isVirtual;
            EditController.DeleteAsync += EditControllerDelete;
            if (IsAppend)
                Text = StringFactory.Invoeren(SoltaZaStrings.Contact);
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.Contact);
            string txt = Text;
            // The title becomes the insert or change text plus the name in brackets. For example,
            // a name "X" gives "<title> [X]".
            string uzkNaam = await AppFunctions.UzkNaamInit(model.uo_uk_id);
            Text = txt + string.Format(" [{0}]", uzkNaam);
            AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, true);
            // A new remark always gets Schrijven. An existing one asks FilRechten for the right
            // through the remark's uo_uk_id.
            if (filRecht == FiliaalRecht.Onbekend) {
                if (IsAppend)
                    filRecht = FiliaalRecht.Schrijven;
                else
                    filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(model.uo_uk_id);
            }
            if (!IsAppend) {
                // The read-only path applies only to existing remarks. It also turns off the three
                // action buttons, so no action can be changed through ctrlActie.
                if (UserPermItem.View || filRecht != FiliaalRecht.Schrijven) {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Contact);
                    ctrlActie.psbEditActie.Enabled = false;
                    ctrlActie.psbNewActie.Enabled = false;
                    ctrlActie.psbDeleteActie.Enabled = false;
                }
            }
            // RefId must be set before FillGrid so the grid loads this remark's actions.
            ctrlActie.RefId = MainId;
            await ctrlActie.FillGrid();
            // These settings replace the designer's date-only format with date and time and widen
            // the editor to fit it.
            sleUo_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleUo_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUo_datum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleUo_datum.Size = new Size(115, 22);
            // The prefill replaces the memo only when it has non-whitespace text, so
            // PrefillMemoText must be set before the form is shown.
            if (prefillMemoText.IsNotNullOrWhiteSpace())
                model.uo_opm = prefillMemoText;
        }

        async Task EditControllerSave(object sender, EditController.OperationEventArgs e) {
            bool succeeded = false;
            var controller = (sender as EditController);
            // IsNew chooses between insert and update. An insert counts as a success when the
            // returned id is not below zero: -1 fails, while 0 passes.
            if (controller.IsNew)
                succeeded = (await repo.InsertUzkOpmerk(model)) > -1;
            else
                succeeded = await repo.UpdateUzkOpmerk(model);
            e.OperationSucceeded = succeeded;
        }

        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e) {
            var succeeded = await repo.DeleteUzkOpmerk(MainId);
        }

        /// <summary>
        /// Checks the date first and then the memo. It stops at the first empty field, so only one
        /// message appears and that field gets focus. Text that is only whitespace counts as empty.
        /// Setting Cancel tells the controller to abort.
        /// </summary>
        Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e) {
            bool ok = true;
            if (sleUo_datum.Text.Trim() == "") {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUo_datum.Text));
                sleUo_datum.Focus();
            }
            if (ok && sleUo_opm.Text.Trim() == "") {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUo_opm.Text));
                sleUo_opm.Focus();
            }
            if (!ok)
                e.Cancel = true;
            return Task.CompletedTask;
        }

        private void FormUzkOpmerkEdit_Activated(object sender, EventArgs e) {
            // Runs on every activation, so returning to the form puts the cursor back in the memo.
            sleUo_opm.Focus();
        }

        string prefillMemoText;
        public string PrefillMemoText {
            set { prefillMemoText = value; }
        }

        /// <summary>
        /// Needs model, so it can only run after BeforeShow. The subject is the formatted name of
        /// the record found by uo_uk_id. The memo lists its address, numbers, phones and email,
        /// followed by the author, date and memo as shown in the editors right now. If the record
        /// is not found, both strings stay empty.
        /// </summary>
        public async Task<ActieHostInfo> GetActieHostInfo() {
            string subject = "";
            string memo = "";
            UzkModel uzk = await repo.GetItem(model.uo_uk_id);
            if (uzk != null) {
                string uzkNaam = NameUtils.NaamInit(uzk.uk_naam, uzk.uk_init, uzk.uk_tussen);
                subject = uzkNaam;
                StrBuilder sb = new StrBuilder();
                sb += "-----------------------------------------\r\n";
                sb += string.Format(SoltaZaStrings.Medewerker + ": {0}, {1}, {2} {3}\r\n", uzkNaam, uzk.uk_adres + " " + uzk.uk_huisnr + uzk.uk_toev, uzk.uk_postcode, uzk.uk_plaats);
                sb += string.Format(SoltaZaStrings.Personeelsnummer + ": {0}  BSN:{1}\r\n", uzk.uk_persnr, uzk.uk_sofinr);
                sb += string.Format(SoltaZaStrings.Telefoon + ": {0}\r\n", uzk.uk_telefoon1 + " " + uzk.uk_telefoon2 + " " + uzk.uk_telefoon3);
                sb += string.Format(SoltaZaStrings.Email + ": {0}\r\n", uzk.uk_email);
                sb += string.Format(SoltaZaStrings.Memo + " " + SoltaZaStrings.Door.FirstCharToLower() + " {0} " + SoltaZaStrings.Op.FirstCharToLower() + " {1}: {2}", sleUs_naam.Text, sleUo_datum.Text, sleUo_opm.Text);
                memo = sb.ToString();
            }
            var info = new ActieHostInfo(subject, memo);
            return info;
        }

        private async void psbUserLog_Click(object sender, EventArgs e) {
            // Opens the user log filtered on this remark's uo_id, which exists even for a new
            // remark because of the early insert.
            var newForm = new FormUserLogReport("uzk", -1, "uzkopmerk", this.model.uo_id);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }



    }
}
