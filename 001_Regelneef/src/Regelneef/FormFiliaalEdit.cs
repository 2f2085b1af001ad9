/*
 * Loads an existing record when MainId is positive, or starts a blank FiliaalModel, and binds the
 * editors and two lookups to that model in BeforeShow, which the OurBeforeShow event runs before
 * the form appears. BeforeShow also connects the EditController's save and validate handlers to
 * the repository and to EditControllerValidate, which Ok and Cancel then rely on. A files tab and
 * a documents tab are added or removed depending on application settings and permissions. The map
 * members read the same model, so they only work once BeforeShow has assigned it.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using SoltaZa;
using WelveVio;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormFiliaalEdit : FormAppBase2, IMapSupport
    {
        readonly IFiliaalRepo repo;
        /// <summary>
        /// Null until BeforeShow runs; the IMapSupport members dereference it.
        /// </summary>
        FiliaalModel model;
        CtrlDocExplorerV2 ctrlDocExplorer;
        CtrlFiles ctrlFiles;
        /// <summary>
        /// Stays empty unless the files tab is set up, and Map_BasePath returns it as is.
        /// </summary>
        string mapBasePath = "";

        public FormFiliaalEdit()
        {
            InitializeComponent();
            this.repo = AppRoot.Get<IFiliaalRepo>();
            BroadcastString = "FILIAAL";
            UserPermString = "FORMFILIAAL";
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // Zero or a negative MainId means a new record is being created.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new FiliaalModel();

            EditController = new EditController(model);

            // The handler captures the model and repo fields, so saving writes whatever the bound
            // editors have pushed into the model.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            cmbFi_bu_uid.Properties.DataSource = await AppClass.Instance.AppLists.GetBureauList();
            cmbFi_bu_uid.Properties.ValueMember = "bu_uid";
            cmbFi_bu_uid.Properties.DisplayMember = "bu_naam";
            // OnPropertyChanged copies each change of EditValue into fi_bu_uid at once, rather
            // than only on leaving the editor.
            cmbFi_bu_uid.DataBindings.Add(nameof(cmbFi_bu_uid.EditValue), model, nameof(model.fi_bu_uid), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            cmbFi_bu_uid.AddLookUpColumnInfo(true);

            cmbFi_af_id.Properties.DataSource = await AppClass.Instance.AppLists.GetAdmList();
            cmbFi_af_id.Properties.ValueMember = "af_id";
            cmbFi_af_id.Properties.DisplayMember = "codeoms";
            cmbFi_af_id.DataBindings.Add(nameof(cmbFi_af_id.EditValue), model, nameof(model.fi_af_id), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            cmbFi_af_id.AddLookUpColumnInfo(true); // do last after databinding


            if (IsAppend)
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Filiaal);
            else
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Filiaal);

            UserPerm up = new UserPerm();
            var upiArchief = up.GetItem("FILIAALMAP");

            // Both the setting and the FILIAALMAP permission are needed; otherwise the tab is
            // removed and ctrlFiles stays null.
            if (AppClass.Instance.AppSet.se_usefiliaalmap && upiArchief.Enabled)
            {
                ctrlFiles = AppFunctions.GetCtrlFiles();
                tabFiles.Controls.Add(ctrlFiles);
                ctrlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
                mapBasePath = OF.AddSlash(await AppClass.Instance.FiliaalBasePath());
                if (UserPermItem.View) { // if no write- permission remove buttonns to edit struct
                    ctrlFiles.psbDelete.Visible = false;
                    ctrlFiles.psbRename.Visible = false;
                }
                // Map editing depends on the FILIAALMAP item, separately from the form's own
                // view-only permission checked above.
                if (upiArchief.Edit) {
                    ctrlFiles.psbMapEdit.Enabled = true;
                }
            }
            else
            {
                tabControl.TabPages.Remove(tabFiles);
            }
            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Filiaal.PermDoc.Enabled)
            {
                // For a new record the documents tab stays visible but disabled, and no explorer
                // control is created.
                if (IsAppend)
                {
                    tabDocs.PageEnabled = false;
                }
                else
                {
                    ctrlDocExplorer = new CtrlDocExplorerV2();
                    tabDocs.Controls.Add(ctrlDocExplorer);
                    ctrlDocExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
                    ctrlDocExplorer.SetRoot(model.fi_fo_id, model.fi_naam);
                    ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_Filiaal);
                    ctrlDocExplorer.FinalSetup();
                }
            }
            else
            {
                tabControl.TabPages.Remove(tabDocs);
            }


            // Read-only mode applies only when editing; a new record keeps all controls enabled.
            if (!IsAppend)
            { // if edit 
                if (UserPermItem.View)
                { // if readonly
                    DisableControls(this);
                    psbOk.Visible = false; // hide ok
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Filiaal);
                }
            }

        }

        async void psbOk_Click(object sender, EventArgs e)
        {
            // The list returned by GetFiliaalList is emptied before Ok runs, whatever Ok's
            // outcome.
            var lst = await AppClass.Instance.AppLists.GetFiliaalList();
            lst.Clear();
            await Ok();
        }

        /// <summary>
        /// Each later check requires bResult, so only the first failing field shows a message and
        /// gets focus; with both name and administration empty, only the name message appears. For
        /// a new record that passes, the notice is informational and does not cancel the save.
        /// </summary>
        Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool bResult = true;


            if (sleFi_Naam.Text.Trim() == "")
            {
                bResult = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblFi_Naam.Text));
                sleFi_Naam.Focus();
            }
            if (bResult && cmbFi_bu_uid.Text.IsNullOrWhiteSpace() )
            {
                bResult = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblFi_bu_uid.Text));
                cmbFi_bu_uid.Focus();
            }
            if (bResult && cmbFi_af_id.Text.Trim() == "")
            {
                bResult = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblFi_af_id.Text));
                cmbFi_af_id.Focus();
            }

            if (bResult)
            {
                if (IsAppend)
                {
                    OF.InfoBox(this.Text, RegelneefStrings.FormFiliaalEdit_LetOpNogGeenRechtenGebruikers);
                }
            }

            if (!bResult)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

#region IMapSupport
        /// <summary>
        /// Map_Name trims when read but stores the assigned value untrimmed.
        /// </summary>
        public string Map_ObjectName => model.fi_naam;

        public string Map_BasePath => mapBasePath;

        public string Map_Name
        {
            get => model.fi_naam.Trim();
            set => model.fi_naam = value;
        }

        public string Map_SuggestedName => model.fi_naam.Trim();
        #endregion

        /// <summary>
        /// The files list is filled only while its "files" table has no rows, so returning to the
        /// tab keeps the loaded rows; the documents tab fetches data on every selection.
        /// </summary>
        async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabControl.SelectedTabPage == tabFiles)
            {
                if (ctrlFiles.DataSet.Tables["files"].Rows.Count == 0)
                    ctrlFiles.Fill();
            }
            else if (tabControl.SelectedTabPage == tabDocs)
            {
                await ctrlDocExplorer.GetData();
            }
        }

    }
}
