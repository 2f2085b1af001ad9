/*
 * Records one note, with one date and text, against many records at once: each id in UzkIds gets
 * an opmerk row and each id in KlantIds gets a contact row. The caller sets the id lists before
 * the form is shown. BeforeShow then normalizes them, builds the count links and name lists, fills
 * the contact-type lookup where it is needed, and picks the layout from which lists hold ids. OK
 * runs DoValidate, then DoSave, then Close. DoSave sets isSaved, which lets FormClosing skip its
 * unsaved-text warning.
 */
using WelveVio;
using DevExpress.XtraEditors.Mask;
using Regelneef.Properties;
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using SoltaZa;
using System.Linq;
using DevExpress.Utils;


namespace Regelneef
{
    public class FormUzkOpmerkMultiInsert : FormAppBase2
    {
        private DevExpress.XtraEditors.LabelControl lblUo_opm;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblUo_datum;
        private WelveVio.OurDateEdit sleUo_datum;
        private WelveVio.OurMemoEdit sleUo_opm;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkUzkCount;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkKlantCount;
        private WelveVio.OurTextEdit sleKc_onderwerp;
        private DevExpress.XtraEditors.LabelControl lblKc_onderwerp;
        private WelveVio.OurLookUpEdit cmbKl_cs_id;
        private DevExpress.XtraEditors.LabelControl lblKl_cs_id;
        private System.Windows.Forms.Panel pnlKlant;
        private WelveVio.OurButton psbCancel;

        private System.ComponentModel.IContainer components = null;

        public FormUzkOpmerkMultiInsert() : base()
        {
            InitializeComponent();
            UserPermString = "FORMUZKOPMERK";
        }

        /// <summary>
        /// Both lists may arrive null or with repeated ids. BeforeShow turns null into an empty
        /// list and removes duplicates, so each id is inserted once, for example {5, 5, 7} saves
        /// two rows.
        /// </summary>
        public List<int> UzkIds { get; set; }
        public List<int> KlantIds { get; set; }
        private IUzkRepo repoUzk = AppRoot.Get<IUzkRepo>();
        private IKlantRepo repoKlant = AppRoot.Get<IKlantRepo>();

        /// <summary>
        /// Newline-separated names built by GetUzkInfo and GetKlantInfo. While they are empty,
        /// clicking the matching link shows nothing.
        /// </summary>
        private string uzkNames = "";
        private string klantNames = "";

        /// <summary>
        /// Set only at the end of DoSave, and read by FormClosing to decide whether to warn.
        /// </summary>
        private bool isSaved = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkOpmerkMultiInsert));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblUo_opm = new DevExpress.XtraEditors.LabelControl();
            this.lblUo_datum = new DevExpress.XtraEditors.LabelControl();
            this.sleUo_datum = new WelveVio.OurDateEdit();
            this.sleUo_opm = new WelveVio.OurMemoEdit();
            this.lnkUzkCount = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lnkKlantCount = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.sleKc_onderwerp = new WelveVio.OurTextEdit();
            this.lblKc_onderwerp = new DevExpress.XtraEditors.LabelControl();
            this.cmbKl_cs_id = new WelveVio.OurLookUpEdit();
            this.lblKl_cs_id = new DevExpress.XtraEditors.LabelControl();
            this.pnlKlant = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_datum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_datum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_datum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_opm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_opm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id.Properties)).BeginInit();
            this.pnlKlant.SuspendLayout();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // lblUo_opm
            // 
            resources.ApplyResources(this.lblUo_opm, "lblUo_opm");
            this.lblUo_opm.Name = "lblUo_opm";
            // 
            // lblUo_datum
            // 
            resources.ApplyResources(this.lblUo_datum, "lblUo_datum");
            this.lblUo_datum.Name = "lblUo_datum";
            // 
            // sleUo_datum
            // 
            this.sleUo_datum.BindByName = true;
            resources.ApplyResources(this.sleUo_datum, "sleUo_datum");
            this.sleUo_datum.Name = "sleUo_datum";
            this.sleUo_datum.OurReadOnly = false;
            this.sleUo_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUo_datum.Properties.Buttons"))))});
            this.sleUo_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUo_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUo_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUo_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUo_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUo_datum.Properties.Mask.EditMask = resources.GetString("sleUo_datum.Properties.Mask.EditMask");
            this.sleUo_datum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUo_datum.Properties.Mask.MaskType")));
            this.sleUo_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUo_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUo_datum.Properties.ShowWeekNumbers = true;
            // 
            // sleUo_opm
            // 
            resources.ApplyResources(this.sleUo_opm, "sleUo_opm");
            this.sleUo_opm.BindByName = true;
            this.sleUo_opm.Name = "sleUo_opm";
            // 
            // lnkUzkCount
            // 
            resources.ApplyResources(this.lnkUzkCount, "lnkUzkCount");
            this.lnkUzkCount.Name = "lnkUzkCount";
            this.lnkUzkCount.TabStop = true;
            this.lnkUzkCount.Click += new System.EventHandler(this.lnkUzkCount_LinkClicked);
            // 
            // lnkKlantCount
            // 
            resources.ApplyResources(this.lnkKlantCount, "lnkKlantCount");
            this.lnkKlantCount.Name = "lnkKlantCount";
            this.lnkKlantCount.TabStop = true;
            this.lnkKlantCount.Click += new System.EventHandler(this.lnkKlantCount_LinkClicked);
            // 
            // sleKc_onderwerp
            // 
            this.sleKc_onderwerp.BindByName = false;
            resources.ApplyResources(this.sleKc_onderwerp, "sleKc_onderwerp");
            this.sleKc_onderwerp.Name = "sleKc_onderwerp";
            this.sleKc_onderwerp.Properties.AutoHeight = ((bool)(resources.GetObject("sleKc_onderwerp.Properties.AutoHeight")));
            this.sleKc_onderwerp.Properties.MaxLength = 40;
            // 
            // lblKc_onderwerp
            // 
            resources.ApplyResources(this.lblKc_onderwerp, "lblKc_onderwerp");
            this.lblKc_onderwerp.Name = "lblKc_onderwerp";
            // 
            // cmbKl_cs_id
            // 
            resources.ApplyResources(this.cmbKl_cs_id, "cmbKl_cs_id");
            this.cmbKl_cs_id.Name = "cmbKl_cs_id";
            this.cmbKl_cs_id.OurReadOnly = false;
            this.cmbKl_cs_id.PopupWidthSameAsControlWidth = true;
            this.cmbKl_cs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKl_cs_id.Properties.Buttons"))))});
            this.cmbKl_cs_id.Properties.NullText = resources.GetString("cmbKl_cs_id.Properties.NullText");
            this.cmbKl_cs_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbKl_cs_id.Properties.PopupWidth = 100;
            this.cmbKl_cs_id.Properties.ShowHeader = false;
            // 
            // lblKl_cs_id
            // 
            resources.ApplyResources(this.lblKl_cs_id, "lblKl_cs_id");
            this.lblKl_cs_id.Name = "lblKl_cs_id";
            // 
            // pnlKlant
            // 
            resources.ApplyResources(this.pnlKlant, "pnlKlant");
            this.pnlKlant.Controls.Add(this.cmbKl_cs_id);
            this.pnlKlant.Controls.Add(this.sleKc_onderwerp);
            this.pnlKlant.Controls.Add(this.lblKl_cs_id);
            this.pnlKlant.Controls.Add(this.lblKc_onderwerp);
            this.pnlKlant.Name = "pnlKlant";
            // 
            // FormUzkOpmerkMultiInsert
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlKlant);
            this.Controls.Add(this.lnkKlantCount);
            this.Controls.Add(this.lnkUzkCount);
            this.Controls.Add(this.sleUo_opm);
            this.Controls.Add(this.sleUo_datum);
            this.Controls.Add(this.lblUo_datum);
            this.Controls.Add(this.lblUo_opm);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormUzkOpmerkMultiInsert";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.Activated += new System.EventHandler(this.FormUzkOpmerkEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUzkOpmerkMultiInsert_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_datum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_datum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_datum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_opm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUo_opm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKc_onderwerp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_cs_id)).EndInit();
            this.pnlKlant.ResumeLayout(false);
            this.pnlKlant.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Methods
        /// <summary>
        /// Uses the singular label only for exactly one id and the plural for any other count, zero
        /// included. Names are fetched one id at a time, in list order. BeforeShow calls this only
        /// after it has replaced a null UzkIds with an empty list.
        /// </summary>
        public async Task GetUzkInfo()
        {

            var uzkCount = UzkIds.Count();

            if (uzkCount == 1) lnkUzkCount.Text = "1 " + SoltaZaStrings.Medewerker.FirstCharToLower();
            else lnkUzkCount.Text = $"{uzkCount} {SoltaZaStrings.Medewerkers.FirstCharToLower()}";

            StringBuilder sb = new StringBuilder();
            foreach (var uk_id in UzkIds)
                sb.AppendLine(await AppFunctions.UzkNaamInit(uk_id));

            uzkNames = sb.ToString();

        }

        /// <summary>
        /// The count text counts every id, but only ids the repository resolves to a record add a
        /// name. With three ids and one missing record, the link shows 3 while the list holds two
        /// names.
        /// </summary>
        public async Task GetKlantInfo()
        {

            var klantCount = KlantIds.Count();

            if (klantCount == 1) lnkKlantCount.Text = "1 " + SoltaZaStrings.Klant.FirstCharToLower();
            else lnkKlantCount.Text = $"{klantCount} {SoltaZaStrings.Klanten.FirstCharToLower()}";

            StringBuilder sb = new StringBuilder();
            foreach (var kl_id in KlantIds)
            {
                var klant = await repoKlant.GetItem(kl_id);
                if (klant != null)
                    sb.AppendLine($"{klant.kl_naam}");
            }

            klantNames = sb.ToString();

        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// A failed validation leaves the form open with the field already focused. Close runs
        /// after DoSave has set isSaved, so FormClosing does not prompt.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            if (DoValidate())
            {
                await DoSave();
                Close();
            }
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {

            // Normalizing here means GetUzkInfo, GetKlantInfo, DoValidate and DoSave can all read
            // Count and iterate without null checks.
            if (UzkIds == null) UzkIds = new List<int>();
            else UzkIds = UzkIds.Distinct().ToList();
            if (KlantIds == null) KlantIds = new List<int>();
            else KlantIds = KlantIds.Distinct().ToList();

            await GetUzkInfo();
            await GetKlantInfo();

            // Defaults to the current moment and widens the designer's date-only format to include
            // hours and minutes. Because of this, the saved datum keeps the time of day.
            sleUo_datum.DateTime = DateTime.Now;
            sleUo_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleUo_datum.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            sleUo_datum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleUo_datum.Size = new Size(115, 22);

            // The first branch runs only when there are employees and no customers: the customer
            // panel is hidden and the memo grows by 30 pixels. The second branch runs for
            // customers only. Both lists filled, or both empty, falls to the last branch, which
            // shows every control.
            if (!UzkIds.IsNullOrEmpty() && KlantIds.IsNullOrEmpty())
            {
                this.Text = RegelneefStrings.FormUzkOpmerkEdit_InvoerenMeerUzk;
                pnlKlant.Visible = false;
                sleUo_opm.Height += 30;
                lnkKlantCount.Visible = false;
            }
            else if (!KlantIds.IsNullOrEmpty() && UzkIds.IsNullOrEmpty())
            {
                this.Text = RegelneefStrings.FormUzkOpmerkEdit_InvoerenMeerKlant;
                pnlKlant.Visible = true;
                lnkUzkCount.Visible = false;
                await FillContactList();

            }
            else
            {
                this.Text = RegelneefStrings.FormUzkOpmerkEdit_InvoerenUzkKlant;
                await FillContactList();
            }
        }

        /// <summary>
        /// Binds the lookup so that cs_id is the stored value and cs_oms is the shown text. It is
        /// skipped in employee-only mode, where the hidden lookup stays unbound.
        /// </summary>
        private async Task FillContactList()
        {
            var lueCK = cmbKl_cs_id.Properties;
            var list = await AppClass.Instance.AppLists.GetContactSoortList();
            lueCK.DataSource = list;
            cmbKl_cs_id.Properties.ValueMember = "cs_id";
            cmbKl_cs_id.Properties.DisplayMember = "cs_oms";
            cmbKl_cs_id.AddLookUpColumnInfo(true);
        }

        /// <summary>
        /// Checks run in a fixed order, and the result flag stops later checks after the first
        /// failure. The user therefore sees one message, and focus goes to that field. Subject and
        /// contact type are required only when KlantIds holds at least one id.
        /// </summary>
        private bool DoValidate()
        {

            var result = true;

            if (sleUo_datum.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblUo_datum.Text));
                sleUo_datum.Focus();
            }

            if (result && sleUo_opm.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblUo_opm.Text));
                sleUo_opm.Focus();
            }

            if (KlantIds.Count > 0)
            {

                if (result && sleKc_onderwerp.Text.Trim() == "")
                {
                    result = false;
                    OF.InfoBox(this.Text, FieldRequiredMsg(lblKc_onderwerp.Text));
                    sleKc_onderwerp.Focus();
                }

                // A contact type is required because DoSave casts the lookup's EditValue to int
                // for every contact row.
                if (result && cmbKl_cs_id.Text.Trim() == "")
                {
                    result = false;
                    OF.InfoBox(this.Text, FieldRequiredMsg(lblKl_cs_id.Text));
                    cmbKl_cs_id.Focus();
                }

            }

            return result;
        }
        #endregion

        #region EventCalls
        /// <summary>
        /// Runs on each activation, so returning to the form puts the cursor back in the memo.
        /// </summary>
        private void FormUzkOpmerkEdit_Activated(object sender, EventArgs e)
        {
            sleUo_opm.Focus();
        }

        private void lnkUzkCount_LinkClicked(object sender, EventArgs e)
        {
            if (uzkNames.Length > 0)
            {
                OF.InfoBoxScroll(RegelneefStrings.FormUzkOpmerkEdit_InvoerenBij, uzkNames);
            }
        }

        /// <summary>
        /// Prompts only while the memo holds non-blank text and nothing has been saved. Answering
        /// no cancels the close; an empty memo closes without asking.
        /// </summary>
        private void FormUzkOpmerkMultiInsert_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sleUo_opm.Text.Trim().Length > 0 && !isSaved)
            {
                if (!OF.YesNoWarningBox(this.Text, SoltaZaStrings.GegevensNogNietOpgeslagenDoorgaanSluiten, false))
                    e.Cancel = true;
            }
        }

        private void lnkKlantCount_LinkClicked(object sender, EventArgs e)
        {
            if (klantNames.Length > 0)
            {
                OF.InfoBoxScroll(RegelneefStrings.FormUzkOpmerkEdit_InvoerenBij, klantNames);
            }
        }

        /// <summary>
        /// Inserts run one at a time, with employee notes first and customer contacts second. Every
        /// row shares the same date and memo text.
        /// </summary>
        private async Task DoSave()
        {
            foreach (var uk_id in UzkIds)
            {
                UzkOpmerkModel opm = new UzkOpmerkModel();
                opm.uo_uk_id = uk_id;

                opm.uo_datum = sleUo_datum.DateTime;
                opm.uo_opm = sleUo_opm.Text;
                opm.uo_us_id = AppClass.Instance.UserId;

                await repoUzk.InsertUzkOpmerk(opm);
            }

            foreach (var kl_id in KlantIds)
            {
                // Ids with no customer record are skipped without any message.
                var klant = await repoKlant.GetItem(kl_id);
                if (klant != null)
                {
                    KlantContactModel opm = new KlantContactModel();
                    opm.kc_kl_id = kl_id;
                    opm.kc_us_id = AppClass.Instance.UserId;

                    opm.kc_datum = sleUo_datum.DateTime;
                    opm.kc_cs_id = (int)cmbKl_cs_id.EditValue;
                    opm.kc_memo = sleUo_opm.Text;
                    opm.kc_onderwerp = sleKc_onderwerp.Text;

                    // Copies the customer's name and address as they stand at save time into the
                    // contact row.
                    opm.kc_naam = klant.kl_naam;
                    opm.kc_adres = klant.kl_adres;
                    opm.kc_huisnr = klant.kl_huisnr;
                    opm.kc_toev = klant.kl_toev;
                    opm.kc_postcode = klant.kl_postcode;
                    opm.kc_plaats = klant.kl_plaats;

                    await repoKlant.InsertKlantContact(opm);
                }
            }
            
            // These run only after every insert has completed. An exception from any insert skips
            // them and leaves isSaved false.
            MessengerHelper.SendOurRefreshMessage("UZKOPMERK");
            MessengerHelper.SendOurRefreshMessage("KLANTCONTACT");
            isSaved = true;
        }
        #endregion


    }
}
