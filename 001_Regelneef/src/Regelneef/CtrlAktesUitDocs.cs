/*
 * Fills the case document grid in cf.ctrlAkteCase from the archive status that SrvAkten builds
 * when it scans a directory. scanDirectory clears the status items and scans the files. It then
 * chooses a branch from the resource type and folder state: it may load involved mails, create the
 * month case folder and refresh the files database, and then it calls LoadCaseDocList and
 * WipeAndRefreshHostedResources. LoadCaseDocList reads the lists held in SrvAkten.ArchiveStatus.
 * It either builds grouped rows from the parsed case info or, when there is none, lists the
 * unhandled files under a header row that gives the archive status. Grid changes go to the UI
 * thread through Invoke or BeginInvoke.
 */
using DevExpress.XtraTreeList.Nodes;
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Regelneef
{
    using Newtonsoft.Json;
    using DallanoReferences;
    using Ninject;
    using System.Collections.Generic;
    /// <summary>
    /// Signature of handlers for a case-docs load; onLoadCaseDocs below matches it.
    /// </summary>
    public delegate void EventHandlerLoadCaseDocs(object sender, EventArgsLoadCaseDocs e);
    partial class CtrlActieHost
    {

        // responsible for content in the grid control, not caseControl itself, which is the grid container with buttons above the grid.
        // and initialized from event handler in CtrlActieHost
        void onLoadCaseDocs(object sender, EventArgsLoadCaseDocs e)
        {
            // ShowCaseDocsList returns the CtrlAkteCase, and matchReferenceTypes then sets the
            // visibility of its tree list.
            CtrlAkteCase akteCase = cf.ctrlAkteCase.ShowCaseDocsList(e);
            matchReferenceTypes(akteCase);
        }

        /// <summary>
        /// BeginInvoke queues TransferAllDocs on the thread that owns ctrlAkteCase and returns at
        /// once, so a caller on another thread does not wait for the transfer.
        /// </summary>
        public void ClickButtonTransferAllDocs() => cf.ctrlAkteCase.BeginInvoke((Action)(() => cf.ctrlAkteCase.TransferAllDocs()));
        
        /// <summary>
        /// Unlike ClickButtonTransferAllDocs, this runs the transfer directly on the thread that
        /// raised the click.
        /// </summary>
        private void toolStripButtonTransfertCaseFiles_Click(object sender, EventArgs e) => cf.ctrlAkteCase.TransferAllDocs();

        internal void AddNewResource(int? UK_ID)
        {
            // kindOfRes is stored here and is later read by orphanedFileStatusText for the Dbase
            // resource type.
            this.kindOfRes = SrvAkten.ActiveKindOfResource();
            _ = AskAddResource(UK_ID, null);
        }

        public void DelegateDisplayMessage(string displayString)
        {
            // Off the UI thread the status text is posted with BeginInvoke, which does not wait
            // for it to be displayed.
            if (cf.ctrlAkteCase.InvokeRequired)
                cf.ctrlAkteCase.BeginInvoke((MethodInvoker)(() => displayStatus(displayString)));
            else
                displayStatus(displayString);
        }

        #region ScanDirectory

        /// <summary>
        /// Any exception from scanning, folder creation or list loading is caught below and shown
        /// as a status message instead of being thrown to the caller.
        /// </summary>
        private void scanDirectory()
        {
            try
            {
                // Each scan starts with an empty status item list.
                SrvAkten.ArchiveStatus.Items.Clear();
                List<AkteFileInfo> lstAFI = SrvAkten.ScanDirectoryFiles();
                // An empty scan only posts the status message; there is no return, so execution
                // still goes on to the branches below.
                if (lstAFI.Count == 0)
                {
                    DelegateDisplayMessage(SrvAkten.ArchiveStatus.DisplayIn(lstAFI));                    
                }

                // In this branch no case list is loaded and the grid is not refreshed; only mails
                // and the status message are shown.
                if (SrvAkten.ArchiveStatus.ResourcetypeType == ResourcetypeType.Null)  // was not prefixed with ubrN, NP, SF etc.
                {
                    LoadInvolvedMails();
                    DelegateDisplayMessage(SrvAkten.ArchiveStatus.DisplayIn(lstAFI));
                }
                else
                {
                    // With no folder there are three outcomes: a folder created from the database
                    // entry, a folder created from the configured folder components, or only a
                    // status message.
                    if (SrvAkten.ArchiveStatus.HasNoFolder)
                    {
                        if (SrvAkten.ArchiveStatus.Status == AutoArchiveStatus.ResourceHasFolder)
                        {
                            // folder is known in database
                            LoadInvolvedMails();
                            // Here the message is posted before the folder is created, whereas the
                            // next branch posts its message after creation.
                            DelegateDisplayMessage(AppDataRE.Msg_FolderNotCreatedYet);
                            SrvAkten.CreateCaseFolderInMonth();
                            SrvAkten.RefreshFilesDb();
                            LoadCaseDocList();
                            WipeAndRefreshHostedResources();
                            return;
                        }

                        // A folder is created only when ActiveConfigFolderComponents is set;
                        // otherwise control drops to the status-only message below.
                        if (SrvAkten.ArchiveStatus.Status == AutoArchiveStatus.ResourceHasNoFolder)
                        {
                            // folder is unknown, but deducible from segments

                            if (SrvAkten.ActiveConfigFolderComponents != ConfigFolderComponents.Null)
                            {
                                LoadInvolvedMails();
                                ShpFolder newFolder = SrvAkten.CreateCaseFolderInMonth();
                                DelegateDisplayMessage(Msg_CaseFolderHasBeenCreated);
                                SrvAkten.RefreshFilesDb();
                                LoadCaseDocList();
                                WipeAndRefreshHostedResources();
                                return;
                            }
                        }

                        // no components from which a folder can be deduced or created
                        DelegateDisplayMessage(SrvAkten.ArchiveStatus.DisplayIn(lstAFI));
                        return;
                    }

                    // the normal case. we have our target folder, all files, process the case
                    LoadCaseDocList();
                    WipeAndRefreshHostedResources();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the display; the exception object is not
                // kept.
                DelegateDisplayMessage(ex.Message);
            }
        }  // end scanDirectory

        #endregion

        #region LoadCaseDocList

        /// <summary>
        /// The grid is always cleared and the recycle button made visible, but rows are added only
        /// when ActiveConfigFolderComponents is not Null.
        /// </summary>
        public void LoadCaseDocList()
        {
            // Invoke waits until the clear has run on the control's thread, so the grid is empty
            // before any item is queued below.
            cf.ctrlAkteCase.Invoke((MethodInvoker)(() => cf.ctrlAkteCase.ClearCaseDocs()));

            // The same pattern is used throughout: BeginInvoke when off the UI thread, a direct
            // call otherwise.
            if (this.InvokeRequired ) { this.BeginInvoke((MethodInvoker)(() => tsbtRecyle.Visible = true)); } else { tsbtRecyle.Visible = true; }

            // Local references to what ArchiveStatus currently holds; the branches below read from
            // these.
            AkteFilesPack akteFilesPack = SrvAkten.ArchiveStatus.akteFilesPack;
            ConvexFilesCaseInfo convexAkte = SrvAkten.ArchiveStatus.convexAkte;
            ConfigInFiles configInFiles = SrvAkten.ArchiveStatus.configInFiles;
            ConfigInFolders configInFolders = SrvAkten.ArchiveStatus.configInFolders;

            List<AkteFileInfo> lstEnrichedFiles = SrvAkten.ArchiveStatus.lstEnrichedFiles;
            List<CaseFileDisplay> lstCaseFileDisplay = SrvAkten.ArchiveStatus.lstCaseFileDisplay;
            List<ConvexFilesCaseInfo> lstConvexFilesCaseInfo = SrvAkten.ArchiveStatus.lstConvexFilesCaseInfo;
            List<AkteFileInfo> lstUnhandled = SrvAkten.ArchiveStatus.lstUnhandled;


            if (SrvAkten.ActiveConfigFolderComponents != ConfigFolderComponents.Null)
            {
                #region Populate the TreeList!
                // When parsed case info exists the tree is filled from it; otherwise the else
                // branch lists the unhandled files as orphans under one header row.
                if (lstConvexFilesCaseInfo.Count > 0)
                {
                    int count = 0;
                    // here we get the complete dataset, all the files in the folder,
                    // besides the enriched files in the database
                    if (akteFilesPack.ufc != null)
                    {
                        try
                        {
                            // The files table of the user files collection becomes the binding
                            // source. It is sorted by Id descending, with ties broken by ufc_RowId
                            // descending; for example, rows (5,2), (3,9) and (5,7) show as (5,7),
                            // (5,2), (3,9).
                            DataView dv = akteFilesPack.ufc._DtFiles.AsDataView();
                            this.cf.ctrlAkteCase.BeginInvoke((MethodInvoker)(() => cf.ctrlAkteCase.akteFilesBindingSource.DataSource = dv));

                            System.Threading.Thread.Sleep(300);

                            if (this.InvokeRequired) this.BeginInvoke((MethodInvoker)(() =>
                            {
                                this.cf.ctrlAkteCase.akteFilesBindingSource.Sort = "Id desc, ufc_RowId desc";
                            }));
                            else
                            {
                                cf.ctrlAkteCase.akteFilesBindingSource.Sort = "Id desc, ufc_RowId desc";
                            }
                        }
                        catch
                        {
                            // A failure here only shows a status message; the grouped rows below
                            // are still built.
                            displayStatus("error displaying list of files");
                        }
                    }

                    // LINQ GroupBy keeps the order in which keys first appear, so groups are added
                    // to the grid in the order of the list.
                    var grouped = lstConvexFilesCaseInfo.GroupBy(cfd => cfd._Repeator); // opzet voor meervoudige parseerder sets (3-1-3-1-3-1)

                    foreach (var grp in grouped)
                    {
                        List<ConvexFilesCaseInfo> lstGroupFiles = grp.ToList();
                        List<CaseFileDisplay> displayFiles = new List<CaseFileDisplay>();
                        // With a user files collection, each entry is matched against it using
                        // both the file config and the folder config; without one, only
                        // configInFiles is used.
                        if (akteFilesPack.ufc != null)
                        {
                            displayFiles = lstGroupFiles.Select(convexFile =>
                                convexFile.MatchUpWithUserFilesCollection(akteFilesPack, configInFiles, configInFolders)).ToList();
                        }
                        else
                        {
                            displayFiles = lstGroupFiles.Select(convexFile =>
                                convexFile.ToCaseFileDisplay(configInFiles)).ToList();
                        }

                        foreach (CaseFileDisplay CFD in displayFiles)
                        {
                            CFD.AktePartijLocked = true; // memorize lock state that will appear in left cell
                            // Only rows with a positive ShpRowId can be clicked; for example, 0 or
                            // -1 leaves the row not clickable.
                            CFD.IsClickable = (CFD.ShpRowId > 0) ? true : false;

                            count += 1;
                            CFD.sqYear = SrvAkten.ShpYear.Value;
                            // If both IsOriginal and IsPreview are true, prev wins because it is
                            // assigned last.
                            if (SrvAkten.ArchiveStatus.convexAkte.IsOriginal)
                                CFD.RecType = RecTypeFile.orig;
                            if (SrvAkten.ArchiveStatus.convexAkte.IsPreview)
                                CFD.RecType = RecTypeFile.prev;
                            if (this.InvokeRequired) this.cf.ctrlAkteCase.BeginInvoke((MethodInvoker)delegate
                            {
                                cf.ctrlAkteCase.AddCaseDocListItem(CFD, true);
                            });
                            else this.cf.ctrlAkteCase.AddCaseDocListItem(CFD, true);

                            if (this.cf.ctrlActies.Visible == false)
                                CFD.HideActies = true;
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Display Orphaned Files without metadata
                    // Header row at level 0 that names the first unhandled file and the status
                    // text; the files themselves follow at level 1.
                    CaseFileDisplay CFD1 = new CaseFileDisplay
                    {
                        lvlN = 0
                            ,
                        sqYear = SrvAkten.ShpYear.Value
                            ,
                        RecType = RecTypeFile.mail
                            ,
                        SrcFileLb = SrvAkten.ArchiveStatus.lstUnhandled.FirstOrDefault(),
                        DstFileLb = orphanedFileText()
                    };

                    if (this.InvokeRequired) this.cf.ctrlAkteCase.BeginInvoke((MethodInvoker)delegate { cf.ctrlAkteCase.AddCaseDocListItem(CFD1); });
                    else this.cf.ctrlAkteCase.AddCaseDocListItem(CFD1);

                    var grouped = lstUnhandled.GroupBy(cfd => cfd.Repeator);

                    // A group with a positive key is skipped whole if any of its files has a root
                    // name ending in _1; for example, key 2 holding scan_1 and scan_2 gives no
                    // rows. Key 0 is never skipped by this test.
                    foreach (var lstRepeatGroup in grouped)
                    {
                        // skip pages that belong to the original (granular .pdf processing!)
                        if (lstRepeatGroup.Key > 0 && lstRepeatGroup.Any(akfi => akfi.FileRootName.EndsWith("_1")))
                        {
                            continue;
                        }
                        foreach (AkteFileInfo DFI in lstRepeatGroup)
                        {
                            // The test is negated, so only orphaned files, names starting with ~$,
                            // and .db or .sql files get a row; every other file is skipped.
                            if (!(fileIsOrphaned(DFI)
                                || DFI.FileNameOrOriName.StartsWith("~$") // Opened, or temporary, or lock file
                                || DFI.FileNameOrOriName.ToLower().EndsWith(".db") // SHP Housekeeping database
                                || DFI.FileNameOrOriName.ToLower().EndsWith(".sql"))) // SHP Housekeeping database
                                continue;

                            // Clickable child row at level 1 that uses the original-or-current
                            // file name for both the alias and the source label.
                            CaseFileDisplay CFD2 = new CaseFileDisplay
                            {
                                lvlN = 1,
                                NameAlias = DFI.FileNameOrOriName,
                                SrcFileLb = DFI.FileNameOrOriName,
                              RecType = RecTypeFile.mail
                                            ,
                                IsClickable = true
                            };

                            CFD2.sqYear = SrvAkten.ShpYear.Value;
                            if (this.InvokeRequired) this.cf.ctrlAkteCase.BeginInvoke((MethodInvoker)delegate
                            {
                                cf.ctrlAkteCase.AddCaseDocListItem(CFD2);
                            });
                            else this.cf.ctrlAkteCase.AddCaseDocListItem(CFD2);

                        } // foreach file
                    } // foreach file group (repeaters)
                } // else no metadata
                #endregion

            }
        }

        #region LoadCaseDocList helpers

        /// <summary>
        /// The checks run in order and the first return wins; for example, a name containing mime
        /// is never orphaned, even with no generic info. Only the first generic info entry is
        /// consulted.
        /// </summary>
        bool fileIsOrphaned(AkteFileInfo DFI)
        {
            if (DFI.FileName.ToLower().Contains("mime"))
                return false; // exception on our twin-file rule. to be skipped or added to Grid with lvl=0

            if (DFI.lstGenericInfo.Count == 0)
                return true; // no match in our colln, no tables involved

            if (DFI.lstGenericInfo[0].BaseTableName == "Overige")
                return true;

            if (DFI.lstGenericInfo[0].Result == CompositeCase.Aktes)
                return false;

            // Reached only when the first entry is neither Overige nor Aktes.
            // getUserFilesCollectionId throws when the collection is null or has no matching row,
            // and that exception leaves LoadCaseDocList, so a 0 result comes only from a stored
            // ufc_id of 0.
            int ufc_id = getUserFilesCollectionId(DFI.FileName);
            if (ufc_id == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the ufc_id of the first row whose Filename contains fileName as a substring; for
        /// example, scan.pdf matches a row holding a full path that ends in scan.pdf.
        /// </summary>
        int getUserFilesCollectionId(string fileName)
        {
            var ufc = SrvAkten.ArchiveStatus.akteFilesPack.ufc;
            if (ufc == null) throw new Exception("UserFilesCollectie unknown!");

            var ufcRow = ufc._DtFiles.AsEnumerable().FirstOrDefault(r =>
            {
                string filenameInGrid = r.Field<string>("Filename");
                return filenameInGrid.Contains(fileName);
            });

            if (ufcRow == null)
                throw new Exception($"UserFilesCollectie does not contain {fileName}.");

            int ufc_id = ufcRow.Field<int>("ufc_id");
            return ufc_id;
        }

        public string orphanedFileText()
        {
            // The result is the UBrN, a dot and the first unhandled file, in quotes, then an arrow
            // and the status text; with no unhandled files the name part is empty, giving a
            // leading 'UBrN.'.
            return ($"'{SrvAkten.UBrN}.{SrvAkten.ArchiveStatus.lstUnhandled.FirstOrDefault()}' ")
                 + "--> " + orphanedFileStatusText();
        }

        public string orphanedFileStatusText()
        {
            string txt = "";

            // The text is built by appending per status. FileNotPdf and the found, folder, ready
            // and QR-found statuses add nothing, so the result can be empty, and any value outside
            // the listed cases gets Msg_Unexpected.
            switch (SrvAkten.ArchiveStatus.Status)
            {
                case AutoArchiveStatus.Undetermined: txt += _Msg_SearchingDocument; break;
                case AutoArchiveStatus.QrCodeNotFound: txt += Msg_QrCodeNotFound; break;
                case AutoArchiveStatus.FileNotPdf: break;
                case AutoArchiveStatus.FileNotFound: txt += Msg_FileNotFound; break;
                case AutoArchiveStatus.DocCodeNotFound: txt += Msg_DocCodeNotFound; break;
                case AutoArchiveStatus.ResourceNotFound:

                    txt += SrvAkten.ArchiveStatus.ParseFaultString();

                    // When the parse fault mentions mismatch and the source is a PDF, the
                    // wrong-name message replaces the resource-type detail; a null
                    // SourceFullFileName counts as not a PDF.
                    if (SrvAkten.ArchiveStatus.ParseFaultString().Contains(mismatch) &&
                            (SrvAkten.ArchiveStatus.SourceFullFileName?.IsPdf() ?? false))
                    {
                        txt += Resources.Msg_PSErrWrongName;
                    }
                    else
                    {
                        // Dbase appends the decoded config and the kindOfRes set by
                        // AddNewResource, Found appends the config, the type string and the kind,
                        // and any other type adds nothing.
                        switch (SrvAkten.ArchiveStatus.ResourcetypeType)
                        {
                            case ResourcetypeType.Dbase:
                                {
                                    txt += SrvAkten.ActiveConfigFolderComponents.toDecodedConfigString() + " ";
                                    txt += kindOfRes.ToString();
                                }
                                break;
                            case ResourcetypeType.Null:
                                {
                                    txt += Resources.Msg_PSErrWrongName;
                                }
                                break;
                            case ResourcetypeType.Found:
                                {
                                    txt += SrvAkten.ActiveConfigFolderComponents.toDecodedConfigString() + " ";
                                    txt += SrvAkten.ArchiveStatus.ResourcetypeString;
                                    txt += " -> " + SrvAkten.ArchiveStatus.KindOfResStr;
                                }
                                break;
                        }
                    }
                    break;

                case AutoArchiveStatus.FolderDoesNotExist:
                    txt += Resources.Msg_PSErrFolderUnknown;
                    break;
                case AutoArchiveStatus.Transferred:
                    // For a transferred file the text comes from SrvAkten.DisplayIn, given an
                    // AkteFileInfo built from the source path.
                    txt += SrvAkten.DisplayIn(new AkteFileInfo(SrvAkten.ArchiveStatus.SourceFullFileName));
                    break;
                case AutoArchiveStatus.ResourceFound:
                case AutoArchiveStatus.ResourceHasFolder:
                case AutoArchiveStatus.ReadyForArchive:
                case AutoArchiveStatus.QrCodeFound:
                case AutoArchiveStatus.IdFoundButCodeMismatch:
                    break;
                default:
                    txt += Msg_Unexpected;
                    break;
            }

            return txt;
        }

        public void matchReferenceTypes(CtrlAkteCase akteCase)
        {
            // Visibility can only stay the same or be lowered here: a hidden tree stays hidden,
            // and a visible one takes the result of refDocCollection.Update.
            if (akteCase.TreeList.Visible)
                akteCase.TreeList.Visible = SrvAkten.refDocCollection.Update(akteCase._Sss);
        }
        #endregion LoadCaseDocList helpers

        #endregion LoadCaseDocList

    }
}
