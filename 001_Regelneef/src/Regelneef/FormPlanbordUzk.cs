/*
 * Sets up part of a planning-board form that shows a banded main grid, with 21 day columns and
 * week bands, next to a second grid for plaatsing rows. The constructor creates the form's
 * controls, starts with empty row lists, and resolves the two repositories through AppRoot. It
 * then applies the shared grid defaults and adds form-specific options on top of them. Dispose
 * releases the component container and the Messenger registration before the base form cleans up.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {
        List<PlanbordUzkModel> mainList;
        /// <summary>
        /// Declared as List&lt;dynamic&gt; but assigned a List&lt;object&gt; in the constructor; C#
        /// accepts this because dynamic and object share one runtime type, and members of the items
        /// are then bound at run time.
        /// </summary>
        List<dynamic> plaatsingList; 
        /// <summary>
        /// Neither repository is created here; the constructor fetches both from AppRoot.Get.
        /// </summary>
        IUzkPlaatsingRepo repo;
        IAanvraagRepo aanvraagRepo;
        DagSummary dagSummary;

        PlaatsingRepoGetPlanlijstCriteria latestPlanlijstCriteria;

        /// <summary>
        /// The day columns below carry this prefix followed by a two-digit number, from colDag01 to
        /// colDag21.
        /// </summary>
        const string ColDagPrefix = "colDag";

        Rep rep;
        Rep repPlaatsing;
        OurXtraGrid grdMain;
        OurButton psbClose;
        GroupControl groupBox1;
        LabelControl label1;
        OurButton psbSearch;
        CtrlFiliaal CtrlFiliaal;
        LabelControl lblFilialen;
        ctrlRepController ctrlRepController;
        BandedGridView grvMain;
        BandedGridColumn colDag01;
        BandedGridColumn colDag02;
        BandedGridColumn colDag03;
        BandedGridColumn colDag04;
        BandedGridColumn colDag05;
        BandedGridColumn colDag06;
        BandedGridColumn colDag07;
        BandedGridColumn colDag08;
        BandedGridColumn colDag09;
        BandedGridColumn colDag10;
        BandedGridColumn colDag11;
        BandedGridColumn colDag12;
        BandedGridColumn colDag13;
        BandedGridColumn colDag14;
        BandedGridColumn colDag15;
        BandedGridColumn colDag16;
        BandedGridColumn colDag17;
        BandedGridColumn colDag18;
        BandedGridColumn colDag19;
        BandedGridColumn colDag20;
        BandedGridColumn colDag21;
        CtrlWeek ctrlWeek;
        GridBand bandKlant;
        GridBand bandWeken;
        GridBand bandWeek1;
        GridBand bandWeek2;
        GridBand bandWeek3;
        SplitContainerControl splitContainerControl;
        OurXtraGrid grdPlaatsing;
        GridView grvPlaatsing;
        GridColumn colDummy;
        GroupControl grpUzk;
        ctrlRepController ctrlRepControllerPlaatsing;
        OurButton psbMultiPlaatsing;
        OurButton psbDocs;
        OurButton psbSms;
        System.Windows.Forms.ContextMenu mnuPlaatsing;
        System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_edit;
        System.Windows.Forms.MenuItem menuItem1;
        System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insert;
        System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insertAndCopy;
        System.Windows.Forms.MenuItem menuItem2;
        System.Windows.Forms.MenuItem mniDeletePlaatsing;
        OurCheckBox rdbFiliaalBasisUzk;
        OurCheckBox rdbFiliaalBasisKlant;
        PanelControl panelControl1;
        OurButton psbMatch;
        OurButton psbKlantEditMain;
        OurButton psbAanvraagEditMain;
        OurButton psbUzkMultiFiles;
        OurTextEdit sleKlantnaam;
        LabelControl label3;
        System.Windows.Forms.ContextMenu mnuUzkAbsent;
        System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_edit;
        System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_insert;
        System.Windows.Forms.MenuItem menuItem7;
        System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_delete;
        OurButton psbUzkAbsent;
        OurButton psbAanvraagDat;
        OurButton psbDagPlanningAuto;
        System.Windows.Forms.Panel pnlFoto;
        Regelneef.Controls.CtrlFoto ctrlFoto;
        System.Windows.Forms.ContextMenu mnuPsbUzk;
        System.Windows.Forms.MenuItem mniUzkOpmerkInsert;
        DropDownButton psbUzkEdit;
        ToolTipController toolTipController;
        System.Windows.Forms.MenuItem mniUzkKlantOpmerkInsert;
        OurButton psbEmail;
        DataColumn dataColumn24;
        GridColumn coldagInfo;
        OurCheckBox chbInclOngepland;
        OurButton psbDagPlanner;
        System.Windows.Forms.MenuItem mniUzkEditMulti;
        System.Windows.Forms.MenuItem menuItem4;
        System.Windows.Forms.MenuItem mniUzkPlaatsingLooncompMultiEdit;
        OurButton psbHelp;
        OurButton psbConnect;
        System.Windows.Forms.MenuItem mniUzkActieInsert;
        ToolTipController toolTipControllerMain;
        ctrlRepExcel ctrlRepExcelPlaatsing;

        /// <summary>
        /// These fields carry state between grid and tooltip events; each starts at false, null, -1
        /// or DateTime.MinValue before any event assigns it.
        /// </summary>
        bool discardFocusedCellChanged = false;
        GridHitInfo downHitInfo = null;
        DateTime focusedDate = DateTime.MinValue;
        IContainer components = null;
        int dropTargetRowHandle = -1;
        GridColumn dropTargetColumn = null;
        int toolTipController_lastRowHandle = -1;
        GridColumn toolTipController_lastColumn = null;
        bool toolTipController_lastWasIndicator = false;
        ToolTipControlInfo toolTipControllerInfo = null;
        int toolTipControllerMain_lastRowHandle = -1;
        GridColumn toolTipControllerMain_lastColumn = null;
        ToolTipControlInfo toolTipControllerMainInfo = null;

        public FormPlanbordUzk()
        {
            // The HourGlass object exists only while InitializeComponent runs and is disposed as
            // soon as that call returns.
            using (var hg = new HourGlass())
                InitializeComponent();

            // Both lists start empty rather than null, so code that reads them before the first
            // load gets zero items instead of a null reference.
            mainList = new List<PlanbordUzkModel>();
            plaatsingList = new List<object>();
            repo = AppRoot.Get<IUzkPlaatsingRepo>();
            aanvraagRepo = AppRoot.Get<IAanvraagRepo>();
            dagSummary = new DagSummary();

            // The shared defaults come first, so the options set further down on grvMain take
            // precedence over anything SetGridDefaults assigns to the same properties.
            AppClass.Instance.SetGridDefaults(grvMain);
            AppClass.Instance.SetGridSelectionTransparent(grvMain);

            // Turns on the footer and lets its total summaries recalculate by themselves when the
            // grid data changes.
            grvMain.OptionsView.ShowFooter = true;
            grvMain.OptionsBehavior.AutoUpdateTotalSummary = true;
            // Enter moves focus to the next column, and Tab moves between cells instead of leaving
            // the grid.
            grvMain.OptionsNavigation.EnterMoveNextColumn = true;
            grvMain.OptionsNavigation.UseTabKey = true;

            // grvMain is passed to the base form's GridViewForSelection property only after its
            // options are set, so the base form sees the configured view.
            GridViewForSelection = grvMain;

            AppClass.Instance.SetGridDefaults(grvPlaatsing);
            // Multi-row selection is switched on after the defaults, so it holds even if
            // SetGridDefaults turns it off.
            grvPlaatsing.OptionsSelection.MultiSelect = true;

        }
        /// <summary>
        /// Follows the standard Dispose(bool) pattern: managed cleanup runs only when disposing is
        /// true, and base.Dispose is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    // Removes this form from Messenger.Default so the messenger keeps no reference
                    // to a closed form.
                    Messenger.Default.Unregister(this);
                }
            }
            base.Dispose(disposing);
        }
    }
}
