/*
 * Shows, in a grid, the documents stored under the root folders of the uzk records whose ids are
 * passed in, and lets the user open one, copy several to the clipboard, or pick rows in select
 * mode. The constructor stores the ids and repositories. OurBeforeShow binds the grid, sets the
 * title and button visibility for the mode, then awaits GetData. GetData loads the uzk records,
 * fetches their documents, attaches each document to its uzk and refreshes the grid. Open and Copy
 * download files into a user temp folder through a download URL from docRepo.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Windows.Forms;
using SoltaZa;
using WelveVio;
using System.IO;
using System.Collections.Generic;

namespace Regelneef;

public class FormUzkMultiDoc : FormAppBase2
{
    /// <summary>
    /// Grid data source, bound once in OurBeforeShow; GetData passes it with a freshly built list
    /// to RefreshFromNewList instead of assigning a new DataSource.
    /// </summary>
    private List<UzkMultiDocModel> mainList;
    /// <summary>
    /// Caller-supplied uzk ids; GetData queries by them, and their count drives the window title,
    /// with a zero count giving the generic archive title.
    /// </summary>
    private List<int> uzkIdList;
    private IDocRepo docRepo;
    private IUzkRepo uzkRepo;
    private WelveVio.OurButton psbClose;
    private WelveVio.OurXtraGrid grdMain;
    private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
    private DevExpress.XtraGrid.Columns.GridColumn coluk_naam;
    private DevExpress.XtraGrid.Columns.GridColumn coluk_persnr;
    private DevExpress.XtraGrid.Columns.GridColumn coldo_name;
    private DevExpress.XtraGrid.Columns.GridColumn coldo_datetime;
    private DevExpress.XtraGrid.Columns.GridColumn coldo_size;
    private DevExpress.XtraGrid.Columns.GridColumn colfo_path;
    private DevExpress.XtraGrid.Columns.GridColumn coldo_imageindex;
    private WelveVio.OurButton psbOpen;
    private WelveVio.OurButton psbCopy;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
    private WelveVio.OurButton psbSelect;
    private System.ComponentModel.IContainer components = null;

    public FormUzkMultiDoc(List<int> idList)
    {
        InitializeComponent();
        mainList = new List<UzkMultiDocModel>();
        docRepo = AppRoot.Get<IDocRepo>();
        uzkRepo = AppRoot.Get<IUzkRepo>();
        AppClass.Instance.SetGridDefaults(grvMain);
        // Hands this view to the base form's selection handling, which psbSelect_Click relies on
        // through AcceptSelection.
        GridViewForSelection = grvMain;
        grvMain.OptionsView.ShowAutoFilterRow = true;
        grvMain.OptionsSelection.MultiSelect = true;
        repositoryItemImageComboBox.SmallImages = FormAppShell.Instance.imageListDoc;
        // Ten items map values 0 to 9 to the image at the same index in imageListDoc, so the
        // do_imageindex column shows an icon instead of a number.
        repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9)});
        uzkIdList = idList;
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

    /// <summary>
    /// Designer layout: texts and positions come from resources, and the grid's OurChoose event is
    /// routed to psbOpen_Click, so choosing a row opens it like the Open button.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkMultiDoc));
        this.psbClose = new WelveVio.OurButton();
        this.grdMain = new WelveVio.OurXtraGrid();
        this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.coluk_naam = new DevExpress.XtraGrid.Columns.GridColumn();
        this.coluk_persnr = new DevExpress.XtraGrid.Columns.GridColumn();
        this.coldo_name = new DevExpress.XtraGrid.Columns.GridColumn();
        this.coldo_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.coldo_size = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colfo_path = new DevExpress.XtraGrid.Columns.GridColumn();
        this.coldo_imageindex = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
        this.psbOpen = new WelveVio.OurButton();
        this.psbCopy = new WelveVio.OurButton();
        this.psbSelect = new WelveVio.OurButton();
        ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
        this.SuspendLayout();
        // 
        // psbClose
        // 
        resources.ApplyResources(this.psbClose, "psbClose");
        this.psbClose.Name = "psbClose";
        this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
        // 
        // grdMain
        // 
        resources.ApplyResources(this.grdMain, "grdMain");
        this.grdMain.CustomSortColumnNames = null;
        this.grdMain.MainView = this.grvMain;
        this.grdMain.Name = "grdMain";
        this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemImageComboBox});
        this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvMain});
        this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbOpen_Click);
        // 
        // grvMain
        // 
        this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.coluk_naam,
        this.coluk_persnr,
        this.coldo_name,
        this.coldo_datetime,
        this.coldo_size,
        this.colfo_path,
        this.coldo_imageindex});
        this.grvMain.GridControl = this.grdMain;
        this.grvMain.Name = "grvMain";
        this.grvMain.OptionsView.ColumnAutoWidth = false;
        // 
        // coluk_naam
        // 
        resources.ApplyResources(this.coluk_naam, "coluk_naam");
        this.coluk_naam.FieldName = "uk_naam";
        this.coluk_naam.Name = "coluk_naam";
        this.coluk_naam.OptionsFilter.AllowFilter = false;
        // 
        // coluk_persnr
        // 
        resources.ApplyResources(this.coluk_persnr, "coluk_persnr");
        this.coluk_persnr.FieldName = "uk_persnr";
        this.coluk_persnr.Name = "coluk_persnr";
        this.coluk_persnr.OptionsFilter.AllowFilter = false;
        // 
        // coldo_name
        // 
        resources.ApplyResources(this.coldo_name, "coldo_name");
        this.coldo_name.FieldName = "do_name";
        this.coldo_name.Name = "coldo_name";
        // 
        // coldo_datetime
        // 
        resources.ApplyResources(this.coldo_datetime, "coldo_datetime");
        this.coldo_datetime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
        this.coldo_datetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.coldo_datetime.FieldName = "do_datetime";
        this.coldo_datetime.MinWidth = 100;
        this.coldo_datetime.Name = "coldo_datetime";
        // 
        // coldo_size
        // 
        resources.ApplyResources(this.coldo_size, "coldo_size");
        this.coldo_size.DisplayFormat.FormatString = "N0";
        this.coldo_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.coldo_size.FieldName = "do_size";
        this.coldo_size.Name = "coldo_size";
        // 
        // colfo_path
        // 
        resources.ApplyResources(this.colfo_path, "colfo_path");
        this.colfo_path.FieldName = "fo_path";
        this.colfo_path.Name = "colfo_path";
        // 
        // coldo_imageindex
        // 
        resources.ApplyResources(this.coldo_imageindex, "coldo_imageindex");
        this.coldo_imageindex.ColumnEdit = this.repositoryItemImageComboBox;
        this.coldo_imageindex.FieldName = "do_imageindex";
        this.coldo_imageindex.Name = "coldo_imageindex";
        // 
        // repositoryItemImageComboBox
        // 
        resources.ApplyResources(this.repositoryItemImageComboBox, "repositoryItemImageComboBox");
        this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox.Buttons"))))});
        this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
        // 
        // psbOpen
        // 
        resources.ApplyResources(this.psbOpen, "psbOpen");
        this.psbOpen.Name = "psbOpen";
        this.psbOpen.Click += new System.EventHandler(this.psbOpen_Click);
        // 
        // psbCopy
        // 
        resources.ApplyResources(this.psbCopy, "psbCopy");
        this.psbCopy.Name = "psbCopy";
        this.psbCopy.Click += new System.EventHandler(this.psbCopy_Click);
        // 
        // psbSelect
        // 
        resources.ApplyResources(this.psbSelect, "psbSelect");
        this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
        this.psbSelect.Appearance.Options.UseFont = true;
        this.psbSelect.Name = "psbSelect";
        this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
        // 
        // FormUzkMultiDoc
        // 
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.psbSelect);
        this.Controls.Add(this.psbCopy);
        this.Controls.Add(this.psbOpen);
        this.Controls.Add(this.grdMain);
        this.Controls.Add(this.psbClose);
        this.Name = "FormUzkMultiDoc";
        this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.FormUzkMultiDoc_OurBeforeShow);
        ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
        this.ResumeLayout(false);
    }

    private void psbClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private async Task FormUzkMultiDoc_OurBeforeShow(object sender, EventArgs e)
    {
        // Bound before loading so the grid shows the still-empty list while GetData runs.
        grdMain.DataSource = mainList;
        // Select mode hides Open and Copy; normal mode hides Select.
        if (IsSelectForm)
        {
            psbOpen.Visible = false;
            psbCopy.Visible = false;
            Text = RegelneefStrings.FormUzkMultiDoc_SelectBestanden;
        }
        else
        {
            if (uzkIdList.Count > 0)
                Text = string.Format(RegelneefStrings.FormUzkMultiDoc_ArchiefVan_0_Uzk, uzkIdList.Count);
            else
                Text = SoltaZaStrings.Archief;
            psbSelect.Visible = false;
        }
        await GetData();
    }

    private async Task GetData()
    {
        try
        {
            grvMain.ShowLoadingPanel();
            var uzkList = await uzkRepo.GetScanManUzkListByUzk(uzkIdList);
            var crit = new DocRepoGetDocsCriteria();
            // Documents are queried by each uzk's root folder, so a document's fo_idroot is what
            // ties it back to its uzk below.
            crit.RootFolderIds = uzkList.Select(m => m.fo_id).ToList();
            crit.IncludeBin = false;
            var docList = await docRepo.GetDocs(crit);
            var newList = new List<UzkMultiDocModel>();
            foreach (var doc in docList)
            {
                var model = new UzkMultiDocModel()
                {
                    do_id = doc.do_id,
                    do_datetime = doc.do_datetime,
                    do_guid = doc.do_guid,
                    do_name = doc.do_name,
                    do_size = doc.do_size,
                    fo_path = doc.fo_path,
                    do_imageindex = DocHelpers.GetDocImageIndex(doc.do_extension)
                };
                // Linear search per document; if two uzk records share a fo_id the first wins, and
                // a document with no match keeps empty uzk fields but is still listed.
                var uzk = uzkList.Where(m => m.fo_id.Equals(doc.fo_idroot)).FirstOrDefault();
                if (uzk != null)
                {
                    model.uk_id = uzk.uk_id;
                    model.uk_persnr = uzk.uk_persnr;
                    model.uk_naam = uzk.naam;
                }
                newList.Add(model);
            }
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }
        finally
        {
            // Runs in finally so a failed query does not leave the loading panel showing.
            grvMain.HideLoadingPanel();
        }
    }

    /// <summary>
    /// Also reached from the grid's OurChoose event; acts only on the focused row.
    /// </summary>
    private async void psbOpen_Click(object sender, EventArgs e)
    {
        var model = grdMain.GetFocusedObject(grvMain) as UzkMultiDocModel;
        if (model != null)
        {
            var tempDir = AppFunctions.CreateUserTempFolder();
            // Uses the document name unchanged, unlike Copy, which asks for a unique name.
            var targetFile = Path.Combine(tempDir, model.do_name);
            // The URL is fetched before the loading panel appears, so that wait shows no panel.
            var url = await docRepo.GetDownloadUrl(model.do_guid);
            grvMain.ShowLoadingPanel();
            try
            {
                await DocHelpers.DownloadFile(targetFile, url, model.do_name);
            }
            finally
            {
                grvMain.HideLoadingPanel();
            }
            // Launches only when the download actually produced the file.
            if (File.Exists(targetFile))
                OF.LaunchFile(targetFile);
        }
    }

    private async void psbCopy_Click(object sender, EventArgs e)
    {
        // Uses every selected row, which MultiSelect in the constructor allows.
        List<UzkMultiDocModel> list = grdMain.GetSelectedObjects<UzkMultiDocModel>(grvMain);
        if (list.Count > 0)
        {
            var tempDir = AppFunctions.CreateUserTempFolder();
            var paths = new StringCollection();
            grvMain.ShowLoadingPanel();
            try
            {
                foreach (var doc in list)
                {
                    StatusMessage(SoltaZaStrings.Downloaden + ": " + doc.do_name);
                    // A unique name keeps two selected documents with the same do_name, for
                    // example two files named a.pdf, from overwriting each other.
                    var targetFile = Path.Combine(tempDir, OF.GetUniqueFileName(tempDir, doc.do_name));
                    var url = await docRepo.GetDownloadUrl(doc.do_guid);
                    await DocHelpers.DownloadFile(targetFile, url, doc.do_name);
                    if (File.Exists(targetFile))
                        paths.Add(targetFile);
                }
                // The clipboard is only replaced when at least one file arrived; the notification
                // still reports the count, which may be zero.
                if (paths.Count > 0)
                    Clipboard.SetFileDropList(paths);
                OF.TaskbarNotifier(SoltaZaStrings.Kopieren, string.Format("{0} {1}", paths.Count, SoltaZaStrings.BestandenInKlembordGeplaatst.FirstCharToLower()));
            }
            finally
            {
                grvMain.HideLoadingPanel();
                // Clears the per-file download text set in the loop.
                StatusMessage("");
            }
        }
    }

    /// <summary>
    /// Writes to the application-wide status bar, not to this form.
    /// </summary>
    private void StatusMessage(string msg)
    {
        AppClass.Instance.SetStatusbarText(msg);
    }

    private void psbSelect_Click(object sender, EventArgs e)
    {
        AcceptSelection();
    }
}
