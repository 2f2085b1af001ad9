/*
 * Shows one of eight statistics for a chosen date range as chart series, and lets the user copy
 * the chart as an image or export the loaded rows to a spreadsheet. BeforeShow fills the statistic
 * selector, prepares the branche filter, sets a seven-day range and does the first load. After
 * that, the search button, Enter in a date editor, the period buttons, and changes to the selector
 * or filter all go through DoRefresh, doValidate and GetData, which picks a loader by the selector
 * text. Each loader builds criteria from the two dates (plus the branche filter for the three
 * daily types), awaits a repository query and keeps the result in currentData. It then turns each
 * master row into a series and each detail row into a point, matched by id. The export and
 * clipboard buttons work on that stored result and on the chart as it is drawn.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace Regelneef
{
    /// <summary>
    /// Statistics window that holds the chart, the selection controls and the last loaded result;
    /// there are no public members beyond the constructor.
    /// </summary>
    public class FormStatistiek : FormAppBase2
    {
        /// <summary>
        /// Resolved in the constructor and used by five of the loaders; GetData_KlantContactPerWeek
        /// resolves its own IKlantRepo instead.
        /// </summary>
        private IUzkPlaatsingRepo repo;
        private OurButton psbClose;
        private GroupControl groupSelection;
        private SearchButton psbSearch;
        private LabelControl label1;
        private LabelControl label2;
        private OurDateEdit sleEindDatum;
        private OurDateEdit sleStartDatum;
        /// <summary>
        /// Linked to both date editors in InitializeComponent, and its period-button event is wired
        /// to psbSearch_Click, so pressing a period button reloads the chart.
        /// </summary>
        private CtrlPeriodController ctrlPeriodController;
        /// <summary>
        /// Carries two titles: the loaders write the statistic name into Titles[0] and the filter
        /// description (or an empty string) into Titles[1].
        /// </summary>
        private ChartControl chart;
        /// <summary>
        /// Its displayed text, not its index, decides which loader GetData runs.
        /// </summary>
        private OurComboBoxEdit cmbStatType;
        private OurButton psbClipBoard;
        private OurButton psbExportData;
        private LabelControl label3;
        private GroupControl groupData;
        private GroupControl groupFilter;
        private LabelControl labelFilter1;
        private GroupControl groupChart;
        /// <summary>
        /// Tag records which list is loaded ("empty" or filtertag_Branche); EditValue holds an int
        /// br_id, where -1 stands for the added all-entry.
        /// </summary>
        private OurLookUpEdit cmbFilter1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The repository is resolved after the controls exist; the loaders only use it once
        /// BeforeShow or a refresh runs.
        /// </summary>
        public FormStatistiek()
        {
            InitializeComponent();

            repo = AppRoot.Get<IUzkPlaatsingRepo>();
        }

        /// <summary>
        /// Disposes the designer component container before handing off to the base form.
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
        /// Builds and wires the controls. Of note: both date editors send Enter to KeyDownSearch,
        /// the period controller's button event goes to psbSearch_Click, the filter lookup's
        /// EditValueChanged refreshes the data, the chart gets two titles and two custom-draw
        /// handlers, and OurBeforeShow runs BeforeShow. The DropDownRows value of 2 set here for
        /// cmbStatType is replaced in BeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStatistiek));
            ChartTitle chartTitle3 = new ChartTitle();
            ChartTitle chartTitle4 = new ChartTitle();
            this.psbClose = new OurButton();
            this.groupSelection = new GroupControl();
            this.label3 = new LabelControl();
            this.cmbStatType = new OurComboBoxEdit();
            this.ctrlPeriodController = new CtrlPeriodController();
            this.sleEindDatum = new OurDateEdit();
            this.sleStartDatum = new OurDateEdit();
            this.label2 = new LabelControl();
            this.label1 = new LabelControl();
            this.psbSearch = new SearchButton();
            this.chart = new ChartControl();
            this.psbClipBoard = new OurButton();
            this.psbExportData = new OurButton();
            this.groupData = new GroupControl();
            this.groupChart = new GroupControl();
            this.groupFilter = new GroupControl();
            this.cmbFilter1 = new OurLookUpEdit();
            this.labelFilter1 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSelection)).BeginInit();
            this.groupSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClipBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChart)).BeginInit();
            this.groupChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilter)).BeginInit();
            this.groupFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // groupSelection
            // 
            resources.ApplyResources(this.groupSelection, "groupSelection");
            this.groupSelection.CaptionLocation = Locations.Top;
            this.groupSelection.Controls.Add(this.label3);
            this.groupSelection.Controls.Add(this.cmbStatType);
            this.groupSelection.Controls.Add(this.ctrlPeriodController);
            this.groupSelection.Controls.Add(this.label2);
            this.groupSelection.Controls.Add(this.sleEindDatum);
            this.groupSelection.Controls.Add(this.sleStartDatum);
            this.groupSelection.Controls.Add(this.label1);
            this.groupSelection.Controls.Add(this.psbSearch);
            this.groupSelection.Name = "groupSelection";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbStatType
            // 
            this.cmbStatType.BindByName = true;
            resources.ApplyResources(this.cmbStatType, "cmbStatType");
            this.cmbStatType.Name = "cmbStatType";
            this.cmbStatType.Properties.AutoHeight = ((bool)(resources.GetObject("cmbStatType.Properties.AutoHeight")));
            this.cmbStatType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("cmbStatType.Properties.Buttons"))))});
            this.cmbStatType.Properties.DropDownRows = 2;
            this.cmbStatType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cmbStatType.SelectedIndexChanged += new System.EventHandler(this.cmbStatType_SelectedIndexChanged);
            // 
            // ctrlPeriodController
            // 
            this.ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
            this.ctrlPeriodController.Name = "ctrlPeriodController";
            this.ctrlPeriodController.PreviousNextVisible = true;
            this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
            this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
            this.ctrlPeriodController.OurPeriodButtonPressed += new CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
            // 
            // sleEindDatum
            // 
            this.sleEindDatum.BindByName = true;
            resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
            this.sleEindDatum.Name = "sleEindDatum";
            this.sleEindDatum.OurReadOnly = false;
            this.sleEindDatum.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
            this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            this.sleEindDatum.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            this.sleEindDatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.ShowWeekNumbers = true;
            this.sleEindDatum.KeyDown += new KeyEventHandler(this.KeyDownSearch);
            // 
            // sleStartDatum
            // 
            this.sleStartDatum.BindByName = true;
            resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
            this.sleStartDatum.Name = "sleStartDatum";
            this.sleStartDatum.OurReadOnly = false;
            this.sleStartDatum.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
            this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            this.sleStartDatum.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            this.sleStartDatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.ShowWeekNumbers = true;
            this.sleStartDatum.KeyDown += new KeyEventHandler(this.KeyDownSearch);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // chart
            // 
            this.chart.CrosshairEnabled = DefaultBoolean.Default;
            this.chart.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            this.chart.CrosshairOptions.ShowValueLabels = true;
            resources.ApplyResources(this.chart, "chart");
            this.chart.Legend.Direction = LegendDirection.BottomToTop;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Name = "chart";
            this.chart.SeriesSerializable = new Series[0];
            resources.ApplyResources(chartTitle4, "chartTitle4");
            this.chart.Titles.AddRange(new ChartTitle[] {
            chartTitle3,
            chartTitle4});
            this.chart.CustomDrawSeries += new CustomDrawSeriesEventHandler(this.chartControl1_CustomDrawSeries);
            this.chart.CustomDrawCrosshair += new CustomDrawCrosshairEventHandler(this.chart_CustomDrawCrosshair);
            // 
            // psbClipBoard
            // 
            resources.ApplyResources(this.psbClipBoard, "psbClipBoard");
            this.psbClipBoard.Name = "psbClipBoard";
            this.psbClipBoard.Click += new System.EventHandler(this.psbClipBoard_Click);
            // 
            // psbExportData
            // 
            resources.ApplyResources(this.psbExportData, "psbExportData");
            this.psbExportData.Name = "psbExportData";
            this.psbExportData.Click += new System.EventHandler(this.psbExportData_Click);
            // 
            // groupData
            // 
            resources.ApplyResources(this.groupData, "groupData");
            this.groupData.Controls.Add(this.groupChart);
            this.groupData.Controls.Add(this.groupFilter);
            this.groupData.Name = "groupData";
            this.groupData.ShowCaption = false;
            // 
            // groupChart
            // 
            this.groupChart.BorderStyle = BorderStyles.NoBorder;
            this.groupChart.Controls.Add(this.chart);
            resources.ApplyResources(this.groupChart, "groupChart");
            this.groupChart.Name = "groupChart";
            this.groupChart.ShowCaption = false;
            // 
            // groupFilter
            // 
            this.groupFilter.BorderStyle = BorderStyles.NoBorder;
            this.groupFilter.Controls.Add(this.cmbFilter1);
            this.groupFilter.Controls.Add(this.labelFilter1);
            resources.ApplyResources(this.groupFilter, "groupFilter");
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.ShowCaption = false;
            // 
            // cmbFilter1
            // 
            resources.ApplyResources(this.cmbFilter1, "cmbFilter1");
            this.cmbFilter1.Name = "cmbFilter1";
            this.cmbFilter1.OurReadOnly = false;
            this.cmbFilter1.PopupWidthSameAsControlWidth = true;
            this.cmbFilter1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("cmbFilter1.Properties.Buttons"))))});
            this.cmbFilter1.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo(resources.GetString("cmbFilter1.Properties.Columns"), resources.GetString("cmbFilter1.Properties.Columns1"))});
            this.cmbFilter1.Properties.DropDownRows = 15;
            this.cmbFilter1.Properties.PopupFormMinSize = new Size(10, 0);
            this.cmbFilter1.Properties.PopupWidth = 100;
            this.cmbFilter1.Properties.ShowHeader = false;
            this.cmbFilter1.EditValueChanged += new System.EventHandler(this.cmbFilter1_EditValueChanged);
            // 
            // labelFilter1
            // 
            resources.ApplyResources(this.labelFilter1, "labelFilter1");
            this.labelFilter1.Name = "labelFilter1";
            // 
            // FormStatistiek
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.psbExportData);
            this.Controls.Add(this.psbClipBoard);
            this.Controls.Add(this.groupSelection);
            this.Controls.Add(this.psbClose);
            this.Name = "FormStatistiek";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSelection)).EndInit();
            this.groupSelection.ResumeLayout(false);
            this.groupSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClipBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupChart)).EndInit();
            this.groupChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFilter)).EndInit();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Subtitle for the daily statistics; it is reset on each load and only set when a specific
        /// branche is chosen.
        /// </summary>
        private string filterDescription = "";

        /// <summary>
        /// Marker stored in cmbFilter1.Tag once the branche list is loaded, so CheckFilterControls
        /// loads it only once.
        /// </summary>
        private const string filtertag_Branche = "branche";
        /// <summary>
        /// These resource texts are used both as selector items and as the keys GetData and
        /// CheckFilterControls compare against, so each text must differ from the others for
        /// dispatch to work.
        /// </summary>
        private string statType_PlanningPerDag = RegelneefStrings.FormStatistiek_PlanningPerDag;
        private string statType_UitlenerPerDag = RegelneefStrings.FormStatistiek_UitlenerPerDag;
        private string statType_VraagPerDag = RegelneefStrings.FormStatistiek_VraagPerDag;
        private string statType_UrenDeclPerWeek = RegelneefStrings.FormStatistiek_UrenDeclPerWeek;
        private string statType_UrenFactPerWeek = RegelneefStrings.FormStatistiek_UrenFactPerWeek;
        private string statType_OmzetCalcPerWeek = RegelneefStrings.FormStatistiek_OmzetCalcPerWeek;
        private string statType_OmzetFactPerWeek = RegelneefStrings.FormStatistiek_OmzetFactPerWeek;
        private string statType_KlantContactPerWeek = RegelneefStrings.FormStatistiek_KlantContactPerWeek;

        /// <summary>
        /// Runs once before the form is shown. It fills the selector, loads the filter, sets the
        /// default range and performs the first load in that order, because each loader reads the
        /// dates and the filter value.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            cmbStatType.Properties.Items.Add(statType_PlanningPerDag);
            cmbStatType.Properties.Items.Add(statType_UitlenerPerDag);
            cmbStatType.Properties.Items.Add(statType_VraagPerDag);
            cmbStatType.Properties.Items.Add(statType_UrenDeclPerWeek);
            cmbStatType.Properties.Items.Add(statType_UrenFactPerWeek);
            cmbStatType.Properties.Items.Add(statType_OmzetCalcPerWeek);
            cmbStatType.Properties.Items.Add(statType_OmzetFactPerWeek);
            cmbStatType.Properties.Items.Add(statType_KlantContactPerWeek);
            // The first item, statType_PlanningPerDag, becomes the default statistic. The change
            // handler ignores this because it only acts while the selector is focused.
            cmbStatType.SelectedIndex = 0;
            // Makes the drop-down as tall as the item count (8), so every statistic is visible
            // without scrolling.
            this.cmbStatType.Properties.DropDownRows = this.cmbStatType.Properties.Items.Count;
            // Gives Tag a non-null value so the Tag.Equals calls in CheckFilterControls do not
            // fail on a null Tag, and so the branche list is seen as not yet loaded.
            cmbFilter1.Tag = "empty";
            // Loads the branche list for the default daily statistic while the dates are still
            // unset, so the refresh raised by setting the filter value is held back by doValidate.
            await CheckFilterControls();
            // Start is today minus six days and end is today, giving seven days inclusive: if
            // today is day 10, the range is days 4 to 10.
            sleStartDatum.DateTime = DateTime.Today.AddDays(-6);
            sleEindDatum.DateTime = DateTime.Today;
            this.Text = SoltaZaStrings.Statistiek;

            // The first load; from here on, loads are triggered by user actions through DoRefresh.
            await GetData();
        }

        /// <summary>
        /// Dispatches on the selector text to one loader; if the text matches none of the eight
        /// strings, nothing is loaded and the chart keeps its previous series.
        /// </summary>
        private async Task GetData()
        {
            // The hourglass scope stays open until the awaited loader finishes, so it covers the
            // query and the chart rebuild.
            using (new HourGlass())
            {
                // The weekly hours and revenue entries share two loaders, which receive the type
                // enum and the title text to show.
                if (this.cmbStatType.Text.Equals(statType_UitlenerPerDag)) 
                    await GetData_UitlenerPerDag();
                else if (this.cmbStatType.Text.Equals(statType_PlanningPerDag))
                    await GetData_PlanningPerDag();
                else if (this.cmbStatType.Text.Equals(statType_VraagPerDag))
                    await GetData_VraagPerDag();
                else if (this.cmbStatType.Text.Equals(statType_UrenDeclPerWeek))
                    await GetData_UrenPerWeek(StatUrenPerWeekType.Decl_Uren, statType_UrenDeclPerWeek);
                else if (this.cmbStatType.Text.Equals(statType_UrenFactPerWeek))
                    await GetData_UrenPerWeek(StatUrenPerWeekType.Fact_Uren, statType_UrenFactPerWeek);
                else if (this.cmbStatType.Text.Equals(statType_OmzetCalcPerWeek))
                    await GetData_OmzetPerWeek(StatOmzetPerWeekType.Calc_Omzet, statType_OmzetCalcPerWeek);
                else if (this.cmbStatType.Text.Equals(statType_OmzetFactPerWeek))
                    await GetData_OmzetPerWeek(StatOmzetPerWeekType.Fact_Omzet, statType_OmzetFactPerWeek);
                else if (this.cmbStatType.Text.Equals(statType_KlantContactPerWeek))
                    await GetData_KlantContactPerWeek();
            }
        }

        /// <summary>
        /// Bar chart of counts per contact kind per week. The branche filter is hidden because this
        /// query takes only the two dates.
        /// </summary>
        private async Task GetData_KlantContactPerWeek()
        {
            groupFilter.Visible = false;
            this.chart.Series.Clear();

            StatKlantContactPerWeekCrit crit = new StatKlantContactPerWeekCrit();
            crit.datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.datum2 = (DateTime)this.sleEindDatum.EditValue;

            // This local repo shadows the form's field for the rest of the method.
            IKlantRepo repo = AppRoot.Get<IKlantRepo>();
            var list = await repo.KlantContactPerWeek(crit);
            // Stored before the null check, so a null result also clears what the export button
            // will use.
            currentData = list;

            if (list != null)
            {
                List<Series> seriesList = new List<Series>();

                // One bar series per master row, named by cs_oms and tagged with cs_id so that
                // detail rows can find it.
                foreach (StatKlantContactPerWeekMasterModel master in list.MasterList)
                {
                    Series series = new Series(master.cs_oms, ViewType.Bar);
                    series.Tag = master.cs_id;
                    seriesList.Add(series);
                }

                // Each detail row is added as a point to the first series whose Tag equals its
                // cs_id. Details with no matching master are dropped, and if two masters share an
                // id, only the first one receives points.
                foreach (var detail in list.DetailList)
                {
                    var series = seriesList.Where(m => m.Tag.Equals(detail.cs_id)).FirstOrDefault();
                    if (series != null) series.Points.Add(new SeriesPoint(detail.maandag, detail.aantal));
                }

                // Series are added in master order, which sets their order in the legend and the
                // drawing.
                this.chart.Series.AddRange(seriesList.ToArray());

                // The cast requires the chart's diagram to be an XYDiagram. The null check skips
                // axis setup when the chart has no diagram.
                XYDiagram diagram = (XYDiagram)chart.Diagram;
                if (diagram != null)
                {
                    diagram.EnableAxisXZooming = true;
                    // Empty patterns reset any currency-style patterns left on the shared axis by
                    // GetData_OmzetPerWeek.
                    diagram.AxisY.Label.TextPattern = "";
                    diagram.AxisY.CrosshairAxisLabelOptions.Pattern = "";
                }
                chart.Legend.Visibility = DefaultBoolean.True;

                // The second title is cleared because this statistic has no filter to describe.
                chart.Titles[0].Text = statType_KlantContactPerWeek;
                chart.Titles[1].Text = "";
            }
        }

        /// <summary>
        /// Area chart per Uitlener per day, optionally limited to one branche chosen in cmbFilter1.
        /// </summary>
        private async Task GetData_UitlenerPerDag()
        {
            groupFilter.Visible = true;
            // Reset first, so a load with the all-entry or no selection leaves the subtitle empty.
            filterDescription = "";
            this.chart.Series.Clear();

            StatUitlenerPerDagCrit crit = new StatUitlenerPerDagCrit();
            crit.datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.datum2 = (DateTime)this.sleEindDatum.EditValue;

            if (cmbFilter1.EditValue != null)
            {
                // The lookup's ValueMember is br_id, so EditValue is an int here.
                int br_id = (int)cmbFilter1.EditValue;
                // -1 is the all-entry inserted by InitBrancheFilter and adds no criterion.
                // Choosing an entry with br_id 3 adds 3 to brancheIds and puts that entry's text
                // in the subtitle.
                if (br_id > -1)
                {
                    crit.brancheIds.Add(br_id);
                    filterDescription = cmbFilter1.Text;
                }
            }

            var list = await repo.GetStatUitlenerPerDag(crit);
            currentData = list;

            if (list != null)
            {
                List<Series> seriesList = new List<Series>();

                foreach (StatUitlenerPerDagMasterModel master in list.MasterList)
                {
                    // Series are keyed by ui_id; points use dt_datum as a date argument and aantal
                    // as the value.
                    Series series = new Series(master.ui_naam, ViewType.Area);
                    series.Tag = master.ui_id;
                    seriesList.Add(series);
                }

                foreach (var detail in list.DetailList)
                {
                    var series = seriesList.Where(m => m.Tag.Equals(detail.ui_id)).FirstOrDefault();
                    if (series != null) series.Points.Add(new SeriesPoint(detail.dt_datum, detail.aantal));
                }

                this.chart.Series.AddRange(seriesList.ToArray());

                XYDiagram diagram = (XYDiagram)chart.Diagram;
                if (diagram != null)
                {
                    diagram.EnableAxisXZooming = true;
                    diagram.AxisY.Label.TextPattern = "";
                    diagram.AxisY.CrosshairAxisLabelOptions.Pattern = "";
                }
                chart.Legend.Visibility = DefaultBoolean.True;

                chart.Titles[0].Text = statType_UitlenerPerDag;
                chart.Titles[1].Text = filterDescription;
            }
        }

        /// <summary>
        /// Same steps as GetData_UitlenerPerDag, but grouped per kl_id and named by kl_naam.
        /// </summary>
        private async Task GetData_PlanningPerDag()
        {
            groupFilter.Visible = true;
            filterDescription = "";
            this.chart.Series.Clear();

            StatPlanningPerDagCrit crit = new StatPlanningPerDagCrit();
            crit.datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.datum2 = (DateTime)this.sleEindDatum.EditValue;

            if (cmbFilter1.EditValue != null)
            {
                int br_id = (int)cmbFilter1.EditValue;
                if (br_id > -1)
                {
                    crit.brancheIds.Add(br_id);
                    filterDescription = cmbFilter1.Text;
                }
            }

            var list = await repo.GetStatPlanningPerDag(crit);
            currentData = list;

            if (list != null)
            {
                List<Series> seriesList = new List<Series>();

                foreach (StatPlanningPerDagMasterModel master in list.MasterList)
                {
                    Series series = new Series(master.kl_naam, ViewType.Area);
                    series.Tag = master.kl_id;
                    seriesList.Add(series);
                }

                foreach (var detail in list.DetailList)
                {
                    var series = seriesList.Where(m => m.Tag.Equals(detail.kl_id)).FirstOrDefault();
                    if (series != null) series.Points.Add(new SeriesPoint(detail.dt_datum, detail.aantal));
                }

                this.chart.Series.AddRange(seriesList.ToArray());

                XYDiagram diagram = (XYDiagram)chart.Diagram;
                if (diagram != null)
                {
                    diagram.EnableAxisXZooming = true;
                    diagram.AxisY.Label.TextPattern = "";
                    diagram.AxisY.CrosshairAxisLabelOptions.Pattern = "";
                }
                chart.Legend.Visibility = DefaultBoolean.True;

                chart.Titles[0].Text = statType_PlanningPerDag;
                chart.Titles[1].Text = filterDescription;
            }
        }

        /// <summary>
        /// Bar chart of hours per kl_id per week. urenType selects which hours the repository
        /// returns, and titel becomes the chart title, so one method serves two selector entries.
        /// </summary>
        private async Task GetData_UrenPerWeek(StatUrenPerWeekType urenType, string titel)
        {
            groupFilter.Visible = false;
            filterDescription = "";
            this.chart.Series.Clear();

            StatUrenPerWeekCrit crit = new StatUrenPerWeekCrit();
            crit.datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.datum2 = (DateTime)this.sleEindDatum.EditValue;
            // The filter stays hidden and unused for this statistic.
            crit.urenType = urenType;

            
            var list = await repo.GetStatUrenPerWeek(crit);
            currentData = list;

            if (list != null)
            {
                List<Series> seriesList = new List<Series>();

                foreach (StatUrenPerWeekMasterModel master in list.MasterList)
                {
                    Series series = new Series(master.kl_naam, ViewType.Bar);
                    series.Tag = master.kl_id;
                    // A qualitative argument scale treats each week label as a category, so points
                    // from different series with the same label line up in one group.
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    seriesList.Add(series);
                }

                foreach (var detail in list.DetailList)
                {
                    var series = seriesList.Where(m => m.Tag.Equals(detail.kl_id)).FirstOrDefault();
                    // The argument is the week start formatted as day and abbreviated month text;
                    // the value is uren.
                    if (series != null) series.Points.Add(new SeriesPoint(detail.pw_start.ToString("dd MMM"), detail.uren));
                }

                this.chart.Series.AddRange(seriesList.ToArray());

                XYDiagram diagram = (XYDiagram)chart.Diagram;
                if (diagram != null)
                {
                    diagram.EnableAxisXZooming = true;
                    diagram.AxisY.Label.TextPattern = "";
                    diagram.AxisY.CrosshairAxisLabelOptions.Pattern = "";
                }
                chart.Legend.Visibility = DefaultBoolean.True;

                chart.Titles[0].Text = titel;
                chart.Titles[1].Text = "";
            }
        }

        /// <summary>
        /// Same steps as GetData_UrenPerWeek, for revenue: omzetType selects the kind, and points
        /// carry omzet per week label.
        /// </summary>
        private async Task GetData_OmzetPerWeek(StatOmzetPerWeekType omzetType, string titel)
        {
            groupFilter.Visible = false;
            filterDescription = "";
            this.chart.Series.Clear();

            StatOmzetPerWeekCrit crit = new StatOmzetPerWeekCrit();
            crit.datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.datum2 = (DateTime)this.sleEindDatum.EditValue;
            crit.OmzetType = omzetType;


            var list = await repo.GetStatOmzetPerWeek(crit);
            currentData = list;

            if (list != null)
            {
                List<Series> seriesList = new List<Series>();

                foreach (StatOmzetPerWeekMasterModel master in list.MasterList)
                {
                    Series series = new Series(master.kl_naam, ViewType.Bar);
                    series.Tag = master.kl_id;
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    seriesList.Add(series);
                }

                foreach (var detail in list.DetailList)
                {
                    var series = seriesList.Where(m => m.Tag.Equals(detail.kl_id)).FirstOrDefault();
                    if (series != null) series.Points.Add(new SeriesPoint(detail.pw_start.ToString("dd MMM"), detail.omzet));
                }

                this.chart.Series.AddRange(seriesList.ToArray());

                XYDiagram diagram = (XYDiagram)chart.Diagram;
                if (diagram != null)
                {
                    diagram.EnableAxisXZooming = true;
                    // Axis labels show the raw value after the spaces in this pattern.
                    diagram.AxisY.Label.TextPattern = "            {V}";
                    // The crosshair shows the value with two decimals, so 1234.5 appears as
                    // 1,234.50 under a culture that uses these separators.
                    diagram.AxisY.CrosshairAxisLabelOptions.Pattern = "{V:n2}";
                }
                chart.Legend.Visibility = DefaultBoolean.True;

                chart.Titles[0].Text = titel;
                chart.Titles[1].Text = "";
            }
        }


        /// <summary>
        /// Area chart of ad_nodig per day for each master row keyed by av_id, optionally limited to
        /// one branche.
        /// </summary>
        private async Task GetData_VraagPerDag()
        {
            groupFilter.Visible = true;
            filterDescription = "";
            this.chart.Series.Clear();

            StatVraagPerDagCrit crit = new StatVraagPerDagCrit();
            crit.datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.datum2 = (DateTime)this.sleEindDatum.EditValue;

            if (cmbFilter1.EditValue != null)
            {
                int br_id = (int)cmbFilter1.EditValue;
                if (br_id > -1)
                {
                    crit.brancheIds.Add(br_id);
                    filterDescription = cmbFilter1.Text;
                }
            }

            var list = await repo.GetStatVraagPerDag(crit);
            currentData = list;

            if (list != null)
            {
                List<Series> seriesList = new List<Series>();

                foreach (StatVraagPerDagMasterModel master in list.MasterList)
                {
                    // The name joins kl_naam and av_oms with a space, so series stay distinct when
                    // one kl_naam has several av_oms rows.
                    Series series = new Series(master.kl_naam + " " + master.av_oms, ViewType.Area);
                    series.Tag = master.av_id;
                    seriesList.Add(series);
                }

                foreach (var detail in list.DetailList)
                {
                    var series = seriesList.Where(m => m.Tag.Equals(detail.av_id)).FirstOrDefault();
                    if (series != null) series.Points.Add(new SeriesPoint(detail.dt_datum, detail.ad_nodig));
                }

                this.chart.Series.AddRange(seriesList.ToArray());

                XYDiagram diagram = (XYDiagram)chart.Diagram;
                if (diagram != null)
                {
                    diagram.EnableAxisXZooming = true;
                    diagram.AxisY.Label.TextPattern = "";
                    diagram.AxisY.CrosshairAxisLabelOptions.Pattern = "";
                }
                chart.Legend.Visibility = DefaultBoolean.True;

                chart.Titles[0].Text = statType_VraagPerDag;
                chart.Titles[1].Text = filterDescription;
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the search button, the Enter key in the date editors and the period
        /// controller.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await DoRefresh();
        }

        /// <summary>
        /// The single refresh path: it loads only when both dates hold values.
        /// </summary>
        private async Task DoRefresh()
        {
            if (doValidate())
            {
                await GetData();
            }
        }

        private bool doValidate()
        {
            // Every loader casts both dates to DateTime, so a refresh waits until both are set.
            bool result = sleStartDatum.EditValue is DateTime && sleEindDatum.EditValue is DateTime;
            return result;
        }

        /// <summary>
        /// Enter in either date editor acts as a click on the search button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// Any series whose Tag is null is drawn red. The loaders set Tag to the master id, so
        /// their series get the default colors unless that id is null.
        /// </summary>
        private void chartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            if (e.Series.Tag == null)
            {
                e.SeriesDrawOptions.Color = Color.Red;
            }
        }

        /// <summary>
        /// Reacts only to changes made while the selector has focus, which keeps the programmatic
        /// selection in BeforeShow from starting its own load.
        /// </summary>
        private async void cmbStatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStatType.Focused)
            {
                // The filter list is set up before the reload, so the daily loaders can read its
                // value.
                await CheckFilterControls();

                await DoRefresh();
            }
        }

        /// <summary>
        /// For the three daily statistics, loads the branche list unless Tag shows it is already
        /// there. Switching between daily types therefore keeps the list and its current selection.
        /// Weekly types change nothing here; their loaders hide the filter group.
        /// </summary>
        private async Task CheckFilterControls()
        {
            if (this.cmbStatType.Text.Equals(statType_UitlenerPerDag))
            {
                if (!cmbFilter1.Tag.Equals(filtertag_Branche))
                {
                    await InitBrancheFilter();
                }
            }

            if (this.cmbStatType.Text.Equals(statType_PlanningPerDag))
            {
                if (!cmbFilter1.Tag.Equals(filtertag_Branche))
                {
                    await InitBrancheFilter();
                }
            }
            else if (this.cmbStatType.Text.Equals(statType_VraagPerDag))
            {
                if (!cmbFilter1.Tag.Equals(filtertag_Branche))
                {
                    await InitBrancheFilter();
                }
            }
        }
        /// <summary>
        /// Loads all branches into cmbFilter1, adds an all-entry at the top and selects it.
        /// </summary>
        private async Task InitBrancheFilter()
        {
            labelFilter1.Text = SoltaZaStrings.Branche;
            cmbFilter1.Tag = filtertag_Branche;
            cmbFilter1.Width = 200;
            var repo = AppRoot.Get<IBrancheRepo>();
            var list = await repo.GetList();
            // The all-entry has br_id -1, which the daily loaders treat as no restriction, and it
            // sits first in the drop-down list.
            list.Insert(0, new BrancheModel() { br_id = -1, br_oms = "<" + SoltaZaStrings.Alle + ">" });
            cmbFilter1.Properties.DataSource = list;
            // Makes EditValue the int br_id, which is what the loaders cast it to; the display
            // shows br_oms.
            cmbFilter1.Properties.ValueMember = "br_id";
            cmbFilter1.Properties.DisplayMember = "br_oms";
            cmbFilter1.AddLookUpColumnInfo(true);
            // Setting EditValue raises cmbFilter1_EditValueChanged. When this runs from
            // BeforeShow, the dates are not set yet and its refresh waits for them.
            cmbFilter1.EditValue = -1;
        }

        /// <summary>
        /// The model from the most recent load. Its runtime type tells the export button which
        /// layout to write; null or any other type exports nothing.
        /// </summary>
        private object currentData = null;

        /// <summary>
        /// A plain click copies the chart as a PNG image to the clipboard. With Ctrl held, it opens
        /// the chart designer instead.
        /// </summary>
        private void psbClipBoard_Click(object sender, EventArgs e)
        {
            // kopiei grafiek naar clipboard
            bool controlPressed = (Control.ModifierKeys & Keys.Control) != 0;

            if (!controlPressed)
            {
                // The chart is rendered into memory and read back as an Image for the clipboard,
                // so no file is written.
                MemoryStream stream = new MemoryStream();
                try
                {
                    chart.ExportToImage(stream, DevExpress.Drawing.DXImageFormat.Png);
                    Image img = Image.FromStream(stream);
                    Clipboard.SetImage(img);
                    OF.TaskbarNotifier(SoltaZaStrings.Klembord, RegelneefStrings.FormStatistiek_GrafiekNaarKlembord);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // The stream is closed whether the export or clipboard call succeeds or fails.
                    stream.Close();
                    stream.Dispose();
                    stream = null;
                }
            }
            // start formulier waarmee de grafiek kan worden aangepast
            else
            {
                // The designer works on the live chart and is shown modally; changes apply to the
                // on-screen chart until the next load rebuilds its series.
                ChartDesigner designer = new ChartDesigner(chart);
                designer.ShowDialog();
            }
        }

        /// <summary>
        /// Exports currentData as a flat table, one row per detail row joined to its master, then
        /// writes it to a spreadsheet through LijstNaarExcel.
        /// </summary>
        private void psbExportData_Click(object sender, EventArgs e)
        {
            if (currentData is StatUitlenerPerDagDataModel)
            {
                StatUitlenerPerDagDataModel list = currentData as StatUitlenerPerDagDataModel;

                // An inner join on ui_id, so detail rows with no master are left out, as they are
                // on the chart; rows are sorted by date.
                var linqList = from a in list.DetailList
                               join b in list.MasterList on a.ui_id equals b.ui_id
                               orderby a.dt_datum
                               select new { a, b };

                // The property names here repeat the first argument of each fields.AddRow call
                // below. Keep the two lists in step when adding or renaming a column.
                var linqList2 = linqList.Select(a => new
                {
                    Datum = a.a.dt_datum,
                    Uitlener = a.b.ui_naam,
                    Aantal = a.a.aantal
                });

                // Builds a DataTable from the projected rows; LijstNaarExcel reads its Rows.Count
                // as the number of data rows.
                DataTable dt = linqList2.CopyToDataTableSB();
                // Each AddRow describes one column. LijstNaarExcel writes them in the order added,
                // as columns 1, 2, 3.
                CustomRepFields fields = new CustomRepFields();
                fields.AddRow("Datum", "DATETIME", SoltaZaStrings.Datum, "", 10);
                fields.AddRow("Uitlener", "VARCHAR", SoltaZaStrings.Uitlener, "", 30);
                fields.AddRow("Aantal", "INT", SoltaZaStrings.Aantal, "", 5);
                LijstNaarExcel(dt, fields, statType_UitlenerPerDag);
            }
            else if (currentData is StatPlanningPerDagDataModel)
            {
                StatPlanningPerDagDataModel list = currentData as StatPlanningPerDagDataModel;

                var linqList = from a in list.DetailList
                               join b in list.MasterList on a.kl_id equals b.kl_id
                               orderby a.dt_datum
                               select new { a, b };

                var linqList2 = linqList.Select(a => new
                {
                    Datum = a.a.dt_datum,
                    Klant = a.b.kl_naam,
                    Aantal = a.a.aantal
                });

                DataTable dt = linqList2.CopyToDataTableSB();
                CustomRepFields fields = new CustomRepFields();
                fields.AddRow("Datum", "DATETIME", SoltaZaStrings.Datum, "", 10);
                fields.AddRow("Klant", "VARCHAR", SoltaZaStrings.Klant, "", 30);
                fields.AddRow("Aantal", "INT", SoltaZaStrings.Aantal, "", 5);
                LijstNaarExcel(dt, fields, statType_PlanningPerDag);
            }
            else if (currentData is StatUrenPerWeekDataModel)
            {
                StatUrenPerWeekDataModel list = currentData as StatUrenPerWeekDataModel;

                // Rows with zero or negative hours are left out, so a week that shows a zero bar
                // on the chart has no line in the export.
                var linqList = from a in list.DetailList
                               join b in list.MasterList on a.kl_id equals b.kl_id
                               where a.uren > 0
                               orderby a.pw_start
                               select new { a, b };

                var linqList2 = linqList.Select(a => new
                {
                    Datum = a.a.pw_start,
                    Klant = a.b.kl_naam,
                    Uren = a.a.uren
                });

                DataTable dt = linqList2.CopyToDataTableSB();
                CustomRepFields fields = new CustomRepFields();
                fields.AddRow("Datum", "DATETIME", SoltaZaStrings.Datum, "", 10);
                fields.AddRow("Klant", "VARCHAR", SoltaZaStrings.Klant, "", 30);
                fields.AddRow("Uren", "DECIMAL", SoltaZaStrings.Uren, "", 5);
                // The selector text is used as the title because two selector entries share this
                // model.
                LijstNaarExcel(dt, fields, cmbStatType.Text);
            }
            else if (currentData is StatOmzetPerWeekDataModel)
            {
                StatOmzetPerWeekDataModel list = currentData as StatOmzetPerWeekDataModel;

                var linqList = from a in list.DetailList
                               join b in list.MasterList on a.kl_id equals b.kl_id
                               where a.omzet > 0
                               orderby a.pw_start
                               select new { a, b };

                var linqList2 = linqList.Select(a => new
                {
                    Datum = a.a.pw_start,
                    Klant = a.b.kl_naam,
                    Omzet = a.a.omzet
                });

                DataTable dt = linqList2.CopyToDataTableSB();
                CustomRepFields fields = new CustomRepFields();
                fields.AddRow("Datum", "DATETIME", SoltaZaStrings.Datum, "", 10);
                fields.AddRow("Klant", "VARCHAR", SoltaZaStrings.Klant, "", 30);
                fields.AddRow("Omzet", "DECIMAL", SoltaZaStrings.Omzet, "", 5);
                LijstNaarExcel(dt, fields, cmbStatType.Text);
            }
            else if (currentData is StatVraagPerDagDataModel)
            {
                StatVraagPerDagDataModel list = currentData as StatVraagPerDagDataModel;

                // Joined on av_id. The export also carries av_oms and br_oms from the master,
                // although the chart shows only the combined series name.
                var linqList = from a in list.DetailList
                               join b in list.MasterList on a.av_id equals b.av_id
                               orderby a.dt_datum
                               select new { a, b };

                var linqList2 = linqList.Select(a => new
                {
                    Datum = a.a.dt_datum,
                    Klant = a.b.kl_naam,
                    Aanvraag = a.b.av_oms,
                    Branche = a.b.br_oms,                    
                    Aantal = a.a.ad_nodig
                });

                DataTable dt = linqList2.CopyToDataTableSB();
                CustomRepFields fields = new CustomRepFields();
                fields.AddRow("Datum", "DATETIME", SoltaZaStrings.Datum, "", 10);
                fields.AddRow("Klant", "VARCHAR", SoltaZaStrings.Klant, "", 30);
                fields.AddRow("Aanvraag", "VARCHAR", SoltaZaStrings.Aanvraag, "", 30);
                fields.AddRow("Branche", "VARCHAR", SoltaZaStrings.Branche, "", 30);
                fields.AddRow("Aantal", "INT", SoltaZaStrings.Aantal, "", 5);
                LijstNaarExcel(dt, fields, statType_VraagPerDag);
            }
            else if (currentData is StatKlantContactPerWeekDataModel)
            {
                StatKlantContactPerWeekDataModel list = currentData as StatKlantContactPerWeekDataModel;

                // Rows are ordered by maandag, the week date used as the chart argument.
                var linqList = from a in list.DetailList
                               join b in list.MasterList on a.cs_id equals b.cs_id
                               orderby a.maandag
                               select new { a, b };

                var linqList2 = linqList.Select(a => new
                {
                    Datum = a.a.maandag,
                    Contactsoort = a.b.cs_oms,
                    Aantal = a.a.aantal
                });

                DataTable dt = linqList2.CopyToDataTableSB();
                CustomRepFields fields = new CustomRepFields();
                fields.AddRow("Datum", "DATETIME", SoltaZaStrings.Datum, "", 10);
                fields.AddRow("Contactsoort", "VARCHAR", SoltaZaStrings.Contactsoort, "", 30);
                fields.AddRow("Aantal", "INT", SoltaZaStrings.Aantal, "", 5);
                LijstNaarExcel(dt, fields, statType_KlantContactPerWeek);
            }
        }

        /// <summary>
        /// Writes the table to a single-sheet xlsx file in the user's temp folder, with a yellow
        /// header row, a small uniform font and a frozen first row, then opens it.
        /// </summary>
        private void LijstNaarExcel(DataTable dataTable, CustomRepFields customRepFields, string title)
        {
            int lastcol = 0;
            int lastrow = 0;
            int firstrow = 1;
            string column1;
            string column2;
            IRange range;
            bool singleFile = true;
            // Joins the temp path with a file name based on the title and made unique within that
            // folder, so repeated exports of the same statistic do not collide.
            string tempfile = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, title + ".xlsx");

            // singleFile is always true, so both guarded blocks always run.
            if (singleFile)
            {
                using (new HourGlass())
                {
                    // Set before the workbook is created and again after it is closed.
                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                    {
                        IWorkbook workBook = ExcelUtils.CreateWorkbook(1);
                        // Matches the .xlsx extension used for the file name.
                        workBook.Version = ExcelVersion.Excel2007;
                        IWorksheet sheet = workBook.Worksheets[0];

                        // Row 1 (firstrow) holds the headers, so with 10 data rows the data
                        // occupies rows 2 to 11.
                        lastrow = dataTable.Rows.Count;
                        Rep rep = new Rep(0, RepTypeEnum.Duitslijst, false);
                        lastrow = dataTable.Rows.Count;

                        // lastcol counts up from 1, one column per field in list order, and ends
                        // equal to the number of fields.
                        foreach (RepFieldModel field in customRepFields.List)
                        {
                            lastcol = lastcol + 1;
                            rep.RepExcelColumn(field, sheet, lastcol, dataTable, firstrow, lastrow, field.bf_fieldname);
                        }


                        // Kopregel opsmukken
                        column1 = OF.ExcelCel(1, firstrow);
                        // The header range runs along row firstrow from column 1 to lastcol and is
                        // filled yellow.
                        column2 = OF.ExcelCel(lastcol, firstrow);
                        range = sheet.Range[column1 + ":" + column2];
                        range.CellStyle.ColorIndex = ExcelKnownColors.Yellow;

                        // Hele sheet opsmukken
                        range = sheet.Range[1, 1, lastrow + 2, lastcol];
                        // The range just built spans rows 1 to lastrow + 2 and columns 1 to
                        // lastcol; with 10 data rows and 3 fields that is rows 1 to 12, columns 1
                        // to 3.
                        range.CellStyle.Font.FontName = "Arial";
                        range.CellStyle.Font.Size = 8;
                        range.RowHeight = 11.25;
                        // Freezing at A2 keeps the header row in view while scrolling.
                        sheet.Range["A2"].FreezePanes();

                        // The workbook is closed in finally, so it is released even when saving
                        // fails; the exception still propagates.
                        try
                        {
                            workBook.SaveAs(tempfile);
                        }
                        finally
                        {
                            workBook.Close();
                            ExcelUtils.ThrowNotSavedOnDestroy = false;
                        }
                    }
                }
            }
            // Runs after the workbook has been saved and closed, using the same file path.
            if (singleFile)
            {
                OF.MakeFileReadOnly(tempfile);
                OF.LaunchFile(tempfile);
            }
        }

        /// <summary>
        /// Any change of branche selection reloads the current statistic, including the change made
        /// by InitBrancheFilter itself.
        /// </summary>
        private async void cmbFilter1_EditValueChanged(object sender, EventArgs e)
        {
            await DoRefresh();
        }

        /// <summary>
        /// With the crosshair set to show the nearest series, this replaces the header of the first
        /// group with the name of the first element's series. The count check skips the replacement
        /// when no group is present.
        /// </summary>
        private void chart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            // x value
            if (e.CrosshairElementGroups.Count > 0) e.CrosshairElementGroups[0].HeaderElement.Text = e.CrosshairElementGroups[0].CrosshairElements[0].Series.Name;
        }
    }
}
