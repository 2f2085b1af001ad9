/*
 * Shows one archive root as a tree of folders and documents and lets the user upload, rename,
 * move, bin, delete, download and export them. GetData loads everything for RootId from docRepo
 * into a flat list that treeList turns into a hierarchy; each button, key, drag and clipboard
 * handler calls folderRepo or docRepo and then calls GetData again. Callers set the root with
 * SetRoot, may set a document type with SetDocType, apply rights with SetRights and then call
 * FinalSetup; the rights decide which buttons and drag modes are active. With a document type set,
 * each document row gets a checkbox that writes or removes a folder link carrying the reference id
 * fields. Folder rows are keyed by their negated id and documents by their own id, which keeps the
 * two key ranges apart when both ids are positive, and DataIsBeingRefreshed tells the NodeChanged
 * handler to ignore changes made while GetData rebinds.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using iwantedue.Windows.Forms;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class CtrlDocExplorerV2 : UserControl
    {
        /// <summary>
        /// Builds the child controls, creates the view-state helper over treeList and sets drag
        /// modes that ImplementRights later overwrites. The image list, the repository lookups and
        /// the copy button's mouse handlers are only attached outside design mode, so design-time
        /// construction never touches AppRoot or FormAppShell.
        /// </summary>
        public CtrlDocExplorerV2()
        {
            InitializeComponent();
            // treeListViewState must exist before RootId is set for the first time, because the
            // RootId setter calls Clear on it.
            treeListViewState = new TreeListViewState(this.treeList);
            treeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Multiple;
            treeList.OptionsDragAndDrop.DropNodesMode = DropNodesMode.Standard;
            treeList.OptionsView.RootCheckBoxStyle = NodeCheckBoxStyle.Check;

            if (IsDesignMode == false)
            {
                // treeList_GetStateImage picks its indices from this list: 1, 2 and 3 for folders
                // and DocHelpers.GetDocImageIndex for documents.
                treeList.StateImageList = FormAppShell.Instance.imageListDoc;
               
                folderRepo = AppRoot.Get<IFolderRepo>();
                docRepo = AppRoot.Get<IDocRepo>();
                // These two handlers let the user drag documents out of the control by starting
                // the drag on the copy button. MouseDown records the point that MouseMove measures
                // against.
                psbDocCopy.MouseDown += psbDocCopy_MouseDown;
                psbDocCopy.MouseMove += psbDocCopy_MouseMove;
            }
        }

        #region DocType APIs

        /// <summary>
        /// Changing the root clears the saved expansion state and unbinds the tree. The next
        /// GetData then sees isRefreshing as false and does a first load for the new root, instead
        /// of restoring the nodes of the old one.
        /// </summary>
        public int RootId
        {
            get => _rootId;
            private set
            {
                _rootId = value;
                treeListViewState.Clear();
                treeList.DataSource = null;
            }
        }
        /// <summary>
        /// When not null, this replaces the name of the root folder on each load. It is also used
        /// as the virtual top folder in psbDocsSaveAs_Click and as part of GetCaption.
        /// </summary>
        public string RootName { get; private set; }
        public DocTypeModel DocType { get; private set; }
        public string RefInfo { get; private set; }
        public int RefId { get; private set; }
        /// <summary>
        /// The number of checked document rows, set by RefreshLinkCount after each load when a
        /// document type is set. FinalSetup sets it to -1 when there is none.
        /// </summary>
        public int LinkCount { get; private set; }

        /// <summary>
        /// Only stores the root and its name. It loads nothing, so GetData has to be called
        /// afterwards.
        /// </summary>
        public void SetRoot(int rootId, string rootName)
        {
            this.RootId = rootId;
            this.RootName = rootName;
        }
        /// <summary>
        /// Stores the document type and puts refId into one of the reference id fields, chosen by
        /// the prefix of dt_code. For example, a code starting with PLAATSING_ and refId 42 sets
        /// plaatsingId to 42 and then fetches RefInfo from docRepo. These fields later go into the
        /// GetData criteria and into every FolderLinkModel this control writes. The result is
        /// always true.
        /// </summary>
        public async Task<bool> SetDocType(DocTypeModel model, int refId)
        {
            this.DocType = model;
            RefId = refId;
            bool getRefInfo = false;

            // The prefixes are tested in this order and only the first match assigns a field. A
            // code that matches none leaves all the id fields as they were.
            if (DocType.dt_code.StartsWith("UZK_"))
            { uzkId = refId; }
            else if (DocType.dt_code.StartsWith("PLAATSING_"))
            { 
                plaatsingId = refId;
                getRefInfo = true;
            }
            else if (DocType.dt_code.StartsWith("UZKCERTI_"))
            { 
                uzkCertiId = refId;
                getRefInfo = true;
            }
            else if (DocType.dt_code.StartsWith("UITLEEN_"))
            {
                this.uitleenId = refId;
            }
            else if (DocType.dt_code.StartsWith("BEMIDDEL_"))
            {
                this.bemiddelId = refId;
            }else if (DocType.dt_code.StartsWith("AUTOSCHADE_"))
            {
                this.autoSchadeId = refId;
            }
            // RefInfo is only fetched for the PLAATSING_ and UZKCERTI_ prefixes. For any other
            // prefix it keeps its previous value.
            if(getRefInfo)
               RefInfo = await docRepo.GetFolderLinkRefInfo(DocType.dt_code, refId);
            return true;
        }
        /// <summary>
        /// Reads DocType and PermDoc, so it has to run after SetDocType and SetRights. With a
        /// document type, the checkboxes only appear when the user may insert documents, and the
        /// toggle's off text shows the translated type name. Without one, the group holding the
        /// toggle and the count is hidden, and the tree moves to the top-left corner and stretches
        /// down to the bottom edge of chbFilter.
        /// </summary>
        public void FinalSetup()
        {
            if (HasDocTypeFilter == true)
            {
                if (this.PermDoc.Insert == true)
                    treeList.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
                togShowAll.Properties.OffText = this.docTypeNameTranslated;
            }
            else
            {
                grpDoctype.Visible = false;
                LinkCount = -1;
                treeList.Location = new Point(0, 0);
                // The height becomes chbFilter's Y plus its height, and the width is unchanged.
                // With chbFilter at Y 400 and 24 pixels high, the tree ends up 424 pixels tall.
                treeList.Size = new Size(treeList.Size.Width, chbFilter.Location.Y + chbFilter.Size.Height);
            }
        }
        #endregion

        /// <summary>
        /// When RootId equals this value, GetData calls DisableControl, which turns off every
        /// editing action whatever the rights.
        /// </summary>
        private const int masterRootId = 0;
        /// <summary>
        /// The starting folder for both folder dialogs. Only the folder import in
        /// psbDocMapNew_Click updates it.
        /// </summary>
        private string selectedPathPrevious = @"c:\";
        /// <summary>
        /// The tree key of the bin folder's node, which is its negated fo_id. It is reset to 0 on
        /// each load, and psbFolderExpand_Click uses it to keep that folder collapsed.
        /// </summary>
        private int NodeKeyId_Bin = 0;
        /// <summary>
        /// Reference ids set by SetDocType. Each one is sent to the repository in GetData and
        /// copied into every FolderLinkModel this control builds.
        /// </summary>
        private int? plaatsingId = null;
        private int? uzkId = null;
        private int? uzkCertiId = null;
        private int? uitleenId = null;
        private int? bemiddelId = null;
        private int? autoSchadeId = null;
        /// <summary>
        /// A folder id that GetData expands after it restores the saved view state on a reload, and
        /// then clears. ExpandFolderNode sets it.
        /// </summary>
        private int? FolderIdToExpandAfterRefresh = null;
        private int _rootId;
        /// <summary>
        /// The folder whose fo_idparent is 0 in the last load. UploadFileList reads its fo_fc_id.
        /// </summary>
        private FolderModel RootFolder;
        private IFolderRepo folderRepo;
        private IDocRepo docRepo;
        /// <summary>
        /// Each rights object is a separate instance created by this control. The
        /// FiliaalRecht.Lezen branch of SetRights changes only these instances and never the
        /// RegelArchiefPerms passed in.
        /// </summary>
        private UserPermItem PermFolder = new UserPermItem();
        private UserPermItem PermDoc = new UserPermItem();
        private UserPermItem PermBin = new UserPermItem();
        private UserPermItem PermDragDoc = new UserPermItem();
        private UserPermItem PermDragFolder = new UserPermItem();
        /// <summary>
        /// Saves the tree's view state before a reload and loads it again afterwards. It is created
        /// in the constructor from treeList.
        /// </summary>
        private TreeListViewState treeListViewState;
        /// <summary>
        /// The mouse position of the last left-button press on psbDocCopy. psbDocCopy_MouseMove
        /// compares against it using SystemInformation.DragSize.
        /// </summary>
        private Point _dragStartPoint_PsbDocCopy;
        /// <summary>
        /// True while psbDocCopy_MouseMove is downloading and dragging. Mouse-move events that
        /// arrive during its awaits then do not start a second drag.
        /// </summary>
        private bool docCopy_MouseMoveIsRunning = false;
        /// <summary>
        /// Counts the folders created by AddSubFolder during one import. psbDocMapNew_Click resets
        /// it and reports it in its summary.
        /// </summary>
        private int createdDirCount = 0;
        /// <summary>
        /// Set for the whole of GetData, so that treeList_NodeChanged ignores check-state changes
        /// caused by rebinding rather than by the user.
        /// </summary>
        private bool DataIsBeingRefreshed;

        /// <summary>
        /// Copies the five rights sets into this control's own objects and applies them to the
        /// buttons and drag modes.
        /// </summary>
        public void SetRights(RegelArchiefPerms perms)
        {
            this.PermFolder.CopyFrom(perms.PermFolder);
            this.PermDoc.CopyFrom(perms.PermDoc);
            this.PermBin.CopyFrom(perms.PermBin);
            this.PermDragDoc.CopyFrom(perms.PermDragDoc);
            this.PermDragFolder.CopyFrom(perms.PermDragFolder);
            ImplementRights();
        }
        /// <summary>
        /// Does the same copy as the other overload, then narrows the rights by the branch right.
        /// Lezen removes every insert, edit and delete right for folders and documents and disables
        /// the bin and dragging. Onbekend, Geen and Schrijven keep the rights as passed.
        /// </summary>
        public void SetRights(RegelArchiefPerms perms, FiliaalRecht filRecht)
        {
            this.PermFolder.CopyFrom(perms.PermFolder);
            this.PermDoc.CopyFrom(perms.PermDoc);
            this.PermBin.CopyFrom(perms.PermBin);
            this.PermDragDoc.CopyFrom(perms.PermDragDoc);
            this.PermDragFolder.CopyFrom(perms.PermDragFolder);

            switch (filRecht)
            {
                case (FiliaalRecht.Onbekend):
                    break;
                case (FiliaalRecht.Geen):
                    break;
                case (FiliaalRecht.Lezen):
                    this.PermFolder.Delete = false;
                    this.PermFolder.Edit = false;
                    this.PermFolder.Insert = false;
                    this.PermDoc.Delete = false;
                    this.PermDoc.Edit = false;
                    this.PermDoc.Insert = false;
                    this.PermBin.Enabled = false;
                    this.PermBin.Delete = false;
                    this.PermDragDoc.Enabled = false;
                    this.PermDragFolder.Enabled = false;
                    break;
                case (FiliaalRecht.Schrijven):
                    break;
            }
            ImplementRights();
        }

        /// <summary>
        /// Maps rights to controls. Paste and new document need document insert; folder import
        /// needs both document and folder insert; rename and delete need the right for either kind;
        /// the drag toggle is only visible when a drag right exists. The drag mode becomes Multiple
        /// only with document edit, document drag and the toggle checked, otherwise Single with
        /// document insert, otherwise None. Being async void, its callers do not wait for the
        /// reload it may start.
        /// </summary>
        private async void ImplementRights()
        {
            
            psbDocPaste.Enabled = this.PermDoc.Insert;
            psbDocNew.Enabled=this.PermDoc.Insert;
            psbDocMapNew.Enabled = this.PermDoc.Insert && this.PermFolder.Insert;
            psbRename.Enabled = this.PermDoc.Edit||this.PermFolder.Edit;
            psbFolderNew.Enabled = this.PermFolder.Insert;
            psbDocDelete.Enabled=this.PermDoc.Delete||this.PermFolder.Delete;
            chbInternalDragEnabled.Visible = this.PermDragDoc.Enabled || this.PermDragFolder.Enabled;
            // A hidden toggle must not stay checked. Clearing it raises CheckedChanged, and that
            // handler calls this method again with the toggle off.
            if (chbInternalDragEnabled.Checked == true && chbInternalDragEnabled.Visible == false)
                chbInternalDragEnabled.Checked = false;
            if (this.PermDoc.Edit && this.PermDragDoc.Enabled && chbInternalDragEnabled.Checked == true)
                treeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Multiple;
            else if (this.PermDoc.Insert == true)
                treeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            else
                treeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
            treeList.OptionsDragAndDrop.DropNodesMode = DropNodesMode.Standard;

            // Only reloads when nodes are already present, so calling SetRights before the first
            // GetData fetches nothing.
            if (treeList.Nodes.Count > 0)
                await GetData();
        }
        /// <summary>
        /// Used for the master root: turns off every editing button and all dragging, whatever the
        /// rights. A later ImplementRights turns them back on from the rights.
        /// </summary>
        private void DisableControl()
        {
            psbDocPaste.Enabled = false;
            psbDocNew.Enabled = false;
            psbDocMapNew.Enabled = false;
            psbRename.Enabled = false;
            psbFolderNew.Enabled = false;
            psbDocDelete.Enabled = false;
            chbInternalDragEnabled.Visible = false;
            chbInternalDragEnabled.Checked = false;
            treeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
        }

        /// <summary>
        /// When a document type is set, GetData uses the type-specific query, the checkboxes and
        /// the link count are shown, and uploads also write folder links.
        /// </summary>
        protected bool HasDocTypeFilter => DocType != null;

        protected bool IsDesignMode
        {
            get
            {
                // DesignMode is not yet set while the constructor runs, so the LicenseManager
                // check also catches construction inside the designer.
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }
        /// <summary>
        /// Loads the whole tree for RootId and rebinds treeList. Without a document type it asks
        /// for all folders and documents under the root, including the bin when PermBin allows.
        /// With one, it uses the type-specific query with the type code, the show-all toggle and
        /// the reference ids, and never includes the bin. A first load expands only the root, or
        /// everything when a document type is set, while a reload restores the saved view state
        /// instead. If the repository returns null, nothing is rebound and the old rows stay.
        /// </summary>
        public async Task GetData()
        {
            try
            {
                this.DataIsBeingRefreshed = true;
                if (RootId == masterRootId)
                    DisableControl();

                // A reload means a bound tree with more than one node. A tree holding only one
                // node counts as a first load, so its state is not saved and the expand step below
                // runs instead.
                bool isRefreshing = (treeList.DataSource != null && treeList.AllNodesCount > 1);
                if (isRefreshing == true) 
                {
                    treeListViewState.SaveState();
                }

                FolderAndDocListModel fd;
                if (HasDocTypeFilter == false)
                {
                    var crit = new GetAllFoldersAndDocsFromRootCriteria() 
                    { 
                        IdRoot = this.RootId, 
                        IncludeBin = PermBin.Enabled
                    };
                    fd = await docRepo.GetAllFoldersAndDocsFromRoot(crit);
                }
                else
                {
                    var crit = new GetFoldersAndDocsFromRootForDoctypeCriteria() 
                    { 
                        RootId = this.RootId,  
                        IncludeBin=false,
                        DocTypeCode = DocType.dt_code,
                        GetAllDocs=togShowAll.IsOn,
                        Uzk_id = this.uzkId,
                        Plaatsing_id = this.plaatsingId,
                        UzkCerti_id=this.uzkCertiId,
                        Uitleen_id=this.uitleenId,
                        Bemiddel_id=this.bemiddelId,
                        AutoSchade_id=this.autoSchadeId
                    };
                    fd = await docRepo.GetFoldersAndDocsFromRootForDoctype(crit);
                }

                if (fd != null)
                {
                    NodeKeyId_Bin = 0;
                    // SingleOrDefault throws when more than one folder has fo_idparent 0. When
                    // there is none, RootFolder is null and UploadFileList falls back to fc_id -1.
                    RootFolder = fd.FolderList.Where(m => m.fo_idparent == 0).SingleOrDefault();
                    if (RootFolder != null)
                    {
                        if (RootName != null)
                            RootFolder.fo_name = RootName;
                    }  
                    // The bin folder gets its display name from the string resources, and its node
                    // key is remembered. SingleOrDefault also throws here if two folders have
                    // fo_bin set.
                    FolderModel binFolder = fd.FolderList.Where(m => m.fo_bin == true).SingleOrDefault();
                    if(binFolder!=null)
                    {
                        binFolder.fo_name = " "+ SoltaZaStrings.Prullenbak;
                        NodeKeyId_Bin = -binFolder.fo_id;
                    }

                    // Assign data to the tree list:
                    var fdList = new BindingList<FolderDocNode>();
                    // Folders are keyed by their negated id and documents by their own id. A
                    // folder 7 inside folder 3 becomes ID -7, ParentID -3, and a document 7 inside
                    // folder 7 becomes ID 7, ParentID -7. The root folder, whose fo_idparent is 0,
                    // gets ParentID 0.
                    foreach (var folder in fd.FolderList)
                    {
                        fdList.Add(new FolderDocNode(folder)
                        {
                            ID = -folder.fo_id,
                            ParentID = -folder.fo_idparent
                        });
                    }
                    foreach (var doc in fd.DocList)
                    {
                        fdList.Add(new FolderDocNode(doc)
                        {
                            ID = doc.do_id,
                            ParentID = -doc.do_fo_id
                        });
                    }

                    // Assigning the data source rebuilds every node. That is why the view state
                    // was saved before this line and is loaded right after it.
                    treeList.DataSource = fdList;

                    if(isRefreshing == true)
                    {
                        
                        // The state saved at the start is applied to the new nodes, then the
                        // folder requested through ExpandFolderNode is opened. It is looked up by
                        // its negated id because that is its node key.
                        treeListViewState.LoadState();
                        if(FolderIdToExpandAfterRefresh!=null)
                        { 
                            //expand item:
                            TreeListNode folderNode = treeList.FindNodeByKeyID(-(int)FolderIdToExpandAfterRefresh);
                            if(folderNode!=null)
                                folderNode.Expanded = true;
                            FolderIdToExpandAfterRefresh = null;
                        }
                       
                    }
                    else
                    { 
                        // ForceInitialize builds the nodes now, so the expand calls that follow
                        // can find them.
                        treeList.ForceInitialize();
                        if (HasDocTypeFilter == false)
                            ExpandRootOnly();
                        else
                            treeList.ExpandAll();
                    }
                    if (HasDocTypeFilter == true)
                    {
                        // The count is taken from the freshly bound nodes, whose checkboxes follow
                        // the HasSpecificFolderLink field set in CheckBoxFieldName.
                        RefreshLinkCount();
                    }
                }
            }
            finally
            {
                // Cleared in finally, so a failed load does not leave treeList_NodeChanged
                // ignoring the user's checkbox clicks from then on.
                this.DataIsBeingRefreshed = false;
            }
        }

        /// <summary>
        /// Creates one or more subfolders in the folder that holds the focused node; if a document
        /// is focused, its parent folder is used, and the bin is refused. Each nonblank line of the
        /// multi-line input becomes one folder, trimmed and without duplicates: the lines "A", " B
        /// ", "" and "A" add A and B. The folder is marked for expansion before the reload so the
        /// new children are visible.
        /// </summary>
        private async void psbFolderNew_ClickAsync(object sender, EventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                var fdNode = GetContainingFolderDocNode(treeList.FocusedNode);
                if (fdNode != null)
                {
                    if (fdNode.IsDoc == true)
                        fdNode = GetContainingFolderDocNode(treeList.FocusedNode.ParentNode);
                    if (fdNode.IsFolder && !fdNode.Folder.fo_bin)
                    {
                        int currentFolderId = fdNode.Folder.fo_id;
                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = psbFolderNew.ToolTip;
                        args.AllowHtmlText = DefaultBoolean.True;
                        StringBuilder sb = new StringBuilder();
                        sb.Append(DallanoStrings.CtrlDocExplorer_HuidigeMap + ":<b>" + fdNode.Folder.fo_path + "</b><br><br>");
                        sb.Append(DallanoStrings.CtrlDocExplorer_VulMapnamenIn + ":");
                        args.Prompt = sb.ToString();
                        args.DefaultButtonIndex = 0;
                        //use memo for multiline input
                        MemoEdit editor = new MemoEdit();
                        editor.Width = 300;
                        args.Editor = editor;
                        args.DefaultResponse = "";
                        // Prompt for parameters using a custom input form
                        object res = XtraInputBox.Show(args);

                        // A null result means the input box was cancelled, and nothing is created.
                        if (res != null)
                        {
                            // Get user-entered values.                       
                            var newFolders = res.ToString();
                            //split on enter
                            var lines = new List<string>(newFolders.Split(new[] { "\r\n", "\n" },StringSplitOptions.None));
                            for (int i = 0; i < lines.Count; i++)
                                lines[i] = lines[i].Trim();
                            //remove from list items that are empty
                            lines.RemoveAll(m => m.IsNullOrWhiteSpace());
                            var listdef = lines.Distinct().ToList();

                            if (listdef.Count > 0)
                            {
                                // Each name goes to AddFolder under currentFolderId, one after
                                // another, in the order typed.
                                foreach (var newfolder in listdef)
                                {
                                    await folderRepo.AddFolder(this.RootId, currentFolderId, newfolder);
                                }
                                // Expands the folder now if it already has children. It also sets
                                // FolderIdToExpandAfterRefresh, so GetData opens the folder even
                                // when its first subfolders only appear with this reload.
                                ExpandFolderNode(currentFolderId);
                                await GetData();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the caption column is styled. Rows whose parent is the bin folder are struck
        /// through. With a document type and show-all on, rows with a specific folder link for this
        /// type are drawn bold, so linked documents stand out among all documents.
        /// </summary>
        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column == colCaption)
            {
                var fdNodeParent = GetContainingFolderDocNode(e.Node.ParentNode);
                if (fdNodeParent != null && fdNodeParent.IsFolder && fdNodeParent.Folder.fo_bin)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                }
                if(HasDocTypeFilter && togShowAll.IsOn==true)
                {
                    FolderDocNode fdnodeFolderLinked = GetContainingFolderDocNode(e.Node);
                    if(fdnodeFolderLinked.HasSpecificFolderLink)
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }
        /// <summary>
        /// Picks each row's icon from imageListDoc. A node without a parent is drawn as a folder, 2
        /// when expanded and 1 when collapsed. Other folders use the same pair, except the bin
        /// folder, which uses 3. Documents get an index for their extension from DocHelpers, and
        /// rows without a FolderDocNode keep the default image.
        /// </summary>
        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var fdNode = GetContainingFolderDocNode(e.Node);
            if (e.Node.ParentNode == null)
                e.NodeImageIndex = e.Node.Expanded ? 2 : 1;
            else if (fdNode != null && fdNode.IsFolder)
            {
                if (fdNode.Folder.fo_bin)
                    e.NodeImageIndex = 3;
                else
                    e.NodeImageIndex = e.Node.Expanded ? 2 : 1;
            }
            else if(fdNode!=null && fdNode.IsDoc)
            {
                e.NodeImageIndex = DocHelpers.GetDocImageIndex(fdNode.Doc.do_extension);
            }             
        }
        /// <summary>
        /// A size whose display text is "-1" is shown as an empty cell. The check compares the
        /// formatted display text, not the underlying value.
        /// </summary>
        private void treeList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colSize)
            {
                if (e.DisplayText.Equals("-1"))
                    e.DisplayText = "";
            }
        }
        private void treeList_CustomRowFilter(object sender, CustomRowFilterEventArgs e)
        {
        }
        /// <summary>
        /// Maps Delete, Ctrl+V and Ctrl+C to the delete, paste and copy actions. KeyData must match
        /// exactly, so Shift+Delete or Ctrl+Shift+V fall through. Delete needs the document delete
        /// right even when only folders are selected. On the caption column, Left and Right
        /// collapse or expand a node that has children below the top level; the top level is left
        /// to the tree's own key handling.
        /// </summary>
        private async void treeList_KeyDownAsync(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                if (PermDoc.Delete == true)
                {
                    await DeleteSelectedNodes();
                    e.Handled = true;
                }
            }
            else if(e.KeyData == (Keys.V|Keys.Control))
            {
                if (PermDoc.Insert == true)
                {
                    // Goes through the paste button, so the shortcut and the button run the same
                    // handler with the same folder checks.
                    psbDocPaste.PerformClick();
                    e.Handled = true;
                }
            }
            else if (e.KeyData == (Keys.C | Keys.Control))
            {
                // Copy needs no right, because it only downloads the selected documents and puts
                // them on the clipboard.
                psbDocCopy.PerformClick();
                e.Handled = true;
            }
            else if (treeList.FocusedColumn == colCaption)
            {
                TreeListNode node = treeList.FocusedNode;
                if (node == null || node.HasChildren == false) return;
                if (node.Level > 0)
                {
                    if (e.KeyData == System.Windows.Forms.Keys.Left && node.Expanded == true)
                    {
                        node.Expanded = false;
                        e.Handled = true;
                    }
                    else if (e.KeyData == System.Windows.Forms.Keys.Right && node.Expanded == false)
                    {
                        node.Expanded = true;
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the files picked in a multi-select dialog into the folder of the focused node,
        /// using the parent folder when a document is focused and refusing the bin, then reloads.
        /// </summary>
        private async void psbDocNew_ClickAsync(object sender, EventArgs e)
        {
            string caption = DallanoStrings.CtrlDocExplorer_BestandenToev;
            if (treeList.FocusedNode != null)
            {
                var fdNode = GetContainingFolderDocNode(treeList.FocusedNode);
                if (fdNode != null)
                {
                    if (fdNode.IsDoc == true)
                        fdNode = GetContainingFolderDocNode(treeList.FocusedNode.ParentNode);
                    if (fdNode.IsFolder && !fdNode.Folder.fo_bin)
                    {
                        XtraOpenFileDialog dlg = new XtraOpenFileDialog();
                        dlg.RestoreDirectory = true;
                        dlg.Title = caption;
                        dlg.Multiselect = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            var fileList = new List<UploadFileModel>();
                            foreach (string fileWithPath in dlg.FileNames)
                                fileList.Add(new UploadFileModel()
                                {
                                    Folder = fdNode.Folder,
                                    FilenameWithPath = fileWithPath
                                });
                            await UploadFileList(fileList);

                            // Refresh the data source:
                            await GetData();
                        }
                    }
                }

            }

        }
        /// <summary>
        /// One upload job. Either FilenameWithPath names a local file, and UploadFileList reads it
        /// to fill FileImage, Filename and FileDateTime; or FilenameWithPath is empty and those
        /// three are already filled in, as for Outlook items.
        /// </summary>
        private class UploadFileModel
        {
            public FolderModel Folder { get; set; }
            public string FilenameWithPath { get; set; }
            public string Filename { get; set; }
            public byte[] FileImage { get; set; }
            public DateTime FileDateTime { get; set; }
        }

        /// <summary>
        /// Uploads each job into its folder, one after another, behind an overlay. A file that
        /// cannot be read is reported and skipped. A name already present in the target folder
        /// makes FormDocExists ask whether to rename the upload, bin the existing document, or skip
        /// the file. Each created document gets the root folder's fo_fc_id and, when a document
        /// type is set, a folder link for that type and the reference ids.
        /// </summary>
        private async Task UploadFileList(List<UploadFileModel> fileList)
        {
            // Stays -1 when the root folder is unknown or has no fo_fc_id.
            int fc_id = -1;
            if (this.RootFolder != null && this.RootFolder.fo_fc_id.HasValue)
                fc_id = this.RootFolder.fo_fc_id.Value;

            // Display overlay while we prepare the file(s):
            var overlayHandle = ShowOverlay();
            try
            {
                foreach (var source in fileList)
                {
                    bool proceedCreate = true;

                    if (source.FilenameWithPath.IsNullOrWhiteSpace() == false)
                    {
                        // A null array means the file could not be read. That job is reported and
                        // skipped, and the remaining jobs continue.
                        source.FileImage = FileUtils.FileToByteArray(source.FilenameWithPath);
                        if (source.FileImage != null)
                        {
                            var sourceFileInfo = new FileInfo(source.FilenameWithPath);
                            source.FileDateTime = sourceFileInfo.LastWriteTime;
                            source.Filename = sourceFileInfo.Name;
                        }
                        else
                        {
                            proceedCreate = false;
                            OF.ErrorBox(source.FilenameWithPath, SoltaZaStrings.BestandKonNietGelezenNogGeopend);
                        }
                    }
                    else
                    {
                        // File already in memory.
                    }

                    if (proceedCreate == true)
                    {
                        // does the document already exist
                        var existingDoc = await docRepo.GetDocByName(source.Folder.fo_id, source.Filename);
                        // Name clashes are only looked up in the target folder. The delete right
                        // is passed to FormDocExists together with the name and the folder.
                        // Overwrite bins the existing document and removes its node at once, while
                        // Rename only changes the name used for this upload.
                        if (existingDoc != null)
                        {
                            // show dialog to enter new file name
                            var existsResult = await FormDocExists.Start(source.Filename, source.Folder.fo_id, PermDoc.Delete);
                            if (existsResult.Choice == DocExistsChoice.Rename)
                            {
                                source.Filename = existsResult.RenamedFileName;
                            }
                            else if (existsResult.Choice == DocExistsChoice.Overwrite)
                            {
                                await docRepo.BinDoc(existingDoc.do_id, AppClass.Instance.UserId);
                                var node = treeList.FindNodeByKeyID(existingDoc.do_id);
                                if (node != null)
                                    treeList.DeleteNode(node);
                            }
                            else if (existsResult.Choice == DocExistsChoice.Ignore)
                            {
                                proceedCreate = false;
                            }
                        }
                    }

                    if (proceedCreate == true)
                    {
                        // The status bar shows the file being uploaded, and the finally block
                        // clears it.
                        StatusMessage(SoltaZaStrings.Uploaden + ": " + source.Filename);
                        var newDoc = new DocCreateModel()
                        {
                            do_datetime = source.FileDateTime,
                            do_name = source.Filename,
                            do_size = source.FileImage.Length,
                            do_image = source.FileImage,
                            do_fo_id = source.Folder.fo_id,
                            do_us_id = AppClass.Instance.UserId,
                            fo_fc_id = fc_id,
                            fo_idroot = source.Folder.fo_idroot,
                            fo_path = source.Folder.fo_path
                        };
                        var createdDoc = await docRepo.CreateDoc(newDoc);
                        // The link points at the new document's fo_idroot as its folder, together
                        // with the type and whichever reference ids SetDocType filled in.
                        if (HasDocTypeFilter && createdDoc!=null)
                        {
                            var folderLink = new FolderLinkModel()
                            {
                                fl_do_id = createdDoc.do_id,
                                fl_dt_id = DocType.dt_id,
                                fl_fo_id = createdDoc.fo_idroot,
                                fl_uzk_id = uzkId,
                                fl_plaatsing_id = plaatsingId,
                                fl_uzkcerti_id=uzkCertiId,
                                fl_uitleen_id=uitleenId,
                                fl_bemiddel_id=bemiddelId,
                                fl_autoschade_id=autoSchadeId
                        };
                        await docRepo.InsertFolderLink(folderLink);
                        }                      
                    }
                }
            }
            finally
            {
                CloseOverlay(overlayHandle);
                StatusMessage("");
            }
        }

        /// <summary>
        /// Renames the focused row. A document needs the document edit right and a folder needs the
        /// folder edit right; without the right, nothing happens.
        /// </summary>
        private async void psbRename_ClickAsync(object sender, EventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                var fdNode = GetContainingFolderDocNode(treeList.FocusedNode);
                if (fdNode != null)
                {
                    if (fdNode.IsDoc == true)
                    {
                        if (PermDoc.Edit == true)
                            await RenameDoc(treeList.FocusedNode);
                    }
                    else if (fdNode.IsFolder)
                    {
                        if(PermFolder.Edit==true)
                            await RenameFolder(fdNode);
                    }

                }

            }
        }

        /// <summary>
        /// Opens FormDocRename with the current name and folder. It reads IsRenamed and ChangedName
        /// as soon as Show returns, with IsModal set beforehand. A blank new name is ignored.
        /// Otherwise the model is updated, the name is stored with the current user id, and the
        /// tree is reloaded.
        /// </summary>
        private async Task RenameDoc(TreeListNode node)
        {
            bool proceed = true;
            DocModel doc = null;
            if (proceed == true)
            {
                FolderDocNode fdNode = GetContainingFolderDocNode(node);
                if (fdNode == null)
                    proceed = false;
                else
                    doc = fdNode.Doc;
            }
            if (proceed == true)
            {
                var docRename = new FormDocRename(doc.do_name, doc.do_fo_id);
                docRename.IsModal = true;
                docRename.Center();
                docRename.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                docRename.Show();
                if (docRename.IsRenamed == true)
                {
                    if (docRename.ChangedName.IsNullOrWhiteSpace() == false)
                    {
                        doc.do_name = docRename.ChangedName;
                        await docRepo.UpdateDocName(doc.do_id, docRename.ChangedName, AppClass.Instance.UserId);
                        await GetData();
                    }
                }
            }
        }

        /// <summary>
        /// Refuses the root folder (fo_idparent 0) and the bin, and asks for a new name prefilled
        /// with the current one. It reloads even when the repository rejects the name, and reports
        /// the rejection after the reload.
        /// </summary>
        private async Task RenameFolder(FolderDocNode node)
        {
            bool proceed = true;
            string caption = DallanoStrings.CtrlDocExplorer_WijzigMap;
            FolderModel folder = null;
            if (proceed == true)
            {
                folder = node.Folder;
                if (node.Folder.fo_idparent == 0)
                    proceed = false;
            }
            if (proceed == true)
            {
                if (folder.fo_bin == true)
                    proceed = false;
            }
            if (proceed == true)
            {
                string newName = XtraInputBox.Show(caption, SoltaZaStrings.Map, folder.fo_name);
                if (newName.IsNullOrWhiteSpace() == false)
                {                    
                    bool renamed = await folderRepo.UpdateFolderName(this.RootId, folder.fo_id, newName);
                    await GetData();
                    if(renamed==false)
                        OF.InfoBox(caption, DallanoStrings.CtrlDocExplorer_NieuweNaamNietAcc);                    
                }
            }
        }

        /// <summary>
        /// The button is enabled by either the document or the folder delete right; each branch of
        /// DeleteSelectedNodes checks its own right.
        /// </summary>
        private async void psbDocDelete_ClickAsync(object sender, EventArgs e)
        {
            await DeleteSelectedNodes();
        }

        /// <summary>
        /// Returns the FolderDocNode bound to a tree node. It returns null for a null node, for a
        /// node whose Id is -100000, or when the record is of another type.
        /// </summary>
        private FolderDocNode GetContainingFolderDocNode(TreeListNode node)
        {
            //gives the main custom object of this node:
            FolderDocNode fdNode = null;
            if (node != null)
            {
                if(node.Id != -100000)
                    fdNode = this.treeList.GetDataRecordByNode(node) as FolderDocNode;
            }
            return fdNode;
        }

        /// <summary>
        /// True only for the folder whose fo_id equals RootId, and never for a document. Delete and
        /// drag use it to leave the root alone.
        /// </summary>
        private bool IsRootFolderNode(FolderDocNode fdNode)
        {
            return fdNode.IsFolder && fdNode.Folder.fo_id.Equals(this.RootId);
        }

        /// <summary>
        /// Deletes the selection in one of several ways. Documents outside the bin are binned after
        /// a confirmation that lists up to ten names, and documents inside the bin are deleted for
        /// good. A single folder is either the bin, which gets emptied, or a normal folder, which
        /// is deleted after its documents are binned. A selection mixing folders and documents, or
        /// holding more than one folder, is refused with a message.
        /// </summary>
        private async Task DeleteSelectedNodes()
        {
            var docList = new List<DocModel>();
            var folderList = new List<FolderModel>();
            TreeListNode parentNode = null;
            // The parent of the first selected node stands for the whole selection.
            // treeList_SelectionChanged keeps every selected node under that same parent.
            foreach (var node in treeList.Selection.ToList())
            {
                if (parentNode == null)
                    parentNode = node.ParentNode;
                FolderDocNode fdNode = GetContainingFolderDocNode(node);
                if (fdNode != null)
                    if (fdNode.IsDoc == true)
                        docList.Add(fdNode.Doc);
                    else
                    {
                        // The root folder is left out without any message, so selecting only the
                        // root does nothing.
                        if (!IsRootFolderNode(fdNode))
                            folderList.Add(fdNode.Folder);
                    }
            }

            if (folderList.IsNullOrEmpty() == false && docList.IsNullOrEmpty() == false)
            {
                OF.InfoBox(psbDocDelete.Text, DallanoStrings.CtrlDocExplorer_NietMogelijkMapEnDocGelijkVerw);
            }
            else if (docList.IsNullOrEmpty() == false && folderList.IsNullOrEmpty() == true)
            {
                //check if in bin:
                bool isInBin = GetContainingFolderDocNode(parentNode).Folder.fo_bin;
                // Whether the documents are in the bin is judged from the selection's parent
                // folder. Documents sitting directly in the bin folder therefore take the
                // permanent-delete branch.
                if (isInBin == false)
                {
                    // Delete documents to the Prullenbak:                
                    bool proceed = PermDoc.Delete;
                    if (proceed == true)
                    {
                        // The list shows the first ten documents in selection order, then sorted
                        // by name. With 13 selected, ten names are followed by "[+ 3 ...]" with
                        // the other-documents text.
                        int maxCount = 10;
                        StringBuilder sb = new StringBuilder();
                        sb.Append(DallanoStrings.CtrlDocExplorer_AantalTeVerwBest + ":");
                        sb.Append(docList.Count.ToString()).AppendLine().AppendLine();
                        sb.Append(string.Join("\r\n", docList.Select(m => m.do_name).Take(maxCount).OrderBy(n => n)));
                        if (docList.Count > maxCount)
                            sb.AppendFormat("\r\n[+ {0} " + DallanoStrings.CtrlDocExplorer_AndereDoc + "]", docList.Count - maxCount);
                        sb.AppendLine().AppendLine();
                        sb.AppendLine(SoltaZaStrings.Doorgaan + "?");

                        // Only a Yes answer continues; otherwise the documents stay untouched.
                        proceed = OF.YesNoWarningBox(psbDocDelete.Text, sb.ToString(), false);
                    }
                    if (proceed)
                    {
                        //show folderoverlay
                        var overlayHandle = ShowOverlay();
                        StatusMessage(SoltaZaStrings.Verwijderen + "...");
                        try
                        {
                            // Documents are binned one at a time. If a call throws, the ones
                            // before it stay binned and the overlay is still closed.
                            foreach (var doc in docList)
                                await docRepo.BinDoc(doc.do_id, AppClass.Instance.UserId);
                        }
                        finally
                        {
                            CloseOverlay(overlayHandle);
                            StatusMessage("");
                        }
                        // The selected rows are removed at once, and GetData then reloads
                        // everything from the repository.
                        treeList.DeleteSelectedNodes();
                        //or refresh all
                        await GetData();                        
                    }                
                }
                else
                {
                    // Delete documents for good:
                    bool proceed = PermBin.Delete;
                    // This branch checks PermBin.Delete instead of PermDoc.Delete, and calls
                    // DeleteDoc instead of BinDoc for each document.
                    if (proceed == true)
                    {
                        int maxCount = 10;
                        StringBuilder sb = new StringBuilder();
                        sb.Append(DallanoStrings.CtrlDocExplorer_AantalDefTeVerwBest + ":");
                        sb.Append(docList.Count.ToString()).AppendLine().AppendLine();
                        sb.Append(string.Join("\r\n", docList.Select(m => m.do_name).Take(maxCount).OrderBy(n => n)));
                        if (docList.Count > maxCount)
                            sb.AppendFormat("\r\n[+ {0} " + DallanoStrings.CtrlDocExplorer_AndereDoc + "]", docList.Count - maxCount);
                        sb.AppendLine().AppendLine();
                        sb.AppendLine(SoltaZaStrings.Doorgaan + "?");
                        proceed = OF.YesNoWarningBox(DallanoStrings.CtrlDocExplorer_DefVerw, sb.ToString(), false);
                    }
                    if (proceed)
                    {
                        //show folderoverlay
                        var overlayHandle = ShowOverlay();
                        StatusMessage(SoltaZaStrings.Verwijderen + "...");
                        try
                        {
                            foreach (var doc in docList)
                                await docRepo.DeleteDoc(doc.do_id);
                        }
                        finally
                        {
                            CloseOverlay(overlayHandle);
                            StatusMessage("");
                        }
                        treeList.DeleteSelectedNodes();
                        //or refresh all
                        await GetData();
                    }
                }
            }
            else if (folderList.IsNullOrEmpty() == false && docList.IsNullOrEmpty() == true)
            {
                // Only single folders are handled. The node is looked up by the negated folder id,
                // which is its key in the tree.
                if(folderList.Count==1)
                {
                    FolderModel folder = folderList[0];
                    var folderNode = treeList.FindNodeByKeyID(-1 * folder.fo_id);
                    var childDocs = new List<DocModel>();
                    if (folder.fo_bin == true)
                    {
                        string caption = DallanoStrings.CtrlDocExplorer_PrulLeegmaken;
                        var childNodes = new List<TreeListNode>();
                        bool proceed = PermBin.Delete;
                        if (proceed == true)
                        {
                            // All descendants are gathered, but only document rows are counted and
                            // deleted. When there are none, the user is told the bin is already
                            // empty.
                            GetChildNodes(folderNode, childNodes);
                            foreach (var node in childNodes)
                            {
                                FolderDocNode fdNode = GetContainingFolderDocNode(node);
                                if (fdNode != null && fdNode.IsDoc == true)
                                    childDocs.Add(fdNode.Doc);
                            }
                            if (childDocs.Count == 0)
                            {
                                OF.InfoBox(caption, DallanoStrings.CtrlDocExplorer_PrulIsAlLeeg);
                            }
                            else
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(DallanoStrings.CtrlDocExplorer_AantalBestInPrul + ": " + childDocs.Count.ToString());
                                sb.AppendLine().AppendLine();
                                sb.Append(DallanoStrings.CtrlDocExplorer_DezeWordenNuDefVerw);
                                sb.AppendLine().AppendLine();
                                sb.Append(SoltaZaStrings.Doorgaan + "?");
                                // After a Yes, every document under the bin goes to DeleteDoc, and
                                // then the tree is reloaded.
                                if (OF.YesNoWarningBox(caption, sb.ToString(), false))
                                {
                                    //show folderoverlay
                                    var overlayHandle = ShowOverlay();
                                    StatusMessage(SoltaZaStrings.Verwijderen + "...");
                                    try
                                    {
                                        foreach (var childDoc in childDocs)
                                            await docRepo.DeleteDoc(childDoc.do_id);
                                    }
                                    finally
                                    {
                                        CloseOverlay(overlayHandle);
                                        StatusMessage("");
                                    }
                                    await GetData();
                                }
                            }
                        }
                    }
                    else
                    {
                        // A normal folder: the confirmation lists every descendant document, with
                        // its folder path, and every descendant folder, up to ten of each with a
                        // count of the rest.
                        string caption = DallanoStrings.CtrlDocExplorer_MapVerw;
                        bool proceed = PermFolder.Delete;
                        // A folder that is not found in the tree cannot be deleted, because its
                        // descendants are collected from that node.
                        if (proceed == true)
                            if (folderNode == null)
                                proceed = false;
                        if (proceed == true)
                        {
                            var childNodes = new List<TreeListNode>();
                            GetChildNodes(folderNode, childNodes);
                            var childFolders = new List<FolderModel>();
                            foreach (var node in childNodes)
                            {
                                FolderDocNode fdNode = GetContainingFolderDocNode(node);
                                if (fdNode != null)
                                    if (fdNode.IsDoc == true)
                                        childDocs.Add(fdNode.Doc);
                                    else
                                        childFolders.Add(fdNode.Folder);
                            }

                            StringBuilder sb = new StringBuilder();
                            sb.Append(DallanoStrings.CtrlDocExplorer_TeVerwMap + ": " + folder.fo_name).AppendLine().AppendLine();
                            if (childDocs.IsNullOrEmpty() == false || childFolders.IsNullOrEmpty() == false)
                            {
                                sb.Append(DallanoStrings.CtrlDocExplorer_MapNietLeegOnderstaandOokVerw + ": ").AppendLine().AppendLine();
                                int maxCount = 10;
                                sb.Append(string.Join("\r\n", childDocs.Select(m => SoltaZaStrings.Document.ToUpper() + ": " + Path.Combine(m.fo_path, m.do_name)).Take(maxCount).OrderBy(n => n)));
                                if (childDocs.Count > maxCount)
                                    sb.AppendFormat("\r\n[+ {0} " + DallanoStrings.CtrlDocExplorer_AndereDoc + "]", childDocs.Count - maxCount);
                                if (childDocs.IsNullOrEmpty() == false)
                                    sb.AppendLine().AppendLine();
                                sb.Append(string.Join("\r\n", childFolders.Select(m => SoltaZaStrings.Map.ToUpper() + ": " + m.fo_path).Take(maxCount).OrderBy(n => n)));
                                if (childFolders.Count > maxCount)
                                    sb.AppendFormat("\r\n[+ {0} " + DallanoStrings.CtrlDocExplorer_AndereMappen + "]", childFolders.Count - maxCount);
                                sb.AppendLine().AppendLine();
                            }
                            sb.AppendLine(SoltaZaStrings.Doorgaan + "?");
                            proceed = OF.YesNoWarningBox(caption, sb.ToString(), false);
                        }
                        if (proceed)
                        {
                            //show folderoverlay
                            var overlayHandle = ShowOverlay();
                            StatusMessage(SoltaZaStrings.Verwijderen + "...");
                            try
                            {
                                // Descendant documents are binned first. Then DeleteFolder is
                                // called for the selected folder with true as its second argument,
                                // and its node is removed before the reload. Subfolders are not
                                // sent to the repository one by one.
                                foreach (var childDoc in childDocs)
                                    await docRepo.BinDoc(childDoc.do_id, AppClass.Instance.UserId);
                                await folderRepo.DeleteFolder(folder.fo_id, true);
                                folderNode.Remove();
                            }
                            finally
                            {
                                CloseOverlay(overlayHandle);
                                StatusMessage("");
                            }
                        }
                        // Reloads even when the user said No or lacked the right.
                        await GetData();
                    }
                }
                else
                {
                    // The message saying folders can only be deleted one at a time is shown only
                    // to users who may delete folders.
                    if (PermFolder.Delete)
                    { 
                        OF.InfoBox(psbDocDelete.Text, DallanoStrings.CtrlDocExplorer_MappenAlleenPerStukVerw);
                    }
                }    
            }
        }

        /// <summary>
        /// Appends every descendant of parent to childNodes in depth-first order, each node before
        /// its own children. For A holding B (which holds C) and D, the list becomes B, C, D.
        /// parent itself is not added.
        /// </summary>
        private void GetChildNodes(TreeListNode parent, List<TreeListNode> childNodes)
        {
            IEnumerator iEnumo = parent.Nodes.GetEnumerator();
            while (iEnumo.MoveNext())
            {
                TreeListNode node = (TreeListNode)iEnumo.Current;
                childNodes.Add(node);
                if (node.HasChildren == true)
                    GetChildNodes(node, childNodes);
            }
        }

        private void psbFolderCollapse_Click(object sender, EventArgs e)
        {
            ExpandRootOnly();
        }
        /// <summary>
        /// Collapses everything and then opens only the first top-level node, which holds the root
        /// folder.
        /// </summary>
        private void ExpandRootOnly()
        {
            treeList.CollapseAll();
            if (treeList.Nodes.Count > 0)
                treeList.Nodes[0].Expand();
        }

        /// <summary>
        /// Expands every node, then collapses the bin folder again, found by the key saved in
        /// NodeKeyId_Bin.
        /// </summary>
        private void psbFolderExpand_Click(object sender, EventArgs e)
        {
            treeList.ExpandAll();
            //do not expand bin map
            var node = treeList.FindNodeByKeyID(NodeKeyId_Bin);
            if (node != null)
                node.Collapse(false);
        }

        private async void psbRefresh_ClickAsync(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Shows a DevExpress overlay over this control. Callers close it with CloseOverlay in a
        /// finally block.
        /// </summary>
        private IOverlaySplashScreenHandle ShowOverlay()
        {
            IOverlaySplashScreenHandle overlayHandle;
            overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            return overlayHandle;
        }
        private void CloseOverlay(IOverlaySplashScreenHandle handle)
        {
            if(handle!=null)
              DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        
        /// <summary>
        /// Downloads the focused document into the user's temp folder under its own name, and opens
        /// it with OF.LaunchFile only if the file exists afterwards. The download URL is fetched
        /// before the overlay appears, so the overlay only covers the download. A focused folder
        /// does nothing; a double-click on the tree also ends up here.
        /// </summary>
        private async void psbDocOpen_ClickAsync(object sender, EventArgs e)
        {
            var fdNode = GetContainingFolderDocNode(treeList.FocusedNode);
            if(fdNode!=null && fdNode.IsDoc==true)
            {
                DocModel doc = fdNode.Doc;
                string tempDir = AppFunctions.CreateUserTempFolder();
                string targetFile = Path.Combine(tempDir, doc.do_name);
                string url = await docRepo.GetDownloadUrl(doc.do_guid);

                IOverlaySplashScreenHandle overlayHandle = ShowOverlay();
                try
                {
                    await DocHelpers.DownloadFile(targetFile, url,doc.do_name);
                }
                finally
                {
                    CloseOverlay(overlayHandle);
                }

                if (File.Exists(targetFile))
                    OF.LaunchFile(targetFile);
            }
        }

        /// <summary>
        /// Pastes into the folder of the focused node, using the parent folder when a document is
        /// focused and never the bin. Outlook data in FileGroupDescriptor format is checked first
        /// and uploaded from memory streams. Otherwise a file drop list is uploaded from disk; with
        /// neither, the user is told the clipboard holds no files.
        /// </summary>
        private async void psbDocPaste_ClickAsync(object sender, EventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                var fdNode = GetContainingFolderDocNode(treeList.FocusedNode);
                if (fdNode != null)
                {
                    if (fdNode.IsDoc == true)
                        fdNode = GetContainingFolderDocNode(treeList.FocusedNode.ParentNode);
                    if (fdNode.IsFolder && !fdNode.Folder.fo_bin)
                    {
                        // Paste from the clipboard, and check for Outlook mail files:
                        if (Clipboard.ContainsData("FileGroupDescriptor") == true)
                        {
                            OutlookDataObject dataObject = new OutlookDataObject(Clipboard.GetDataObject());

                            String[] filenames = (String[])dataObject.GetData("FileGroupDescriptor");
                            MemoryStream[] filestreams = (MemoryStream[])dataObject.GetData("FileContents");

                            var fileList = new List<UploadFileModel>();
                            // Names and contents are parallel arrays matched by index. Each item
                            // is read fully into memory and stamped with DateTime.Now, since only
                            // memory streams are available.
                            for (int fileIndex = 0; fileIndex < filenames.Length; fileIndex++)
                            {
                                // Outlook filenames can have "?" chars in them, so replace the chars or else we can't create the file:
                                string filename = filenames[fileIndex].Replace('?', '_');
                                MemoryStream filestream = filestreams[fileIndex];

                                fileList.Add(new UploadFileModel()
                                {
                                    Folder = fdNode.Folder,
                                    FilenameWithPath = "",
                                    Filename = filename,
                                    FileImage = filestream.ReadToByteArray(),
                                    FileDateTime = DateTime.Now
                                });
                            }
                            
                            await UploadFileList(fileList);
                            // Marks the folder for expansion before the reload so the pasted
                            // documents can be seen.
                            ExpandFolderNode(fdNode.Folder.fo_id);

                            // Refresh the data source:
                            await GetData();
                        }

                        else if (Clipboard.ContainsData("FileDrop") == true) // DataFormats.FileDrop
                        {
                            StringCollection files = Clipboard.GetFileDropList();
                            if (files.Count > 0)
                            {
                                var fileList = new List<UploadFileModel>();
                                foreach (string fileWithPath in files)
                                    fileList.Add(new UploadFileModel()
                                    {
                                        Folder = fdNode.Folder,
                                        FilenameWithPath = fileWithPath
                                    });
                                await UploadFileList(fileList);
                                ExpandFolderNode(fdNode.Folder.fo_id);

                                // Refresh the data source:
                                await GetData();
                            }
                        }
                        else
                        {
                            OF.InfoBox(SoltaZaStrings.Plakken, DallanoStrings.CtrlDocExplorer_GeenBestInClip);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expands the folder node now if it has children, and always stores fo_id in
        /// FolderIdToExpandAfterRefresh for the next reload. A folder that is not in the tree is
        /// ignored completely.
        /// </summary>
        private void ExpandFolderNode(int fo_id)
        {
            TreeListNode folderNode = treeList.FindNodeByKeyID(-1 * fo_id);
            if (folderNode != null)
            {
                if(folderNode.HasChildren)
                    folderNode.Expanded = true;
                FolderIdToExpandAfterRefresh = fo_id;
            }
        }

        /// <summary>
        /// Only decides pairs of one folder and one document: in ascending order the folder
        /// compares before the document, and the sign is reversed for descending. Two folders or
        /// two documents keep the default comparison of the caption column.
        /// </summary>
        private void treeList_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            FolderDocNode fdNode1 = GetContainingFolderDocNode(e.Node1);
            FolderDocNode fdNode2 = GetContainingFolderDocNode(e.Node2);
            if (fdNode1 != null && fdNode2 != null)
            {
                if (fdNode1.IsFolder && fdNode2.IsDoc)
                    e.Result = e.SortOrder == SortOrder.Ascending ? -1 : 1;
                else if (fdNode1.IsDoc && fdNode2.IsFolder)
                    e.Result = e.SortOrder == SortOrder.Ascending ? 1 : -1;
            }
        }

        /// <summary>
        /// Uses the open button's handler, so double-clicking a folder opens nothing.
        /// </summary>
        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            psbDocOpen.PerformClick();
        }

        /// <summary>
        /// Blocks a drag from the tree before it starts. Documents and folders cannot be dragged
        /// together, at most one folder may be dragged, and the bin and root folders never move.
        /// The remaining kind needs its edit right, its drag right and the drag toggle checked: two
        /// documents with PermDoc.Edit and PermDragDoc but the toggle off are refused.
        /// </summary>
        private void treeList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            int countDoc = 0;
            int countFolder = 0;
            bool binFolderIncl = false;
            bool rootFolderIncl = false;
            foreach (var node in e.Nodes)
            {
                FolderDocNode fdNode = GetContainingFolderDocNode(node);
                if (fdNode != null)
                {
                    if (fdNode.IsDoc == true)
                        countDoc++;
                    else
                    {
                        countFolder++;
                        if (fdNode.Folder.fo_bin)
                            binFolderIncl = true;
                        else if (IsRootFolderNode(fdNode))
                            rootFolderIncl = true;
                    }
                }
            }
            if (countDoc > 0 && countFolder > 0)
                e.CanDrag = false;
            else if (countFolder > 1)
                e.CanDrag = false;//Only allow single Folder Drag
            else if (binFolderIncl) // Do not allow any folder in bin folder to be dragged or move
                e.CanDrag = false;
            else if (rootFolderIncl) // Do not allow root folder to be dragged 
                e.CanDrag = false;
            else if (countDoc > 0 && (PermDoc.Edit == false || PermDragDoc.Enabled == false || chbInternalDragEnabled.Checked == false))
                e.CanDrag = false;
            else if (countFolder > 0 && (PermFolder.Edit == false || PermDragFolder.Enabled == false || chbInternalDragEnabled.Checked == false))
                e.CanDrag = false;
        }

        /// <summary>
        /// Sets the drop effect while something is dragged over the tree. A dragged tree node with
        /// a FolderDocNode is an internal move. Data without one is treated as coming from outside,
        /// such as files. With no row under the cursor, no drop is allowed.
        /// </summary>
        private void treeList_DragOver(object sender, DragEventArgs e)
        {
            // Dragging could be internal or external or not admitted
            TreeListNode draggedNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            FolderDocNode draggedFdNode = GetContainingFolderDocNode(draggedNode);

            TreeListNode targetNode = null;
            FolderDocNode targetFdNode = null;
            // Get coordinates in the client area.
            Point p = new Point(e.X, e.Y);
            // DragEventArgs gives screen coordinates, so they are converted to client coordinates
            // before the hit test.
            p = treeList.PointToClient(p);
            targetNode = treeList.CalcHitInfo(p).Node;
            if (targetNode != null)
                targetFdNode = GetContainingFolderDocNode(targetNode);

            if(draggedFdNode!=null && targetFdNode!=null)
            {
                DragOverInternal(e, draggedNode, draggedFdNode, targetNode, targetFdNode);
            }
            else if(draggedFdNode==null && targetFdNode != null)
            {
                DragOverExternal(e,targetNode, targetFdNode);
            }
            else
            {
                e.Effect = DragDropEffects.None;  
            }
        }

        /// <summary>
        /// Allows an internal drop only onto a folder that is not the bin and not the dragged
        /// node's current parent. For a folder, the target also must not be the dragged folder or
        /// one of its subfolders, and must not already hold a subfolder of the same name. Moving a
        /// document also needs document insert. An allowed drop shows the Copy effect, even though
        /// the drop moves the item.
        /// </summary>
        private void DragOverInternal(DragEventArgs e, TreeListNode draggedNode, FolderDocNode draggedFdNode, TreeListNode targetNode, FolderDocNode targetFdNode)
        {
            bool bAllowDrop = false;

            bool allow = true;

            bool draggedIsFolder = draggedFdNode.IsFolder;
            bool draggedIsDoc = !draggedIsFolder;
            

            if (targetFdNode.IsFolder == false)
                allow = false;
            if (allow == true)
                if (targetFdNode.Folder.fo_bin == true)
                    allow = false; // no drop in bin folders
            if (allow == true)
                if (draggedIsDoc == true && PermDoc.Insert == false)
                    allow = false; // insert right needed for moving
            if (allow == true)
                if (draggedNode.ParentNode.Equals(targetNode))
                    allow = false; // except when same folder
            if (allow == true)
                if (draggedIsFolder == true && NodeIsSameOrChildOf(draggedNode, targetNode))
                    allow = false; // folder can't be moved to same folder or subfolder
            if (allow == true && draggedIsFolder)
            {
                // Names are compared exactly and case-sensitively, so "Docs" and "docs" count as
                // different folders here.
                foreach (var childnode in targetNode.Nodes.ToList())
                {
                    var childFdNode = GetContainingFolderDocNode(childnode);
                    if (childFdNode.IsFolder && childFdNode.Folder.fo_name == draggedFdNode.Folder.fo_name)
                    {
                        allow = false; // folder can't be moved to another folder if same child folder name already exists
                        break;
                    }
                }
            }
            
            if (allow == true)
                bAllowDrop = true;

            // Changing mousepointer
            
            if (bAllowDrop)
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Items from outside may be dropped onto any folder except the bin, when the user has
        /// document insert. A document row as target is refused.
        /// </summary>
        private void DragOverExternal(DragEventArgs e, TreeListNode targetNode, FolderDocNode targetFdNode)
        {
            bool bAllowDrop = false;

            bool allow = true;

            if (targetFdNode.IsFolder == false)
                allow = false;
            if (allow == true)
                if (targetFdNode.Folder.fo_bin == true)
                    allow = false; // no drop in bin folders
            if (allow == true)
                if (PermDoc.Insert == false)
                    allow = false; // insert right needed for moving
            if (allow == true)
                bAllowDrop = true;

            //Changing mousepointer
            if (bAllowDrop)
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// True when checkNode is parentNode itself or one of its ancestors, found by walking up
        /// from parentNode. Dragging A onto A\B\C walks up through C's parents B and A, finds A,
        /// and the move is refused.
        /// </summary>
        private bool NodeIsSameOrChildOf(TreeListNode checkNode, TreeListNode parentNode)
        {
            bool isSameOrChildOf = false;
            if (checkNode.Equals(parentNode))
                isSameOrChildOf = true;
            else
            { 
                // Checking whether or not "checkNode" is subnode of "parentNode":
                for (TreeListNode ParentTN = parentNode.ParentNode; ParentTN != null; ParentTN = ParentTN.ParentNode)
                {
                    if (checkNode.Equals(ParentTN))
                    {
                        isSameOrChildOf = true;
                        break;
                    }
                }
            }
            return isSameOrChildOf;
        }

        /// <summary>
        /// Handles a drop onto a folder that is not the bin. Tree nodes from IDragNodesProvider are
        /// moved one by one: documents after a name-clash check in the target, folders by changing
        /// their parent. Outlook items and files from disk are uploaded into the target folder.
        /// When no folder is found under the cursor, or it is the bin, nothing happens.
        /// </summary>
        private async void treeList_DragDrop(object sender, DragEventArgs e)
        {
            FolderModel folderTarget = null;
            
            Point p = new Point(e.X, e.Y);
            p = treeList.PointToClient(p);
            TreeListNode targetNode = treeList.CalcHitInfo(p).Node;
            
            var fdNodeTarget = GetContainingFolderDocNode(targetNode);
            if (fdNodeTarget != null)
                folderTarget = fdNodeTarget.Folder;

            // if folder target found and not bin
            if (folderTarget != null && folderTarget.fo_bin != true)
            {
                    // Internal document or folder was dragged:
                IDragNodesProvider dragProvider = e.Data.GetData(typeof(IDragNodesProvider)) as IDragNodesProvider;
                // The provider carries every dragged node, while DragOver only looked at one. The
                // full list is copied before any repository call changes the tree.
                if (dragProvider != null)
                {
                    // Dragovering is done per node, but this is needed for the whole dragging:
                    List<TreeListNode> droppedNodes = new List<TreeListNode>(dragProvider.DragNodes);

                    //show folder overlay
                    var overlayHandle = ShowOverlay();
                    try
                    {
                        // Drop the folder(s) and or document(s):
                        foreach (TreeListNode node in droppedNodes)
                        {
                            FolderDocNode fdNodeDrop = GetContainingFolderDocNode(node);
                            if (fdNodeDrop != null)
                            {
                                if (fdNodeDrop.IsDoc)
                                {
                                    bool updateDocFolder = false;

                                    var existingDoc = await docRepo.GetDocByName(folderTarget.fo_id, fdNodeDrop.Doc.do_name);
                                    if (existingDoc == null)
                                    {
                                        //no problem if no doc with same name..
                                        updateDocFolder = true;
                                    }
                                    else
                                    {
                                        // rename, overwrite, cancel?
                                        var existsResult = await FormDocExists.Start(fdNodeDrop.Doc.do_name, folderTarget.fo_id, PermDoc.Delete);        
                                        // Rename stores the new name before the move. Overwrite
                                        // bins the document already in the target and removes its
                                        // node. Ignore leaves the dragged document where it was.
                                        if (existsResult.Choice == DocExistsChoice.Rename)
                                        {
                                            await docRepo.UpdateDocName(fdNodeDrop.Doc.do_id, existsResult.RenamedFileName, AppClass.Instance.UserId);
                                            updateDocFolder = true;
                                        }
                                        else if (existsResult.Choice == DocExistsChoice.Overwrite)
                                        {
                                            await docRepo.BinDoc(existingDoc.do_id, AppClass.Instance.UserId);
                                            var binnedNode = treeList.FindNodeByKeyID(existingDoc.do_id);
                                            if (binnedNode != null)
                                                treeList.DeleteNode(binnedNode);
                                            updateDocFolder = true;
                                        }
                                        else if (existsResult.Choice == DocExistsChoice.Ignore)
                                        {
                                            updateDocFolder = false;
                                        }
                                    }

                                    if (updateDocFolder)
                                        await docRepo.UpdateDocFolder(fdNodeDrop.Doc.do_id, folderTarget.fo_id);
                                }
                                else // it's a folder
                                {
                                    FolderModel folderDrop = fdNodeDrop.Folder;
                                    // A folder move passes the folder's root, its id and the
                                    // target folder id to UpdateFolderParent.
                                    await folderRepo.UpdateFolderParent(folderDrop.fo_idroot, folderDrop.fo_id, folderTarget.fo_id);
                                }
                            }
                        }

                        // Refresh the data source:
                        await GetData();
                    }
                    finally
                    {
                        CloseOverlay(overlayHandle);
                        StatusMessage("");
                    }
                }
                else if (e.Data.GetDataPresent("FileGroupDescriptor") == true) // Paste from Outlook
                {
                    OutlookDataObject dataObject = new OutlookDataObject(e.Data);

                    String[] filenames = (String[])dataObject.GetData("FileGroupDescriptor");
                    MemoryStream[] filestreams = (MemoryStream[])dataObject.GetData("FileContents");

                    var fileList = new List<UploadFileModel>();
                    for (int fileIndex = 0; fileIndex < filenames.Length; fileIndex++)
                    {
                        // Outlook filenames can have "?" chars in them, so replace the chars or else we can't create the file:
                        string filename = filenames[fileIndex].Replace('?', '_');
                        MemoryStream filestream = filestreams[fileIndex];

                        fileList.Add(new UploadFileModel()
                        {
                            Folder = folderTarget,
                            FilenameWithPath = "",
                            Filename = filename,
                            FileImage = filestream.ReadToByteArray(),
                            FileDateTime = DateTime.Now
                        });
                    }

                    await UploadFileList(fileList);

                    // Refresh the data source:
                    await GetData();
                }
                else if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
                {
                    // Get File from file explorer
                    var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (files.Length != 0)
                    { 
                        var fileList = new List<UploadFileModel>();
                        foreach (string fileWithPath in files)
                            fileList.Add(new UploadFileModel()
                            {
                                Folder = folderTarget,
                                FilenameWithPath = fileWithPath
                            });
                        await UploadFileList(fileList);

                        // Refresh the data source:
                        await GetData();
                    }
                }

                // This reload runs for every accepted drop, after any reload already done inside
                // the branches above.
                await GetData();
            }
        }


        /// <summary>
        /// Writes to the application's status bar; callers pass an empty string to reset it.
        /// </summary>
        private void StatusMessage(string msg)
        {
            AppClass.Instance.SetStatusbarText(msg);
        }

        /// <summary>
        /// Downloads each selected document into the user temp folder under a unique name. The
        /// downloaded files are put on the clipboard as a file drop list, so they can be pasted
        /// elsewhere as real files. The notifier reports how many files exist after the download,
        /// which can be fewer than were selected.
        /// </summary>
        private async void psbDocCopy_Click(object sender, EventArgs e)
        {
            var docList = GetSelectedDocList();
            if (docList.IsNullOrEmpty() == false)
            { 
                string tempDir = AppFunctions.CreateUserTempFolder();
                var paths = new StringCollection();

                IOverlaySplashScreenHandle overlayHandle = ShowOverlay();
                try
                {
                    foreach (var doc in docList)
                    {
                        StatusMessage(SoltaZaStrings.Downloaden + ": " + doc.do_name);
                        string targetFile = Path.Combine(tempDir, OF.GetUniqueFileName(tempDir,doc.do_name));
                        string url = await docRepo.GetDownloadUrl(doc.do_guid);
                        await DocHelpers.DownloadFile(targetFile, url, doc.do_name);

                        if (File.Exists(targetFile))
                            paths.Add(targetFile);
                    }
                    if (paths.Count > 0)
                        Clipboard.SetFileDropList(paths);

                    OF.TaskbarNotifier(SoltaZaStrings.Kopieren,string.Format("{0}: {1}", SoltaZaStrings.BestandenInKlembordGeplaatst, paths.Count));
                }
                finally
                {
                    CloseOverlay(overlayHandle);
                    StatusMessage("");
                }
            }
        }
        
        /// <summary>
        /// Collects the selected documents in selection order and skips folders.
        /// </summary>
        private List<DocModel> GetSelectedDocList()
        {
            var docList = new List<DocModel>();

            foreach (var node in treeList.Selection.ToList())
            {
                FolderDocNode fdNode = this.treeList.GetDataRecordByNode(node) as FolderDocNode;
                if (fdNode.IsDoc)
                    docList.Add(fdNode.Doc);
                
            }
            return docList;
        }

        private void psbDocCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragStartPoint_PsbDocCopy = e.Location;
            }
        }

        /// <summary>
        /// Starts dragging the selected documents out of the control once the left button has moved
        /// further than SystemInformation.DragSize from the press point; with a 4 by 4 size, a move
        /// of 5 pixels in X is enough. The documents are downloaded first, then handed to
        /// DoDragDrop as a FileDrop so other applications receive real files. Every exit path
        /// resets the running flag.
        /// </summary>
        private async void psbDocCopy_MouseMove(object sender, MouseEventArgs e)
        {
            if (docCopy_MouseMoveIsRunning == false)
            {
                if (e.Button == MouseButtons.Left &&
                    (Math.Abs(e.X - _dragStartPoint_PsbDocCopy.X) > SystemInformation.DragSize.Width ||
                     Math.Abs(e.Y - _dragStartPoint_PsbDocCopy.Y) > SystemInformation.DragSize.Height))
                {
                    docCopy_MouseMoveIsRunning = true;
                    var docList = GetSelectedDocList();
                    if (docList.IsNullOrEmpty() == false)
                    {
                        string tempDir = AppFunctions.CreateUserTempFolder();
                        var paths = new StringCollection();

                        IOverlaySplashScreenHandle overlayHandle = ShowOverlay();
                        
                        try
                        {
                            foreach (var doc in docList)
                            {
                                StatusMessage(SoltaZaStrings.Downloaden + ": " + doc.do_name);
                                string targetFile = Path.Combine(tempDir, OF.GetUniqueFileName(tempDir,doc.do_name));
                                string url = await docRepo.GetDownloadUrl(doc.do_guid);
                                await DocHelpers.DownloadFile(targetFile, url, doc.do_name);

                                if (File.Exists(targetFile))                        
                                    paths.Add(targetFile);
                            }

                            // The overlay is closed before DoDragDrop, because that call does not
                            // return until the drag has ended. The finally block closes the same
                            // handle again.
                            CloseOverlay(overlayHandle);
                            StatusMessage("");
                            if (paths.Count > 0)
                            {
                                OF.TaskbarNotifier(SoltaZaStrings.Slepen,string.Format("{0}: {1}", SoltaZaStrings.AantalBestandenSlepen, paths.Count));

                                //https://copyprogramming.com/howto/msexcel-outlook-how-to-make-drag-drop-from-an-application-base-on-vstowinform
                                string[] fileArray = new string[paths.Count];
                                paths.CopyTo(fileArray, 0);

                                DataObject data = new DataObject(DataFormats.FileDrop, fileArray);
                                this.DoDragDrop(data, DragDropEffects.Copy);
                            }
                        }
                        finally
                        {
                            CloseOverlay(overlayHandle);
                            StatusMessage("");
                            docCopy_MouseMoveIsRunning = false;
                        }
                    }
                    else
                    {
                        docCopy_MouseMoveIsRunning = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the selection within one folder: any selected node whose parent differs from the
        /// first selected node's parent is deselected. DeleteSelectedNodes and psbDocsSaveAs_Click
        /// rely on there being a single parent.
        /// </summary>
        private void treeList_SelectionChanged(object sender, EventArgs e)
        {
            TreeList tempTreeList = (TreeList)sender;
            for (int i = 1; i < tempTreeList.Selection.Count; i++)
            {
                TreeListNode node = tempTreeList.Selection[0];
                if (node.ParentNode != tempTreeList.Selection[i].ParentNode)
                {
                    tempTreeList.Selection[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Imports a local folder tree into the folder of the focused node. First each subdirectory
        /// is recreated through AddSubFolder; then every file returned by OF.GetFiles is matched to
        /// its server folder by path and uploaded. The selected directory itself is not created, so
        /// its direct files land in the base folder. A summary shows the number of queued files and
        /// created folders.
        /// </summary>
        private async void psbDocMapNew_Click(object sender, EventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                var fdNode = GetContainingFolderDocNode(treeList.FocusedNode);
                if (fdNode != null)
                {
                    if (fdNode.IsDoc == true)
                        fdNode = GetContainingFolderDocNode(treeList.FocusedNode.ParentNode);
                    if (fdNode.IsFolder && !fdNode.Folder.fo_bin)
                    {
                        var baseFolder = fdNode.Folder;
                        createdDirCount = 0;
                        XtraFolderBrowserDialog folderDialog = new XtraFolderBrowserDialog();
                        folderDialog.SelectedPath = selectedPathPrevious;
                        DialogResult result = folderDialog.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            bool proceed = true;
                            var fileList = new List<UploadFileModel>();

                            // https://stackoverflow.com/questions/11489706/folderbrowserdialog-retrieve-selected-folder
                            string selectedPath = folderDialog.SelectedPath;
                            // Cuts off a trailing backslash so the path replacement below gives
                            // clean paths; C:\Data\ becomes C:\Data.
                            if (selectedPath.EndsWith("\\"))
                                selectedPath = selectedPath.Left(selectedPath.Length - 1);

                            selectedPathPrevious = selectedPath;

                            // Reading sub-folders of selected directory:
                            proceed = await AddSubFolder(baseFolder.fo_idroot, baseFolder.fo_id, selectedPath);
                            // If any folder could not be created, no file is uploaded, but the
                            // reload and the summary still run.
                            if (proceed == false)
                                OF.InfoBox(DallanoStrings.CtrlDocExplorer_MapImporteren, DallanoStrings.CtrlDocExplorer_NietAlleSubmappenGemaakt);

                            if (proceed == true)
                            {
                                // Reading files of (sub)folders:
                                var folders = await folderRepo.GetFolders(baseFolder.fo_idroot);
                                FileInfo[] files = OF.GetFiles(selectedPath, "*.*");
                                foreach (FileInfo file in files)
                                {
                                    // Turns a local directory into a server path by replacing the
                                    // selected path with the base folder's path. With base path
                                    // \Docs, C:\Data\Sub becomes \Docs\Sub, which is then matched
                                    // against fo_path of the root's folders. The replacement is
                                    // plain text and case-sensitive.
                                    string relativePath = file.Directory.FullName.Replace(selectedPath, baseFolder.fo_path);
                                    if (baseFolder.fo_path == "\\")
                                        relativePath = relativePath.Replace(@"\\", @"\"); // The root-folder has a double "\"
                                    var foundFolder = folders.Where(m => m.fo_path.Equals(relativePath)).FirstOrDefault();
                                    if (foundFolder != null)
                                    {
                                        fileList.Add(new UploadFileModel()
                                        {
                                            Folder = foundFolder,
                                            FilenameWithPath = file.FullName
                                        });
                                    }
                                    else
                                    {
                                        // A file whose folder is not found gets its own message
                                        // and is left out of the upload.
                                        OF.InfoBox("", DallanoStrings.CtrlDocExplorer_FolderNietGevonden + ": " + relativePath);
                                    }
                                }
                                await UploadFileList(fileList);
                            }

                            ExpandFolderNode(baseFolder.fo_id);
                            await GetData();

                            StringBuilder sbResult = new StringBuilder();
                            sbResult.AppendLine(SoltaZaStrings.Bestanden + ": " + fileList.Count.ToString());
                            sbResult.AppendLine(SoltaZaStrings.Mappen + ": " + createdDirCount.ToString());
                            OF.InfoBox(DallanoStrings.CtrlDocExplorer_UploadResult, sbResult.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates each immediate subdirectory of path under folder fo_idbase, then recurses into
        /// it with the new id, so the local tree is rebuilt depth first. An id of 0 or less from
        /// AddFolder counts as failure, and the first failure stops this level and every level
        /// above it. createdDirCount goes up once for each folder created.
        /// </summary>
        private async Task<bool> AddSubFolder(int fo_idroot, int fo_idbase, string path)
        {
            bool success = true;
            // https://social.msdn.microsoft.com/Forums/vstudio/en-US/d59e6996-b6bc-4147-9872-68cf301b367f/vb6-recursive-read-of-folders-and-subfolders?forum=vblanguage
            foreach (string subdir in Directory.GetDirectories(path, "*.*", SearchOption.TopDirectoryOnly))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(subdir);
                var fo_idCreated = await folderRepo.AddFolder(fo_idroot, fo_idbase, dirInfo.Name);
                if (fo_idCreated > 0)
                {
                    // Return success and continue:
                    createdDirCount++;
                    success = await AddSubFolder(fo_idroot, fo_idCreated, subdir);
                }
                else
                {
                    // Stop and return error:
                    success = false;
                }
                if (success == false) // Folder already exists or unknown error
                {
                    break;
                }
            }
            return success;
        }

        /// <summary>
        /// Turning the filter on shows the auto-filter row and focuses it, so typing goes straight
        /// into the filter. Turning it off hides the row and clears all column filters. Nodes are
        /// expanded while filtering so matches inside collapsed folders show up.
        /// </summary>
        private void chbFilter_CheckedChanged(object sender, EventArgs e)
        {
            treeList.OptionsFilter.ExpandNodesOnFiltering = true;
            if (chbFilter.Checked)
            {
                treeList.OptionsView.ShowAutoFilterRow = true;
                TreeListNode Node = treeList.Nodes.AutoFilterNode;
                treeList.FocusedNode = Node;
            }
            else
            {
                treeList.OptionsView.ShowAutoFilterRow = false;
                treeList.ClearColumnsFilter();
            }
        }

        /// <summary>
        /// Applies the rights again, because the drag toggle decides between Multiple and Single
        /// drag mode.
        /// </summary>
        private void chbInternalDragEnabled_CheckedChanged(object sender, EventArgs e)
        {
            ImplementRights();
        }

        private async void chbBinEnabled_CheckedChanged(object sender, EventArgs e)
        { 
            await GetData();
        }

        /// <summary>
        /// Saves the selection to a local folder, rebuilding its folder structure. Paths are made
        /// relative to the parent folder of the first selected node; when that node has no parent,
        /// RootName is inserted as the top folder instead. Directories for the selected folders and
        /// all their subfolders outside the bin are created first. Then the selected documents and
        /// the documents inside selected folders are downloaded, and each file gets its stored date
        /// as last write time.
        /// </summary>
        private async void psbDocsSaveAs_Click(object sender, EventArgs e)
        {
            bool proceed = true;

            /* Stap 1: Selecteren van de basismap */
            // Directory waarin de mappenstructuur en de bestanden gemaakt dienen te worden
            string baseLocation = "";
            string parentPath = "";
            string virtualRootFolder = "";

            // With nothing selected, no dialog opens and nothing is done.
            if (treeList.Selection.Count == 0)
                proceed = false;

            if (proceed == true)
            {
                XtraFolderBrowserDialog folderDialog = new XtraFolderBrowserDialog();
                folderDialog.SelectedPath = selectedPathPrevious;
                DialogResult result = folderDialog.ShowDialog();
                if (result == DialogResult.OK)
                    baseLocation = folderDialog.SelectedPath;
                else
                    proceed = false;
            }

            if (proceed == true)
            {

                var firstNode = treeList.Selection.ToList().FirstOrDefault();
                if (firstNode != null)
                {
                    // The first selected node decides the relative base for every item. Because
                    // the selection is kept under one parent, this base fits all of them.
                    if (firstNode.ParentNode != null)
                        parentPath = GetContainingFolderDocNode(firstNode.ParentNode).Folder.fo_path;
                    else
                        virtualRootFolder = RootName;
                }
                var pathList = new List<string>();
                foreach (var node in treeList.Selection.ToList())
                {
                    FolderDocNode fdNode = GetContainingFolderDocNode(node);
                    if (fdNode != null && fdNode.IsFolder && !fdNode.Folder.fo_bin)
                        GetFolderPaths(node, pathList);
                }
                for (int j = 0; j < pathList.Count; j++)
                {
                    if (virtualRootFolder.IsNullOrWhiteSpace() == false)
                        pathList[j] = DocHelpers.InsertVirtualRootFolder(pathList[j], virtualRootFolder);
                    else
                        pathList[j] = DocHelpers.GetRelativePath(pathList[j], parentPath);
                }
                // Duplicate paths from overlapping folders are created only once, and directories
                // that already exist are left alone.
                var listdef = pathList.Distinct().ToList();

                foreach (var subPath in listdef)
                {
                    string newSubDir = Path.Combine(baseLocation, subPath);
                    if(Directory.Exists(newSubDir)==false)
                        Directory.CreateDirectory(newSubDir);
                }
            }

            if (proceed == true)
            {
                var docList = new List<DocModel>();

                foreach (var node in treeList.Selection.ToList())
                {
                    //add doc
                    FolderDocNode fdNode = GetContainingFolderDocNode(node);
                    if (fdNode != null)
                    {
                        if (fdNode.IsDoc)
                            docList.Add(fdNode.Doc);
                        else if (fdNode.IsFolder && !fdNode.Folder.fo_bin)
                        {
                            var childNodes = new List<TreeListNode>();
                            GetChildNodes(node, childNodes);
                            //add docs of this folder
                            foreach (var childNode in childNodes)
                            {
                                FolderDocNode fdNodeChild = GetContainingFolderDocNode(childNode);
                                // Documents whose fo_bin is set are skipped here, and a selected
                                // bin folder adds none of its contents.
                                if (fdNodeChild.IsDoc && !fdNodeChild.Doc.fo_bin)
                                    docList.Add(fdNodeChild.Doc);
                            }
                        }
                    }
                }

                IOverlaySplashScreenHandle overlayHandle = ShowOverlay();
                try
                {
                    foreach (var doc in docList)
                    {
                        string url = await docRepo.GetDownloadUrl(doc.do_guid);

                        // Each document's folder path is rewritten the same way as the directories
                        // above, so the document lands in a directory already created.
                        string path = virtualRootFolder.IsNullOrWhiteSpace()?
                            DocHelpers.GetRelativePath(doc.fo_path, parentPath):
                            DocHelpers.InsertVirtualRootFolder(doc.fo_path,virtualRootFolder);

                        string targetFile = Path.Combine(baseLocation, path, doc.do_name);
                        StatusMessage(SoltaZaStrings.Downloaden + ": " + doc.do_name);
                        await DocHelpers.DownloadFile(targetFile, url, doc.do_name);

                        // The last write time is set to do_datetime only when the download
                        // actually produced a file.
                        if (File.Exists(targetFile))
                            File.SetLastWriteTime(targetFile, doc.do_datetime);
                    }
                }
                finally
                {
                    CloseOverlay(overlayHandle);
                    StatusMessage("");
                }
            }
        }

        /// <summary>
        /// Adds the path of baseFolderNode and of every descendant folder outside the bin to
        /// pathList. Bin folders and documents add nothing.
        /// </summary>
        private void GetFolderPaths(TreeListNode baseFolderNode, List<string> pathList)
        {
            var fdNodeFolder = GetContainingFolderDocNode(baseFolderNode);
            if (fdNodeFolder != null && fdNodeFolder.IsFolder && !fdNodeFolder.Folder.fo_bin)
            {

                pathList.Add(fdNodeFolder.Folder.fo_path);

                var childNodes = new List<TreeListNode>();
                GetChildNodes(baseFolderNode, childNodes);
                foreach (var node in childNodes)
                {
                    FolderDocNode fdNode = GetContainingFolderDocNode(node);

                    if (fdNode != null && fdNode.IsFolder && !fdNode.Folder.fo_bin)
                    {
                        pathList.Add(fdNode.Folder.fo_path);
                    }
                }
            }
        }

        private async void chbDocTypeFilter_ShowAll_CheckedChanged(object sender, EventArgs e)
        {
            //checked = all, not checked = expired (verlopen) not shown
            await GetData();
        }

        /// <summary>
        /// Hides the checkbox on folder rows so only documents can be linked. Setting e.Handled
        /// stops the default drawing.
        /// </summary>
        private void treeList_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            var fdNode = GetContainingFolderDocNode(e.Node);
            if (fdNode.IsFolder)
                e.Handled = true;
        }

        /// <summary>
        /// Turns a checkbox click into a folder link change. Only Unknown change types that arrive
        /// outside GetData are handled, so rebinding never writes links. A checked row inserts a
        /// link for this document, the type and the reference ids, and an unchecked row deletes it.
        /// Both cases reload so the bold styling and the link count follow.
        /// </summary>
        private async void treeList_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            
            if (e.ChangeType.Equals(DevExpress.XtraTreeList.NodeChangeTypeEnum.Unknown) && this.DataIsBeingRefreshed==false)//in this state setNodeCheckState is used
            {
                if(e.Node!=null &&  this.DocType!=null)
                {
                    var fd = GetContainingFolderDocNode(e.Node);
                    if (fd != null)
                    {
                        var folderLink = new FolderLinkModel()
                        {
                            fl_do_id = fd.Doc.do_id,
                            fl_dt_id = DocType.dt_id,
                            fl_fo_id = fd.Doc.fo_idroot,
                            fl_uzk_id = uzkId,
                            fl_plaatsing_id = plaatsingId,
                            fl_uzkcerti_id = uzkCertiId,
                            fl_uitleen_id = uitleenId,
                            fl_bemiddel_id = bemiddelId,
                            fl_autoschade_id=autoSchadeId
                        };
                        if (e.Node.Checked)
                        { 
                           await docRepo.InsertFolderLink(folderLink);
                            await GetData();
                        }
                        else
                        { 
                            await docRepo.DeleteFolderLink(folderLink);
                            await GetData();
                        }
                    }    
                }     
            }
        }
        /// <summary>
        /// Counts every checked node in the tree, which after a load are the documents whose
        /// HasSpecificFolderLink is true, and shows the number in lblLinkCount.
        /// </summary>
        private void RefreshLinkCount()
        {
            LinkCount = treeList.GetAllCheckedNodes().Count;
            lblLinkCount.Text = LinkCount.ToString();
        }

        /// <summary>
        /// The toggle's state goes into GetAllDocs of the type-specific query, so toggling it
        /// reloads the tree.
        /// </summary>
        private async void togShowAll_Toggled(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// The cell last looked up for a tooltip, and the tooltip built for it. The repository is
        /// only asked again when the mouse moves to another cell.
        /// </summary>
        TreeListNode toolTip_lastNode = null;
        TreeListColumn toolTip_lastColumn = null;
        DevExpress.Utils.ToolTipControlInfo toolTipInfo = null;

        /// <summary>
        /// Supplies tooltips for the folder link column. For a document with HasFolderLink, every
        /// link is listed on its own line as the type name in the current language, followed by " -
        /// " and its info when present, sorted by that name. Other cells, and documents without
        /// links, get no tooltip; within the same cell the cached toolTipInfo is reused.
        /// </summary>
        private async void toolTipCon_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == treeList)
            {
                TreeListHitInfo hi = treeList.CalcHitInfo(e.ControlMousePosition);
                if (hi.InRowCell)
                {
                    if ((toolTip_lastNode != hi.Node) || (toolTip_lastColumn != hi.Column))
                    {
                        toolTip_lastColumn = hi.Column;
                        toolTip_lastNode = hi.Node;
                        if (hi.Column.Equals(colHasFolderLink))
                        {
                            var fd = GetContainingFolderDocNode(hi.Node);
                            if (fd != null)
                            {
                                if(fd.HasFolderLink == true)
                                { 
                                    var infoList = await docRepo.GetFolderLinkInfoForDoc(fd.Doc.do_id);
                                    StringBuilder sb = new StringBuilder();
                                    foreach (var infoItem in infoList.OrderBy(m=>AppClass.Instance.IsEnglish? m.dt_nameEn:m.dt_name))
                                    {
                                        sb.Append(AppClass.Instance.IsEnglish ? infoItem.dt_nameEn : infoItem.dt_name);
                                        if (infoItem.info.IsNullOrWhiteSpace() == false)
                                            sb.Append(" - " + infoItem.info);
                                        sb.AppendLine();
                                    }
                                    toolTipInfo = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hi.Node, hi.Column, null),sb.ToString());
                                }
                                else
                                {
                                    toolTipInfo = null;
                                }
                            }
                        }
                        else
                        {
                            toolTipInfo = null;
                        }
                    }
                    e.Info = toolTipInfo;
                }
            }
        }

        /// <summary>
        /// The document type's name in English or in the default language, depending on
        /// AppClass.Instance.IsEnglish. It is empty when no document type is set.
        /// </summary>
        internal string docTypeNameTranslated
        {
            get
            {
                string buttonName = "";
                if (this.HasDocTypeFilter)
                    buttonName = AppClass.Instance.IsEnglish ? DocType.dt_nameEn : DocType.dt_name;
                return buttonName;
            }
        }

        /// <summary>
        /// A title for a hosting form: the type name and the root name when a document type is set,
        /// otherwise the archive text and the root name.
        /// </summary>
        internal string GetCaption()
        {
            if (HasDocTypeFilter)
            {
                return this.docTypeNameTranslated + " - " + this.RootName;
            }
            else
                return DallanoStrings.FormDocExplorer_ArchiefVan + " - " + this.RootName;
        }
    }
}
