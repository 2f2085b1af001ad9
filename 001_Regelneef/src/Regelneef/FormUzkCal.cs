/*
 * Lets the user mark, on a month calendar, the dates on which the record identified by Uk_id is
 * available, and then saves them. BeforeShow sets the title and loads the stored dates into
 * mainList. The confirm button, a double click or Space toggles the selected days in that list,
 * and the draw handler shows listed days in bold and shades the selection cached by
 * EditValueChanged. Nothing is written until OK, which can first warn about an unconfirmed
 * multi-range selection before handing mainList to the repository.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormUzkCal : FormBase2
    {
        /// <summary>
        /// Working copy of the available dates, edited only in memory until DoSave;
        /// psbConfirm_Click adds a date only when no entry for it exists.
        /// </summary>
        private List<UzkBesModel> mainList;
        private IUzkRepo repo;
        private OurButton psbCancel;
        private OurButton psbOk;
        private DateNavigator dateNavigator;
        private OurButton psbConfirm;
        private DataTable uzkbes;
        private DataColumn dataColumn1;
        private LabelControl labelControl1;
        /// <summary>
        /// Must be set before the form is shown, because BeforeShow uses it for the title and the
        /// load, and new entries copy it into ub_uk_id.
        /// </summary>
        public int Uk_id { get; set; }
        public FormUzkCal()
        {
            InitializeComponent();

            mainList = new List<UzkBesModel>();
            repo = AppRoot.Get<IUzkRepo>();
        }

        /// <summary>
        /// Selection cached by EditValueChanged and read by the draw handler to shade the selected
        /// cells.
        /// </summary>
        DayIntervalCollection dayIntervalCollection = null;
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkCal));
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.psbConfirm = new WelveVio.OurButton();
            this.uzkbes = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uzkbes)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // dateNavigator
            // 
            resources.ApplyResources(this.dateNavigator, "dateNavigator");
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateNavigator.CalendarTimeProperties.Buttons"))))});
            this.dateNavigator.CellPadding = new System.Windows.Forms.Padding(1);
            this.dateNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateNavigator.DateTime = new System.DateTime(0L);
            this.dateNavigator.DrawCellLines = true;
            this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.ShowTodayButton = false;
            this.dateNavigator.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dateNavigator_CustomDrawDayNumberCell);
            this.dateNavigator.EditValueChanged += new System.EventHandler(this.dateNavigator_EditValueChanged);
            this.dateNavigator.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dateNavigator_MouseDoubleClick);
            this.dateNavigator.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dateNavigator_PreviewKeyDown);
            // 
            // psbConfirm
            // 
            resources.ApplyResources(this.psbConfirm, "psbConfirm");
            this.psbConfirm.Appearance.Options.UseTextOptions = true;
            this.psbConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.psbConfirm.Name = "psbConfirm";
            this.psbConfirm.Click += new System.EventHandler(this.psbConfirm_Click);
            // 
            // uzkbes
            // 
            this.uzkbes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.uzkbes.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ub_dat"}, true)});
            this.uzkbes.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.uzkbes.TableName = "uzkbes";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ub_dat";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // FormUzkCal
            // 
            this.AcceptButton = this.psbOk;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.psbConfirm);
            this.Controls.Add(this.dateNavigator);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormUzkCal";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uzkbes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private async Task BeforeShow(object sender, EventArgs e)
        {
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;

            // The navigator goes to a fixed date, then 9 to 11 months ahead to the last month of a
            // quarter, then back to today. For example, in May monthsToAdd is 10, which reaches
            // March of next year; in January it is 11, which reaches December.
            dateNavigator.DateTime = new DateTime(2000, 1, 1);
            DateTime dt = DateTime.Today;
            int monthToShow = dt.Month;
            int monthsToAdd = 0;
            if ((monthToShow == 1) || (monthToShow == 4) || (monthToShow == 7) || (monthToShow == 10)) monthsToAdd = 11;
            if ((monthToShow == 2) || (monthToShow == 5) || (monthToShow == 8) || (monthToShow == 11)) monthsToAdd = 10;
            if ((monthToShow == 3) || (monthToShow == 6) || (monthToShow == 9) || (monthToShow == 12)) monthsToAdd = 9;
            dateNavigator.DateTime = dt.AddMonths(monthsToAdd);

            dateNavigator.DateTime = dt;

            string beschikbaarheidVan = RegelneefStrings.FormUzkCal_BeschikbaarheidVan;
            var naam = await AppFunctions.UzkNaamInit(Uk_id);
            this.Text = $"{beschikbaarheidVan} {naam}";

            await GetData();
        }

        private async Task GetData()
        {
            mainList = await repo.GetUzkBesList(Uk_id);
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            if (DoValidate())
            {
                // The save is awaited before SelectionIsMade is set and the form closes.
                await DoSave();
                SelectionIsMade = true;
                this.Close();
            }
        }

        private async Task DoSave()
        {
            using (new HourGlass())
            {
                await repo.SaveUzkBesList(Uk_id, mainList);
            }
        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            // This closes without calling DoSave, so any toggles in mainList are discarded with
            // the form.
            this.Close();
        }

        private bool DoValidate()
        {
            bool valid = true;
            if (HuidigeMultiSelectieIsNietBevestigd)
            {
                // Answering no fails validation and keeps the form open and unsaved; answering yes
                // saves mainList without the pending selection.
                if (OF.YesNoWarningBox(SoltaZaStrings.Bevestigd, RegelneefStrings.FormUzkCal_DagenNietBevestigdDusNietOpslaanDoorgaan, false) == false) valid = false;
            }
            return valid;
        }

        private void dateNavigator_CustomDrawDayNumberCell(
            object sender, CustomDrawDayNumberCellEventArgs e)
        {
            var dt = e.Date;
            // share is true for days not in mainList, which are drawn in regular weight; available
            // days are drawn in bold.
            var share = !IsBeschikbaar(dt.Date);

            // Marking the event handled replaces the default cell drawing, so everything the cell
            // shows is painted below.
            e.Handled = true;

            Brush hBrush = Brushes.Black;
            Font fnt = null;
            if (share) fnt = new Font(e.Style.Font.FontFamily, 8, FontStyle.Regular);
            else fnt = new Font(e.Style.Font.FontFamily, 8, FontStyle.Bold);

            //  Red numbers on saturday and sunday 
            if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday)
                hBrush = Brushes.IndianRed;
            //  Colour the backround of the selected item
            if (dayIntervalCollection.Contains(new TimeInterval(e.Date, TimeSpan.Zero)) ||
                dateNavigator.DateTime.Equals(e.Date.Date))
                e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            //++++ Draw the day number Center
            var sFormatDays = new StringFormat { Alignment = StringAlignment.Center };
            var rcDays = new Rectangle(e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height);
            e.Graphics.DrawString(e.Date.Day.ToString(), fnt, hBrush, rcDays, sFormatDays);
        }

        private bool IsBeschikbaar(DateTime dt)
        {
            // This compares whole DateTime values, so a match needs the same time part as well;
            // the draw handler passes dt.Date.
            return mainList.Any(m => m.ub_dat.Equals(dt));
        }

        private bool HuidigeMultiSelectieIsNietBevestigd
        {
            get
            {
                bool b = false;

                // The warning is needed only when confirm is unused, more than one range is
                // selected, and no selected day is in mainList. The break leaves only the inner
                // loop, but the flag it sets stays true.
                if (psbConfirmUsed == false)
                {
                    if (dateNavigator.SelectedRanges.Count > 1)
                    {
                        bool signal = false;
                        foreach (DevExpress.XtraEditors.Controls.DateRange r in dateNavigator.SelectedRanges)
                        {
                            // EndDate is exclusive: a range from the 3rd with EndDate on the 5th
                            // checks the 3rd and the 4th.
                            for (DateTime dtSelected = r.StartDate; dtSelected < r.EndDate; dtSelected = dtSelected.AddDays(1))
                            {
                                if (IsBeschikbaar(dtSelected))
                                {
                                    signal = true;
                                    break;
                                }
                            }
                        }
                        if (!signal) b = true;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// This is set by the first confirm and never reset, so after any toggle the OK warning no
        /// longer appears.
        /// </summary>
        private bool psbConfirmUsed = false;
        private void psbConfirm_Click(object sender, EventArgs e)
        {
            psbConfirmUsed = true;
            // The focused date sets the direction for the whole selection. If that date is not yet
            // available, every selected day is added; if it is, every selected day is removed.
            bool berekendAlsIsBeschikbaar = !IsBeschikbaar(dateNavigator.DateTime);
            // als de dagKnop op Vrij staat, zou je daarmee vaak een vakantie beginnen, en dan die vakantie berekenen
            // met deze bepaling wordt in dat geval de vakantie zelf berekend, niet de 1e dag van de vakantie
            foreach (DevExpress.XtraEditors.Controls.DateRange r in dateNavigator.SelectedRanges)
            {
                for (DateTime dtSelected = r.StartDate; dtSelected < r.EndDate; dtSelected = dtSelected.AddDays(1))
                {
                    // SingleOrDefault throws when two entries share a date, so the list must hold
                    // at most one entry per date.
                    var delete = mainList.Where(m => m.ub_dat.Equals(dtSelected)).SingleOrDefault();
                    bool isnull = delete == null;
                    if (berekendAlsIsBeschikbaar)
                    {
                        if (isnull)
                        {
                            mainList.Add(new UzkBesModel { ub_dat = dtSelected, ub_id = -1, ub_uk_id = Uk_id });
                        }
                    }
                    else
                    {
                        if (!isnull)
                        {
                            mainList.Remove(delete);
                        }
                    }
                }
            }
            dateNavigator.Refresh();
        }

        private void dateNavigator_MouseDoubleClick(object sender,
            MouseEventArgs e)
        {
            // Double click and Space both go through the confirm button, so they also set
            // psbConfirmUsed.
            psbConfirm.PerformClick();
        }

        private void dateNavigator_EditValueChanged(object sender, EventArgs e)
        {
            IDateNavigatorControllerOwner owner = dateNavigator;
            // The new selection is cached before the repaint so that the draw handler shades it.
            dayIntervalCollection = owner.GetSelection();
            dateNavigator.Refresh();
        }

        private void dateNavigator_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                psbConfirm.PerformClick();
            }
        }
    }
}
