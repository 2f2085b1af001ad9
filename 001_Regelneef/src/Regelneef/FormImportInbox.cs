/*
 * Lists the documents in the special import-files folder and lets the user copy one to the
 * clipboard, pick one for the calling form, delete it or rename it. mainList is the grid's one
 * bound list: BeforeShow binds it and registers for the "IMPORTFILES" refresh message, and GetData
 * refills it from the document repository. A delete or rename ends in a reload, either by calling
 * GetData directly or through the refresh message that reaches grdMain_OurDataRefresh. Selecting
 * downloads the file to a temp folder and returns its local path in fo_name before
 * AcceptSelection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormImportInbox : FormAppBase2
    {
        private List<DocModel> mainList;
        private IDocRepo repo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private DataColumn dataColumn4;
        private OurButton psbClipboard;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DataColumn dataColumn1;
        private GridColumn coldo_name;
        private GridColumn coldo_datetime;
        private GridColumn coldo_size;
        private OurButton psbRename;
        private System.ComponentModel.IContainer components = null;

        public FormImportInbox()
        {
            this.InitializeComponent();

            this.mainList = new List<DocModel>();
            // The repository is resolved once, and every load, download URL, delete and rename
            // goes through it.
            this.repo = AppRoot.Get<IDocRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);

            this.GridViewForSelection = this.grvMain;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Besides layout, this wires the grid's gestures: OurChoose runs the clipboard copy,
        /// OurSelect runs the selection and OurDataRefresh runs a reload. It also sorts rows newest
        /// first by do_datetime and hooks BeforeShow to OurBeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportInbox));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldo_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldo_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldo_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.psbClipboard = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.dataColumn1 = new System.Data.DataColumn();
            this.psbSelect = new WelveVio.OurButton();
            this.psbRename = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClipboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRename)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbClipBoard_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldo_name,
            this.coldo_datetime,
            this.coldo_size});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldo_datetime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // coldo_name
            // 
            resources.ApplyResources(this.coldo_name, "coldo_name");
            this.coldo_name.FieldName = "do_name";
            this.coldo_name.Name = "coldo_name";
            this.coldo_name.OptionsFilter.AllowFilter = false;
            // 
            // coldo_datetime
            // 
            resources.ApplyResources(this.coldo_datetime, "coldo_datetime");
            this.coldo_datetime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            this.coldo_datetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldo_datetime.FieldName = "do_datetime";
            this.coldo_datetime.Name = "coldo_datetime";
            this.coldo_datetime.OptionsColumn.FixedWidth = true;
            this.coldo_datetime.OptionsFilter.AllowFilter = false;
            // 
            // coldo_size
            // 
            this.coldo_size.AppearanceHeader.Options.UseTextOptions = true;
            this.coldo_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.coldo_size, "coldo_size");
            this.coldo_size.DisplayFormat.FormatString = "N0";
            this.coldo_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldo_size.FieldName = "do_size";
            this.coldo_size.Name = "coldo_size";
            this.coldo_size.OptionsColumn.FixedWidth = true;
            this.coldo_size.OptionsFilter.AllowFilter = false;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "cs_oms";
            // 
            // psbClipboard
            // 
            resources.ApplyResources(this.psbClipboard, "psbClipboard");
            this.psbClipboard.Name = "psbClipboard";
            this.psbClipboard.Click += new System.EventHandler(this.psbClipBoard_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "cs_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // psbRename
            // 
            resources.ApplyResources(this.psbRename, "psbRename");
            this.psbRename.Name = "psbRename";
            this.psbRename.Click += new System.EventHandler(this.psbRename_Click);
            // 
            // FormImportInbox
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbRename);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbClipboard);
            this.Controls.Add(this.grdMain);
            this.Name = "FormImportInbox";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClipboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRename)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private async Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.RegisterForRefreshMessage("IMPORTFILES");
            // The grid is bound to mainList before the first load, because GetData refreshes that
            // same list instance instead of rebinding.
            this.grdMain.DataSource = this.mainList;

            await this.GetData();
        }
        //-----------------------------------------------------
        private async Task GetData()
        {
            // These criteria restrict the query to the import-files special folder, with
            // IncludeBin switched off.
            DocRepoGetDocsCriteria crit = new DocRepoGetDocsCriteria
            {
                FolderSpecialId = (int)FolderSpecialEnum.ImportFilesUzk,
                IncludeBin = false
            };
            var newList = await this.repo.GetDocs(crit);
            // mainList is passed in together with the fetched list, so the data source reference
            // set in BeforeShow stays in place.
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        private async void psbClipBoard_Click(object sender, EventArgs e)
        {
            DocModel model = this.grdMain.GetFocusedObject(this.grvMain) as DocModel;
            if (model != null)
            {
                string tempDir = AppFunctions.CreateUserTempFolder();

                var paths = new StringCollection();

                // Unlike in psbSelect_Click, the file name is made unique within the temp folder
                // through OF.GetUniqueFileName.
                string targetFile = System.IO.Path.Combine(tempDir, OF.GetUniqueFileName(tempDir, model.do_name));
                var url = await this.repo.GetDownloadUrl(model.do_guid);
                await DocHelpers.DownloadFile(targetFile, url, model.do_name);

                // Only a file that exists after the download goes on the clipboard. The
                // notification still fires, and it reports 0 when the file is missing.
                if (System.IO.File.Exists(targetFile))
                    paths.Add(targetFile);

                if (paths.Count > 0)
                    Clipboard.SetFileDropList(paths);

                OF.TaskbarNotifier(SoltaZaStrings.Kopieren, string.Format("{0}: {1}", SoltaZaStrings.BestandenInKlembordGeplaatst, paths.Count));
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void psbSelect_Click(object sender, EventArgs e)
        {
            var doc = this.grdMain.GetFocusedObject(this.grvMain) as DocModel;
            if (doc == null)
                return;

            string tempDir = AppFunctions.CreateUserTempFolder();

            // The document name is used as it is in the temp folder, so the local path returned in
            // fo_name ends in the stored name.
            string targetFile = System.IO.Path.Combine(tempDir, doc.do_name);

            var url = await this.repo.GetDownloadUrl(doc.do_guid);

            try
            {
                // The wait cursor covers only the download; the URL lookup above runs without it.
                using (new HourGlass())
                {
                    await DocHelpers.DownloadFile(targetFile, url, doc.do_name);
                }
            }
            finally
            {
            }

            // fo_name carries the local path back to the caller; if the download failed the
            // selection is not accepted.
            if (!File.Exists(targetFile))
                return;
            doc.fo_name = targetFile;

            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            DocModel model = this.grdMain.GetFocusedObject(this.grvMain) as DocModel;
            if (model != null)
            {
                // The delete runs only after the user confirms the warning box.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // The focused row is not removed locally. On success, the import-files
                    // notification is sent, and the "IMPORTFILES" broadcast makes this grid,
                    // registered in BeforeShow, reload through grdMain_OurDataRefresh.
                    if (await this.repo.DeleteDoc(model.do_id))
                    {
                        await repo.SendImportFilesNotify(1);
                        MessengerHelper.SendOurRefreshMessage("IMPORTFILES");
                    }
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Runs both for the grid's own refresh and for "IMPORTFILES" broadcasts, and each time
        /// reloads the whole folder.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await this.GetData();
        }

        private async void psbRename_Click(object sender, EventArgs e)
        {
            DocModel doc = this.grdMain.GetFocusedObject(this.grvMain) as DocModel;
            if (doc != null)
            {
                // The rename dialog receives the current name and folder id. Its IsRenamed and
                // ChangedName are read straight after Show returns, with IsModal set beforehand.
                FormDocRename docRename = new FormDocRename(doc.do_name, doc.do_fo_id);
                docRename.IsModal = true;
                docRename.Center();
                docRename.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                docRename.Show();

                if (docRename.IsRenamed)
                {
                    // A blank new name is ignored. Otherwise, the local row is updated first, then
                    // the stored name under the current user id, and then the whole list is
                    // reloaded.
                    if (!docRename.ChangedName.IsNullOrWhiteSpace())
                    {
                        doc.do_name = docRename.ChangedName;
                        await this.repo.UpdateDocName(doc.do_id, docRename.ChangedName, AppClass.Instance.UserId);
                        await this.GetData();
                    }
                }
            }
        }
    }

}
