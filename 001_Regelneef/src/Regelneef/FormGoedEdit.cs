/*
 * Edit form for a single GoedModel record, opened as a new record or for an existing one through
 * MainId. BeforeShow loads or creates the model, hands it to an EditController whose save and
 * validate events write it through IGoedRepo, and decides from settings and permissions whether
 * the files tab and the documents tab exist. The two button editors fill the soort and locatie
 * fields from modal picker forms. The used-by button looks up which uzk records use this item
 * today. The Map_ properties supply the file control with its names and base path.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormGoedEdit : FormAppBase2, IMapSupport
    {
        #region Init
        /// <summary>
        /// Resolved in the constructor and reused by the save handler and GetItem, so every load
        /// and save in this form goes through the same repository.
        /// </summary>
        private IGoedRepo repo;          // Uit Dependency Injection
        private GoedModel model;         // Hier worden de gegevens in bewaard
        private CtrlDocExplorerV2 ctrlDocExplorer;
        private CtrlFiles ctrlFiles;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before anything else
        /// touches the form.
        /// </summary>
        public FormGoedEdit() : base()
        {
            InitializeComponent();
            repo = AppRoot.Get<IGoedRepo>();
            BroadcastString = "GOED";
            UserPermString = "FORMGOED";
        }
        #endregion Init

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// Wired to OurBeforeShow. The model has to be set here before anything else, because
        /// EditController, the document explorer root and the Map_ properties all read it.
        /// </summary>
        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            // A MainId of 0 or below means there is no stored record, so a fresh GoedModel is used
            // instead of a repository fetch.
            if (MainId > 0) model = await repo.GetItem(MainId); else model = new GoedModel();
            EditController = new EditController(model);

            // The lambda captures the model and repo fields, so the save writes whatever model
            // this form last loaded or created.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<GoedModel, IGoedRepo>(model, repo, saveEvents);
            };
            EditController.ValidateAsync += EditControllerValidate;

            // A new item has no id yet, so the used-by lookup, which filters on MainId, has
            // nothing to find and its button is hidden. gd_inplanlijsten starts as true for new
            // items.
            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Bruikleengoed);
                model.gd_inplanlijsten = true;
                psbUsedBy.Visible = false;
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Bruikleengoed);
            }

            // Bestanden
            UserPerm up = new UserPerm();
            UserPermItem upiArchief = up.GetItem("GOEDMAP");
            // The files tab needs both the application setting and the GOEDMAP permission. If
            // either is missing, the tab is removed entirely, and mapBasePath stays an empty
            // string.
            if (AppClass.Instance.AppSet.se_usegoedmap && upiArchief.Enabled)
            {
                ctrlFiles = AppFunctions.GetCtrlFiles();
                tabFiles.Controls.Add(ctrlFiles);
                ctrlFiles.Dock = DockStyle.Fill;
                mapBasePath = OF.AddSlash(await AppClass.Instance.GoedBasePath());

                // Users who may only view this form keep the file list but lose the delete and
                // rename buttons. Editing the folder mapping depends separately on the GOEDMAP
                // edit right.
                if (UserPermItem.View)
                {
                    ctrlFiles.psbDelete.Visible = false;
                    ctrlFiles.psbRename.Visible = false;
                }

                if (upiArchief.Edit)
                {
                    ctrlFiles.psbMapEdit.Enabled = true;
                }
            }
            else
            {
                // Bestanden zijn niet beschikbaar
                tabControl.TabPages.Remove(tabFiles);
            }

            // Documenten
            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Goed.PermDoc.Enabled)
            {
                // While appending, the documents tab stays visible but disabled, so
                // ctrlDocExplorer is only built for existing records, where model.gd_fo_id can
                // serve as its root.
                if (IsAppend)
                {
                    tabDocs.PageEnabled = false;
                }
                else
                {
                    ctrlDocExplorer = new CtrlDocExplorerV2();
                    tabDocs.Controls.Add(ctrlDocExplorer);
                    ctrlDocExplorer.Dock = DockStyle.Fill;
                    ctrlDocExplorer.SetRoot(model.gd_fo_id, model.gd_oms);
                    ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_Goed);
                    ctrlDocExplorer.FinalSetup();
                }
            }
            else
            {
                tabControl.TabPages.Remove(tabDocs);
            }

            // For an existing record opened with view-only rights, all controls are disabled, OK
            // is hidden and Cancel becomes a close button. A new record is never put in this mode.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Bruikleengoed);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Checks run in order and each one runs only while result is still true, so just the first
        /// empty required field is reported and focused. For example, a description of "   " trims
        /// to "" and fails before the soort field is checked. Setting e.Cancel stops the
        /// EditController save.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool result = true;
            if (result && sleGd_oms.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, base.FieldRequiredMsg(lblGd_oms.Text));
                sleGd_oms.Focus();
            }

            if (result && slbGs_oms.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, base.FieldRequiredMsg(lblGs_oms.Text));
                slbGs_oms.Focus();
            }

            if (!result) e.Cancel = true;
            return Task.FromResult<object>(null);
        }

        #region Bestanden
        public string Map_ObjectName { get => model.gd_oms; }
        public string Map_BasePath { get => mapBasePath; }
        /// <summary>
        /// Reading trims gd_map, but writing stores the value as given.
        /// </summary>
        public string Map_Name { get => model.gd_map.Trim(); set => model.gd_map = value; }
        public string Map_SuggestedName { get => model.gd_oms.Trim(); }
        private string mapBasePath = "";

        #endregion Bestanden

        private async void slbGs_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the modal FormGoedSoort picker. After it closes, both the
            // id and the description are copied into the model, and the text box is updated too,
            // because that editor is read-only.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // Soort
                FormGoedSoort newForm = new FormGoedSoort();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    GoedSoortModel selectedItem = newForm.GetSelectedList<GoedSoortModel>().FirstOrDefault();
                    model.gd_gs_id = selectedItem.gs_id;
                    slbGs_oms.Text = selectedItem.gs_oms;
                    model.gs_oms = selectedItem.gs_oms;
                }
            }
        }

        private async void slbGl_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // Locatie
                FormGoedLoc newForm = new FormGoedLoc();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    GoedLocModel selectedItem = newForm.GetSelectedList<GoedLocModel>().FirstOrDefault();
                    model.gd_gl_id = selectedItem.gl_id;
                    slbGl_oms.Text = selectedItem.gl_oms;
                    model.gl_oms = selectedItem.gl_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete) 
            {
                // Locatie verwijderen
                model.gd_gl_id = null;
                slbGl_oms.Text = "";
                model.gl_oms = "";
            }
        }

        /// <summary>
        /// The tab contents are loaded only when their tab is selected. The file list is filled
        /// only while its table has no rows, so it is not reloaded on each visit. The document
        /// explorer refetches every time its tab is opened.
        /// </summary>
        private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tabblad Bestanden
            if (tabControl.SelectedTabPage == tabFiles)
            {
                if (ctrlFiles.DataSet.Tables["files"].Rows.Count == 0) ctrlFiles.Fill();
            } 
            else if(tabControl.SelectedTabPage == tabDocs)
            {
                await ctrlDocExplorer.GetData();
            }
        }

        private void FormGoedEdit_OurAfterShow(object sender, EventArgs e)
        {
            sleGd_oms.Focus();
        }

        private async void psbUsedBy_ClickAsync(object sender, EventArgs e)
        {
            // Welke uzken gebruiken het bruikleengoed?
            UzkGoedRepoGetPlanlijstCriteria crit = new UzkGoedRepoGetPlanlijstCriteria();
            // All three criteria dates are set to today, and the filiaal list is limited to those
            // the user may read and write, so only plannings visible to this user for today are
            // returned.
            crit.Datum1 = DateTime.Now.Date;
            crit.Datum2 = DateTime.Now.Date;
            crit.DatumOverig = DateTime.Now.Date;
            crit.FiliaalIds = (await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven()).Select(m => m.fi_id).ToList();
            crit.GoedIds = new List<int>() { MainId };
            crit.LangCode = LangCode.Current;
            IUzkGoedRepo uzkGoedRepo = AppRoot.Get<IUzkGoedRepo>();
            var goed = await uzkGoedRepo.GetPlanlijst(crit, "uzknaam");

            // Weg met de duplicates
            var uk_idList = goed.Select(m=>m.ug_uk_id).Distinct().ToList();
            if (uk_idList.IsNullOrEmpty())
            {
                // Het goed wordt momenteel nergens gebruikt
                OF.InfoBox(psbUsedBy.Text, RegelneefStrings.FormGoedEdit_GoedWordtNuNietGebruikt);
            } 
            else if(uk_idList.Count == 1) 
            {
                // Het goed wordt gebruikt door precies 1 uzk
                // En die wil je nu graag zien natuurlijk
                await FormUzkEdit.StartForm(uk_idList[0], this.CurrentScreen);
            } 
            else if(uk_idList.Count > 1)
            {
                // Het goed wordt gebruikt door meerdere uzken
                // Dan alleen melding maken met de namen van de uzken
                StringBuilder sb = new StringBuilder();
                // Each returned row adds its uzknaam, plus the persnr in parentheses when one is
                // present, on its own line.
                foreach(var item in goed)
                {
                    sb.Append(item.uzknaam);
                    if (!item.uk_persnr.IsNullOrWhiteSpace()) sb.Append(" (" +item.uk_persnr + ")");
                    sb.Append("\r\n");
                }
                OF.InfoBox(psbUsedBy.Text, sb.ToString());
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose, then lets the
        /// base form clean up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, layout, masks and button kinds are read from the form's resource file through
        /// ApplyResources and GetObject. BeginInit and EndInit, along with SuspendLayout and
        /// ResumeLayout, bracket the setup so the controls apply their settings together. This is
        /// also where the button, tab and show events are connected to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoedEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblGd_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleGd_oms = new WelveVio.OurTextEdit();
            this.lblGs_oms = new DevExpress.XtraEditors.LabelControl();
            this.slbGs_oms = new WelveVio.OurButtonEdit();
            this.lblGd_code = new DevExpress.XtraEditors.LabelControl();
            this.sleGd_code = new WelveVio.OurTextEdit();
            this.chbGd_multiuse = new WelveVio.OurCheckBox();
            this.chbGd_slapend = new WelveVio.OurCheckBox();
            this.chbGd_inplanlijsten = new WelveVio.OurCheckBox();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblGd_kosten = new DevExpress.XtraEditors.LabelControl();
            this.sleGd_kosten = new WelveVio.OurTextEditNum();
            this.sleGd_kostenuzk = new WelveVio.OurCheckBox();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
            this.slbGl_oms = new WelveVio.OurButtonEdit();
            this.lblGl_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleGd_geldigtot = new WelveVio.OurDateEdit();
            this.sleGd_certnr = new WelveVio.OurTextEdit();
            this.lblGd_geldigtot = new DevExpress.XtraEditors.LabelControl();
            this.lblGd_certnr = new DevExpress.XtraEditors.LabelControl();
            this.tabDocs = new DevExpress.XtraTab.XtraTabPage();
            this.tabFiles = new DevExpress.XtraTab.XtraTabPage();
            this.psbUsedBy = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbGs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbGs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGd_multiuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGd_slapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGd_inplanlijsten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_kosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_kosten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_kostenuzk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slbGl_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbGl_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_geldigtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_geldigtot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_geldigtot.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_certnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_certnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUsedBy)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGd_oms
            // 
            resources.ApplyResources(this.lblGd_oms, "lblGd_oms");
            this.lblGd_oms.Name = "lblGd_oms";
            // 
            // sleGd_oms
            // 
            this.sleGd_oms.BindByName = true;
            resources.ApplyResources(this.sleGd_oms, "sleGd_oms");
            this.sleGd_oms.Name = "sleGd_oms";
            this.sleGd_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleGd_oms.Properties.AutoHeight")));
            // 
            // lblGs_oms
            // 
            resources.ApplyResources(this.lblGs_oms, "lblGs_oms");
            this.lblGs_oms.Name = "lblGs_oms";
            // 
            // slbGs_oms
            // 
            this.slbGs_oms.BindByName = true;
            this.slbGs_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbGs_oms, "slbGs_oms");
            this.slbGs_oms.Name = "slbGs_oms";
            this.slbGs_oms.OurReadOnly = true;
            this.slbGs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbGs_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbGs_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbGs_oms.Properties.Buttons"))), resources.GetString("slbGs_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbGs_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbGs_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbGs_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbGs_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbGs_oms.Properties.Buttons6"), resources.GetObject("slbGs_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbGs_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbGs_oms.Properties.Buttons9"))))});
            this.slbGs_oms.Properties.ReadOnly = true;
            this.slbGs_oms.SelectedId = -1;
            this.slbGs_oms.SelectedIdList = "";
            this.slbGs_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbGs_oms_ButtonClick);
            // 
            // lblGd_code
            // 
            resources.ApplyResources(this.lblGd_code, "lblGd_code");
            this.lblGd_code.Name = "lblGd_code";
            // 
            // sleGd_code
            // 
            this.sleGd_code.BindByName = true;
            resources.ApplyResources(this.sleGd_code, "sleGd_code");
            this.sleGd_code.Name = "sleGd_code";
            this.sleGd_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleGd_code.Properties.AutoHeight")));
            // 
            // chbGd_multiuse
            // 
            this.chbGd_multiuse.BindByName = true;
            resources.ApplyResources(this.chbGd_multiuse, "chbGd_multiuse");
            this.chbGd_multiuse.Name = "chbGd_multiuse";
            this.chbGd_multiuse.Properties.Caption = resources.GetString("chbGd_multiuse.Properties.Caption");
            // 
            // chbGd_slapend
            // 
            this.chbGd_slapend.BindByName = true;
            resources.ApplyResources(this.chbGd_slapend, "chbGd_slapend");
            this.chbGd_slapend.Name = "chbGd_slapend";
            this.chbGd_slapend.Properties.Caption = resources.GetString("chbGd_slapend.Properties.Caption");
            // 
            // chbGd_inplanlijsten
            // 
            this.chbGd_inplanlijsten.BindByName = true;
            resources.ApplyResources(this.chbGd_inplanlijsten, "chbGd_inplanlijsten");
            this.chbGd_inplanlijsten.Name = "chbGd_inplanlijsten";
            this.chbGd_inplanlijsten.Properties.Caption = resources.GetString("chbGd_inplanlijsten.Properties.Caption");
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
            // lblGd_kosten
            // 
            resources.ApplyResources(this.lblGd_kosten, "lblGd_kosten");
            this.lblGd_kosten.Name = "lblGd_kosten";
            // 
            // sleGd_kosten
            // 
            this.sleGd_kosten.BindByName = true;
            resources.ApplyResources(this.sleGd_kosten, "sleGd_kosten");
            this.sleGd_kosten.EmptyIsNull = false;
            this.sleGd_kosten.Name = "sleGd_kosten";
            this.sleGd_kosten.Properties.AutoHeight = ((bool)(resources.GetObject("sleGd_kosten.Properties.AutoHeight")));
            this.sleGd_kosten.Properties.Mask.EditMask = resources.GetString("sleGd_kosten.Properties.Mask.EditMask");
            this.sleGd_kosten.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleGd_kosten.Properties.Mask.MaskType")));
            this.sleGd_kosten.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleGd_kosten.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleGd_kosten.ZeroIsNull = false;
            // 
            // sleGd_kostenuzk
            // 
            this.sleGd_kostenuzk.BindByName = true;
            resources.ApplyResources(this.sleGd_kostenuzk, "sleGd_kostenuzk");
            this.sleGd_kostenuzk.Name = "sleGd_kostenuzk";
            this.sleGd_kostenuzk.Properties.Caption = resources.GetString("sleGd_kostenuzk.Properties.Caption");
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlg;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabDocs,
            this.tabFiles});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabAlg
            // 
            this.tabAlg.Controls.Add(this.slbGl_oms);
            this.tabAlg.Controls.Add(this.lblGl_oms);
            this.tabAlg.Controls.Add(this.sleGd_geldigtot);
            this.tabAlg.Controls.Add(this.sleGd_certnr);
            this.tabAlg.Controls.Add(this.lblGd_geldigtot);
            this.tabAlg.Controls.Add(this.lblGd_certnr);
            this.tabAlg.Controls.Add(this.sleGd_oms);
            this.tabAlg.Controls.Add(this.sleGd_kostenuzk);
            this.tabAlg.Controls.Add(this.lblGd_oms);
            this.tabAlg.Controls.Add(this.sleGd_kosten);
            this.tabAlg.Controls.Add(this.slbGs_oms);
            this.tabAlg.Controls.Add(this.lblGd_kosten);
            this.tabAlg.Controls.Add(this.lblGs_oms);
            this.tabAlg.Controls.Add(this.chbGd_inplanlijsten);
            this.tabAlg.Controls.Add(this.lblGd_code);
            this.tabAlg.Controls.Add(this.chbGd_slapend);
            this.tabAlg.Controls.Add(this.sleGd_code);
            this.tabAlg.Controls.Add(this.chbGd_multiuse);
            this.tabAlg.Name = "tabAlg";
            resources.ApplyResources(this.tabAlg, "tabAlg");
            // 
            // slbGl_oms
            // 
            this.slbGl_oms.BindByName = true;
            this.slbGl_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbGl_oms, "slbGl_oms");
            this.slbGl_oms.Name = "slbGl_oms";
            this.slbGl_oms.OurReadOnly = true;
            this.slbGl_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbGl_oms.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbGl_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbGl_oms.Properties.Buttons"))), resources.GetString("slbGl_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbGl_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbGl_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbGl_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbGl_oms.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbGl_oms.Properties.Buttons6"), resources.GetObject("slbGl_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbGl_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbGl_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbGl_oms.Properties.Buttons10"))))});
            this.slbGl_oms.Properties.ReadOnly = true;
            this.slbGl_oms.SelectedId = -1;
            this.slbGl_oms.SelectedIdList = "";
            this.slbGl_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbGl_oms_ButtonClick);
            // 
            // lblGl_oms
            // 
            resources.ApplyResources(this.lblGl_oms, "lblGl_oms");
            this.lblGl_oms.Name = "lblGl_oms";
            // 
            // sleGd_geldigtot
            // 
            this.sleGd_geldigtot.BindByName = true;
            resources.ApplyResources(this.sleGd_geldigtot, "sleGd_geldigtot");
            this.sleGd_geldigtot.Name = "sleGd_geldigtot";
            this.sleGd_geldigtot.OurReadOnly = false;
            this.sleGd_geldigtot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleGd_geldigtot.Properties.Buttons"))))});
            this.sleGd_geldigtot.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleGd_geldigtot.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleGd_geldigtot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleGd_geldigtot.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleGd_geldigtot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleGd_geldigtot.Properties.Mask.EditMask = resources.GetString("sleGd_geldigtot.Properties.Mask.EditMask");
            this.sleGd_geldigtot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleGd_geldigtot.Properties.Mask.MaskType")));
            this.sleGd_geldigtot.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleGd_geldigtot.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleGd_geldigtot.Properties.ShowWeekNumbers = true;
            // 
            // sleGd_certnr
            // 
            this.sleGd_certnr.BindByName = true;
            resources.ApplyResources(this.sleGd_certnr, "sleGd_certnr");
            this.sleGd_certnr.Name = "sleGd_certnr";
            this.sleGd_certnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleGd_certnr.Properties.AutoHeight")));
            // 
            // lblGd_geldigtot
            // 
            resources.ApplyResources(this.lblGd_geldigtot, "lblGd_geldigtot");
            this.lblGd_geldigtot.Name = "lblGd_geldigtot";
            // 
            // lblGd_certnr
            // 
            resources.ApplyResources(this.lblGd_certnr, "lblGd_certnr");
            this.lblGd_certnr.Name = "lblGd_certnr";
            // 
            // tabDocs
            // 
            this.tabDocs.ImageOptions.Image = Properties.Resources.folder20x14;
            this.tabDocs.Name = "tabDocs";
            resources.ApplyResources(this.tabDocs, "tabDocs");
            // 
            // tabFiles
            // 
            this.tabFiles.ImageOptions.Image = Properties.Resources.folder20x14;
            this.tabFiles.Name = "tabFiles";
            resources.ApplyResources(this.tabFiles, "tabFiles");
            // 
            // psbUsedBy
            // 
            resources.ApplyResources(this.psbUsedBy, "psbUsedBy");
            this.psbUsedBy.Name = "psbUsedBy";
            this.psbUsedBy.Click += new System.EventHandler(this.psbUsedBy_ClickAsync);
            // 
            // FormGoedEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbUsedBy);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormGoedEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormGoedEdit_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbGs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbGs_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGd_multiuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGd_slapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGd_inplanlijsten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_kosten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_kosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_kostenuzk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slbGl_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbGl_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_geldigtot.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_geldigtot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_geldigtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_certnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGd_certnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUsedBy)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The editors live on tabAlg, while psbOk, psbCancel, psbUsedBy and tabControl are placed
        /// directly on the form.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblGd_oms;
        private WelveVio.OurTextEdit sleGd_oms;
        private DevExpress.XtraEditors.LabelControl lblGs_oms;
        private WelveVio.OurButtonEdit slbGs_oms;
        private DevExpress.XtraEditors.LabelControl lblGd_code;
        private WelveVio.OurTextEdit sleGd_code;
        private WelveVio.OurCheckBox chbGd_multiuse;
        private WelveVio.OurCheckBox chbGd_slapend;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurButton psbCancel;
        private DevExpress.XtraEditors.LabelControl lblGd_kosten;
        private WelveVio.OurTextEditNum sleGd_kosten;
        private WelveVio.OurCheckBox sleGd_kostenuzk;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabAlg;
        private DevExpress.XtraTab.XtraTabPage tabFiles;
        private WelveVio.OurTextEdit sleGd_certnr;
        private DevExpress.XtraEditors.LabelControl lblGd_geldigtot;
        private DevExpress.XtraEditors.LabelControl lblGd_certnr;
        private WelveVio.OurDateEdit sleGd_geldigtot;
        private WelveVio.OurButton psbUsedBy;
        private DevExpress.XtraTab.XtraTabPage tabDocs;
        private WelveVio.OurButtonEdit slbGl_oms;
        private DevExpress.XtraEditors.LabelControl lblGl_oms;
        private WelveVio.OurCheckBox chbGd_inplanlijsten;
        #endregion Designer
    }
}
