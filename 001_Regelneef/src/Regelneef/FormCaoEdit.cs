/*
 * Shows an edit dialog for one CAO record. BeforeShow loads the record from the repository, or
 * starts a new one, and wraps it in an EditController. The controller's save handler writes the
 * model back through the same repository, and its validate handler requires a description. App
 * settings and permissions decide whether the file and document tabs get their panels or are
 * removed, and a user without edit rights gets a view-only form. The IMapSupport properties read
 * the model and mapBasePath, so they only work after BeforeShow has run.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormCaoEdit : FormAppBase2, IMapSupport
    {
        /// <summary>
        /// Resolved once in the constructor. Used both to load the record and by the save handler.
        /// </summary>
        private ICaoRepo repo;
        /// <summary>
        /// Null until BeforeShow assigns it, so the Map_ properties and the document explorer
        /// depend on BeforeShow having run.
        /// </summary>
        private CaoModel model;
        private CtrlDocExplorerV2 ctrlDocExplorer;
        private CtrlFiles ctrlFiles;
        private DevExpress.XtraEditors.LabelControl lblCa_oms;
        private OurButton psbOk;
        private OurTextEdit sleCa_oms;
        private DevExpress.XtraEditors.LabelControl label2;
        private OurDateEdit sleCa_geldigtot;
        private OurMemoEdit sleCa_memo;
        private OurCheckBox chbCa_slapend;
        private OurTextEditNum sleCa_uren;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabAlg;
        private DevExpress.XtraTab.XtraTabPage tabDocs;
        private DevExpress.XtraTab.XtraTabPage tabFiles;
        private OurButton psbCancel;
        public FormCaoEdit()
        {
            InitializeComponent();
            this.repo = SoltaZa.AppRoot.Get<ICaoRepo>();

            this.BroadcastString = "CAO";
            this.UserPermString = "FORMCAO";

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCaoEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleCa_oms = new WelveVio.OurTextEdit();
            this.lblCa_oms = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleCa_geldigtot = new WelveVio.OurDateEdit();
            this.sleCa_memo = new WelveVio.OurMemoEdit();
            this.chbCa_slapend = new WelveVio.OurCheckBox();
            this.sleCa_uren = new WelveVio.OurTextEditNum();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
            this.tabDocs = new DevExpress.XtraTab.XtraTabPage();
            this.tabFiles = new DevExpress.XtraTab.XtraTabPage();
            DevExpress.XtraEditors.LabelControl label3;
            DevExpress.XtraEditors.LabelControl label4;
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_geldigtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_geldigtot.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_geldigtot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_memo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCa_slapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_uren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_uren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3 = new DevExpress.XtraEditors.LabelControl();
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label4
            // 
            label4 = new DevExpress.XtraEditors.LabelControl();
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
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
            // sleCa_oms
            // 
            this.sleCa_oms.BindByName = true;
            resources.ApplyResources(this.sleCa_oms, "sleCa_oms");
            this.sleCa_oms.Name = "sleCa_oms";
            this.sleCa_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleCa_oms.Properties.AutoHeight")));
            this.sleCa_oms.Properties.Mask.EditMask = resources.GetString("sleCa_oms.Properties.Mask.EditMask");
            this.sleCa_oms.Properties.NullValuePrompt = resources.GetString("sleCa_oms.Properties.NullValuePrompt");
            // 
            // lblCa_oms
            // 
            resources.ApplyResources(this.lblCa_oms, "lblCa_oms");
            this.lblCa_oms.Name = "lblCa_oms";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleCa_geldigtot
            // 
            this.sleCa_geldigtot.BindByName = true;
            resources.ApplyResources(this.sleCa_geldigtot, "sleCa_geldigtot");
            this.sleCa_geldigtot.Name = "sleCa_geldigtot";
            this.sleCa_geldigtot.OurReadOnly = false;
            this.sleCa_geldigtot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleCa_geldigtot.Properties.Buttons"))))});
            this.sleCa_geldigtot.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleCa_geldigtot.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("sleCa_geldigtot.Properties.CalendarTimeProperties.NullValuePrompt");
            this.sleCa_geldigtot.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleCa_geldigtot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sleCa_geldigtot.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleCa_geldigtot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sleCa_geldigtot.Properties.Mask.EditMask = resources.GetString("sleCa_geldigtot.Properties.Mask.EditMask");
            this.sleCa_geldigtot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleCa_geldigtot.Properties.Mask.MaskType")));
            this.sleCa_geldigtot.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleCa_geldigtot.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleCa_geldigtot.Properties.NullValuePrompt = resources.GetString("sleCa_geldigtot.Properties.NullValuePrompt");
            this.sleCa_geldigtot.Properties.ShowWeekNumbers = true;
            // 
            // sleCa_memo
            // 
            resources.ApplyResources(this.sleCa_memo, "sleCa_memo");
            this.sleCa_memo.BindByName = true;
            this.sleCa_memo.Name = "sleCa_memo";
            this.sleCa_memo.Properties.NullValuePrompt = resources.GetString("sleCa_memo.Properties.NullValuePrompt");
            // 
            // chbCa_slapend
            // 
            this.chbCa_slapend.BindByName = true;
            resources.ApplyResources(this.chbCa_slapend, "chbCa_slapend");
            this.chbCa_slapend.Name = "chbCa_slapend";
            this.chbCa_slapend.Properties.Caption = resources.GetString("chbCa_slapend.Properties.Caption");
            // 
            // sleCa_uren
            // 
            this.sleCa_uren.BindByName = true;
            resources.ApplyResources(this.sleCa_uren, "sleCa_uren");
            this.sleCa_uren.EmptyIsNull = false;
            this.sleCa_uren.Name = "sleCa_uren";
            this.sleCa_uren.Properties.AutoHeight = ((bool)(resources.GetObject("sleCa_uren.Properties.AutoHeight")));
            this.sleCa_uren.Properties.Mask.EditMask = resources.GetString("sleCa_uren.Properties.Mask.EditMask");
            this.sleCa_uren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleCa_uren.Properties.Mask.MaskType")));
            this.sleCa_uren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleCa_uren.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleCa_uren.Properties.NullValuePrompt = resources.GetString("sleCa_uren.Properties.NullValuePrompt");
            this.sleCa_uren.ZeroIsNull = false;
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
            this.tabAlg.Controls.Add(this.sleCa_oms);
            this.tabAlg.Controls.Add(this.sleCa_uren);
            this.tabAlg.Controls.Add(this.lblCa_oms);
            this.tabAlg.Controls.Add(this.chbCa_slapend);
            this.tabAlg.Controls.Add(this.label2);
            this.tabAlg.Controls.Add(this.sleCa_memo);
            this.tabAlg.Controls.Add(this.sleCa_geldigtot);
            this.tabAlg.Controls.Add(label4);
            this.tabAlg.Controls.Add(label3);
            this.tabAlg.Name = "tabAlg";
            resources.ApplyResources(this.tabAlg, "tabAlg");
            // 
            // tabDocs
            // 
            this.tabDocs.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.tabDocs.Name = "tabDocs";
            resources.ApplyResources(this.tabDocs, "tabDocs");
            // 
            // tabFiles
            // 
            this.tabFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.tabFiles.Name = "tabFiles";
            resources.ApplyResources(this.tabFiles, "tabFiles");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormCaoEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_geldigtot.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_geldigtot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_geldigtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_memo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCa_slapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_uren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCa_uren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            this.ResumeLayout(false);

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId above zero loads an existing record. Zero or a negative value starts an
            // empty CaoModel instead.
            if (this.MainId > 0)
                model = await repo.GetItem(this.MainId);
            else
                model = new CaoModel();

            this.EditController = new EditController(model);

            // The handler reads the model field when the save fires, so it saves whatever instance
            // BeforeShow last assigned.
            this.EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) =>
            {
                await this.EditController.GenericSaveToRepoAsync<CaoModel, ICaoRepo>(model, repo, saveEvents);
            };

            this.EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(EditControllerValidate);

            if (this.EditController.IsNew)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.CAO);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.CAO);
            }

            UserPerm up = new UserPerm();
            UserPermItem upiArchief = up.GetItem("CAOMAP");
            // The files tab needs both the se_usecaomap setting and an enabled CAOMAP permission.
            // Otherwise the tab is removed and ctrlFiles stays null.
            if (AppClass.Instance.AppSet.se_usecaomap && upiArchief.Enabled)
            {
                ctrlFiles = AppFunctions.GetCtrlFiles();

                this.tabFiles.Controls.Add(ctrlFiles);

                ctrlFiles.Dock = System.Windows.Forms.DockStyle.Fill;

                // mapBasePath is what Map_BasePath returns. It keeps its initial empty string
                // whenever the files tab is removed.
                mapBasePath = OF.AddSlash(await AppClass.Instance.CaoBasePath());

                // View rights on this form hide delete and rename in the file panel. Changing the
                // folder needs edit rights on CAOMAP.
                if (this.UserPermItem.View == true)
                {
                    this.ctrlFiles.psbDelete.Visible = false;
                    this.ctrlFiles.psbRename.Visible = false;
                }

                if (upiArchief.Edit == true)
                {
                    this.ctrlFiles.psbMapEdit.Enabled = true; // Mapset wijzigen toestaan
                }
            }
            else
            {
                this.tabControl.TabPages.Remove(tabFiles);
            }


            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_CAO.PermDoc.Enabled)
            {
                // When appending, the tab stays but is disabled and no explorer is created.
                if (this.IsAppend == true)
                {
                    this.tabDocs.PageEnabled = false;
                }
                else
                {
                    ctrlDocExplorer = new CtrlDocExplorerV2();

                    this.tabDocs.Controls.Add(ctrlDocExplorer);

                    ctrlDocExplorer.Dock = System.Windows.Forms.DockStyle.Fill;

                    // The explorer is rooted on the record's ca_fo_id and its description.
                    ctrlDocExplorer.SetRoot(model.ca_fo_id, model.ca_oms);
                    ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_CAO);
                    ctrlDocExplorer.FinalSetup();

                }
            }
            else
            {
                this.tabControl.TabPages.Remove(tabDocs);
            }

            // Rechten controleren
            if (this.IsAppend == false)
            {
                if (this.UserPermItem.Edit == false)
                {
                    this.DisableControls(this);

                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZa.SoltaZaStrings.Sluiten;

                    this.Text = StringFactory.Raadplegen(SoltaZa.SoltaZaStrings.CAO);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Aanvulling op de BO-check
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool result = true;

            // A description of only spaces counts as empty. The message names the field by its
            // label text.
            if (sleCa_oms.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblCa_oms.Text));
                sleCa_oms.Focus();
            }

            // Setting Cancel stops the save that the controller's validation precedes.
            if (result == false)
                e.Cancel = true;

            return Task.CompletedTask;
        }

        string mapBasePath = "";

        public string Map_ObjectName
        {
            get { return model.ca_oms; }
        }

        public string Map_BasePath
        {
            get { return mapBasePath; }
        }

        public string Map_Name
        {
            // The getter trims, but the setter stores the value untrimmed.
            get { return model.ca_map.Trim(); }

            set
            {
                model.ca_map = value;
            }
        }

        public string Map_SuggestedName
        {
            get { return model.ca_oms.Trim(); }
        }

        private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The file list fills only while its "files" table has no rows, so later visits keep
            // the rows already loaded. The document explorer reloads its data on every visit.
            if (this.tabControl.SelectedTabPage == this.tabFiles)
            {
                if (this.ctrlFiles.DataSet.Tables["files"].Rows.Count == 0)
                    this.ctrlFiles.Fill();
            }
            else if (this.tabControl.SelectedTabPage == this.tabDocs)
            {
                await this.ctrlDocExplorer.GetData();
            }

        }
    }
}
