/*
 * Holds a date period in two date editors and lets the user step it back or forward, or replace it
 * from a calendar form. OurPeriodButtonPressed is raised after each change. A period that runs
 * from the first day of a month to the last day of a month moves by its length in whole months.
 * Any other period moves by its inclusive length in days. Month steps keep the end editor's time
 * of day, and calendar picks keep both editors' times. The editors can be swapped through the
 * properties, and the handlers read whichever editors are set when the click happens.
 */
using WelveVio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Regelneef;

namespace Regelneef.Controls {
    public class CtrlPeriodController : UserControl {
        private OurDateEdit sleStartDate;
        private OurDateEdit sleEndDate;
        private IContainer components;
        private OurButton psbPrev;
        private FlowLayoutPanel flowLayoutPanel;
        private OurButton psbNext;
        private OurButton psbCalendarSelect;

        public OurDateEdit SleStartDate {
            get {
                return sleStartDate;
            }

            set {
                this.sleStartDate = value;
            }
        }

        public OurDateEdit SleEndDate {
            get {
                return sleEndDate;
            }

            set {
                this.sleEndDate = value;
            }
        }

        public CtrlPeriodController() {
            InitializeComponent();
        }

        public delegate void OurPeriodButtonPressedEventHandler(object sender,EventArgs e);
        public event OurPeriodButtonPressedEventHandler OurPeriodButtonPressed;

        protected virtual void OnOurPeriodButtonPressed() {
            // Handlers receive null as EventArgs, so they must not read e.
            if (OurPeriodButtonPressed != null) OurPeriodButtonPressed(this, null);
        }

        /// <summary>
        /// The getter reads only psbPrev, while the setter shows or hides both buttons together.
        /// </summary>
        public bool PreviousNextVisible {
            get {
                return psbPrev.Visible;
            }

            set {
                psbPrev.Visible = value;
                psbNext.Visible = value;
            }
        }

        public bool CalendarVisible {
            get {
                return psbCalendarSelect.Visible;
            }

            set {
                psbCalendarSelect.Visible = value;
            }
        }

        /// <summary>
        /// TimeSpan.Days truncates partial days. For example, 1 Jan 00:00 to 7 Jan 00:00 gives 6,
        /// and callers add 1 to get a 7-day period.
        /// </summary>
        private int VerschilDagen {
            get {
                TimeSpan ts;
                ts = sleEndDate.DateTime.Subtract(sleStartDate.DateTime);
                return ts.Days;
            }
        }

        /// <summary>
        /// Counts months until start plus i months minus one day equals the end date. For 1 Jan to
        /// 31 Mar, i=1 gives 31 Jan, i=2 gives the end of February and i=3 gives 31 Mar, so the
        /// result is 3. Callers use it only after IsMaand and start &lt;= end hold, and that is
        /// what lets the loop reach the end date.
        /// </summary>
        private int VerschilMaanden {
            get {
                int i;
                i = 1;
                while (sleEndDate.DateTime.Date != sleStartDate.DateTime.Date.AddMonths(i).AddDays(-1)) i++;
                return i;
            }
        }

        /// <summary>
        /// The same search by years. For 1 Jan 2020 to 31 Dec 2021, i=1 gives 31 Dec 2020 and i=2
        /// matches, so the result is 2.
        /// </summary>
        private int VerschilJaren {
            get {
                int i;
                i = 1;
                while (sleEndDate.DateTime.Date != sleStartDate.DateTime.Date.AddYears(i).AddDays(-1)) i++;
                return i;
            }
        }

        /// <summary>
        /// True when the start is day 1 and the day after the end is day 1, so the end is the last
        /// day of its month. 1 Feb to 29 Feb 2024 qualifies, but 1 Feb to 28 Feb 2024 is handled as
        /// a 28-day period.
        /// </summary>
        private bool IsMaand {
            get {
                bool b;
                b = false;
                if (sleStartDate.DateTime.Day == 1 && sleEndDate.DateTime.Date.AddDays(1).Day == 1) {
                    b = true;
                }
                return b;
            }
        }

        private void psbPrev_Click(object sender,EventArgs e) {
            // Acts only when both dates are above MinValue and in order; otherwise the click
            // changes nothing and raises no event.
            if (sleStartDate.DateTime > System.DateTime.MinValue &&
                sleEndDate.DateTime > System.DateTime.MinValue && 
                sleStartDate.DateTime <= sleEndDate.DateTime) {
                if (IsMaand) {
                    int i = VerschilMaanden;
                    // For 1 Apr to 30 Jun, i is 3 and the start becomes 1 Jan. The end is then
                    // rebuilt from the new start as 31 Mar. Shifting the end with AddMonths
                    // instead would give 30 Mar. The seconds-level time of the old end is kept,
                    // but milliseconds are dropped.
                    sleStartDate.DateTime = sleStartDate.DateTime.AddMonths(-i);
                    DateTime dtSchang = sleStartDate.DateTime.Date.AddMonths(i).AddDays(-1);
                    sleEndDate.DateTime = new DateTime(dtSchang.Year, dtSchang.Month, dtSchang.Day, sleEndDate.DateTime.Hour, sleEndDate.DateTime.Minute, sleEndDate.DateTime.Second);
                } else {
                    // Inclusive length. Monday to Sunday gives VerschilDagen 6, so i is 7 and both
                    // dates move back one week.
                    int i = VerschilDagen + 1;
                    sleStartDate.DateTime = sleStartDate.DateTime.AddDays(-i);
                    sleEndDate.DateTime = sleEndDate.DateTime.AddDays(-i);
                }
                OnOurPeriodButtonPressed();
            }
        }

        private void psbNext_Click(object sender,EventArgs e) {
            if (sleStartDate.DateTime > System.DateTime.MinValue && sleEndDate.DateTime > System.DateTime.MinValue && sleStartDate.DateTime <= sleEndDate.DateTime) {
                if (IsMaand) {
                    int i = VerschilMaanden;
                    // For 1 Jan to 31 Mar, the new period is 1 Apr to 30 Jun.
                    sleStartDate.DateTime = sleStartDate.DateTime.AddMonths(i);
                    DateTime dtSchang = sleStartDate.DateTime.Date.AddMonths(i).AddDays(-1);
                    sleEndDate.DateTime = new DateTime(dtSchang.Year, dtSchang.Month, dtSchang.Day, sleEndDate.DateTime.Hour, sleEndDate.DateTime.Minute, sleEndDate.DateTime.Second);
                } else {
                    int i = VerschilDagen + 1;
                    sleStartDate.DateTime = sleStartDate.DateTime.AddDays(i);
                    sleEndDate.DateTime = sleEndDate.DateTime.AddDays(i);
                }
                OnOurPeriodButtonPressed();
            }

        }

        private void psbCalendarSelect_Click(object sender,EventArgs e) {            
            // IsModal is set before Show, and SelectionIsMade is read as soon as Show returns.
            FormCalendarPeriodSelect f = new FormCalendarPeriodSelect();
            f.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            f.IsModal = true;
            f.SetDateRange(sleStartDate.DateTime, sleEndDate.DateTime);
            f.Show();
            if (f.SelectionIsMade) {
                // Only the year, month and day come from the form; hour, minute and second stay as
                // each editor had them.
                sleStartDate.DateTime = new DateTime(f.Date1.Year, f.Date1.Month, f.Date1.Day, sleStartDate.DateTime.Hour, sleStartDate.DateTime.Minute, sleStartDate.DateTime.Second);
                sleEndDate.DateTime = new DateTime(f.Date2.Year, f.Date2.Month, f.Date2.Day, sleEndDate.DateTime.Hour, sleEndDate.DateTime.Minute, sleEndDate.DateTime.Second);
                OnOurPeriodButtonPressed();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlPeriodController));
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.psbCalendarSelect = new OurButton();
            this.psbPrev = new OurButton();
            this.psbNext = new OurButton();
            this.flowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.psbCalendarSelect)).BeginInit();
            ((ISupportInitialize)(this.psbPrev)).BeginInit();
            ((ISupportInitialize)(this.psbNext)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.Controls.Add(this.psbCalendarSelect);
            this.flowLayoutPanel.Controls.Add(this.psbPrev);
            this.flowLayoutPanel.Controls.Add(this.psbNext);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            // 
            // psbCalendarSelect
            // 
            resources.ApplyResources(this.psbCalendarSelect, "psbCalendarSelect");
            this.psbCalendarSelect.ImageOptions.Image = ((Image)(resources.GetObject("psbCalendarSelect.ImageOptions.Image")));
            this.psbCalendarSelect.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbCalendarSelect.ImageOptions.ImageIndex")));
            this.psbCalendarSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCalendarSelect.ImageOptions.SvgImage")));
            this.psbCalendarSelect.Name = "psbCalendarSelect";
            this.psbCalendarSelect.Click += new EventHandler(this.psbCalendarSelect_Click);
            // 
            // psbPrev
            // 
            resources.ApplyResources(this.psbPrev, "psbPrev");
            this.psbPrev.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbPrev.ImageOptions.ImageIndex")));
            this.psbPrev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbPrev.ImageOptions.SvgImage")));
            this.psbPrev.Name = "psbPrev";
            this.psbPrev.Click += new EventHandler(this.psbPrev_Click);
            // 
            // psbNext
            // 
            resources.ApplyResources(this.psbNext, "psbNext");
            this.psbNext.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbNext.ImageOptions.ImageIndex")));
            this.psbNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbNext.ImageOptions.SvgImage")));
            this.psbNext.Name = "psbNext";
            this.psbNext.Click += new EventHandler(this.psbNext_Click);
            // 
            // CtrlPeriodController
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "CtrlPeriodController";
            this.flowLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.psbCalendarSelect)).EndInit();
            ((ISupportInitialize)(this.psbPrev)).EndInit();
            ((ISupportInitialize)(this.psbNext)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
