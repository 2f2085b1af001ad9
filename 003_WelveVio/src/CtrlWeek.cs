/*
 * A user control that holds a Monday-to-Sunday range and shows its week number and dates in an
 * HTML-formatted label. The previous, next and pick-a-date buttons each raise a cancelable event
 * first; if no handler sets Cancel, the control moves the range and then raises
 * OurWeekButtonPressed so the host can react. SetWeekByDate, the skip methods and the date dialog
 * all set startDate and endDate, then call UpdateWeeknr, which derives weekNr and the label text
 * from them. Forward moves are limited by maxDate; backward moves are not.
 */
using SoltaZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace WelveVio
{
    public partial class CtrlWeek : UserControl
    {
        public delegate void OurWeekButtonPressedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after each button-driven week change that was not cancelled; the EventArgs passed
        /// is null.
        /// </summary>
        public event OurWeekButtonPressedEventHandler OurWeekButtonPressed;
        /// <summary>
        /// -1 and MinValue mean no week has been set yet; UpdateWeeknr keeps weekNr at -1 while
        /// endDate is MinValue.
        /// </summary>
        private int weekNr = -1;
        private DateTime startDate = DateTime.MinValue;
        private DateTime endDate = DateTime.MinValue;
        /// <summary>
        /// Upper bound used by SkipToNextWeek and the date dialog; the default puts no limit in
        /// place.
        /// </summary>
        private DateTime maxDate = DateTime.MaxValue;
        /// <summary>
        /// Optional colour name placed in a &lt;color&gt; tag around the date range in the label.
        /// </summary>
        private string dateColorString = string.Empty;

        public CtrlWeek()
        {
            InitializeComponent();
        }

        protected virtual void OnOurWeekButtonPressed()
        {
            if (OurWeekButtonPressed != null)
            {
                OurWeekButtonPressed(this, null);
            }
        }

        public int WeekNr
        {
            get
            {
                return weekNr;
            }
        }

        public DateTime StartDate
        {
            get
            {
                return startDate;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return endDate;
            }
        }

        /// <summary>
        /// Write-only; setting it does not move the current week, even one already past the new
        /// limit.
        /// </summary>
        public DateTime MaxDate
        {
            set 
            { 
                maxDate = value; 
            }
        }

        // Designer settings of the forms that place this control; the control keeps them.
        public bool AlwaysShowCurrentWeek { get; set; }
        public bool ShowCurrentWeek { get; set; }
        public DateTime MinYear { get; set; }
        public DateTime MaxYear { get; set; }


        /// <summary>
        /// The time of day is dropped, then the date walks back a day at a time until Monday: a
        /// Thursday steps back three days, and the end becomes the Sunday six days after that
        /// Monday.
        /// </summary>
        public void SetWeekByDate(DateTime date1)
        {
            date1 = date1.Date;

            // get begon van de week
            while (date1.DayOfWeek != DayOfWeek.Monday)
            {
                date1 = date1.AddDays(-1);
            }
            DateTime date2 = date1.AddDays(6); // einde van de week

            startDate = date1;
            endDate = date2;

            UpdateWeeknr();
        }

        private void psbWeekPrev_Click(object sender, EventArgs e)
        {
            OnOurWeekPrevButtonPressedEvent(new CancelEventArgs());
        }

        public event CancelEventHandler OurWeekPrevButtonPressedEvent;
        /// <summary>
        /// Handlers run before the move; setting Cancel to true skips both the move and
        /// OurWeekButtonPressed.
        /// </summary>
        protected virtual void OnOurWeekPrevButtonPressedEvent(CancelEventArgs e)
        {
            bool cancel = false;
            if (OurWeekPrevButtonPressedEvent != null)
            {
                OurWeekPrevButtonPressedEvent(this, e);
                cancel = e.Cancel;
            }
            if (!cancel)
            {
                SkipToPrevWeek();
                OnOurWeekButtonPressed();
            }
        }

        /// <summary>
        /// No lower bound is checked here, unlike the maxDate check in SkipToNextWeek.
        /// </summary>
        public void SkipToPrevWeek()
        {
            startDate = startDate.AddDays(-7);
            endDate = startDate.AddDays(6); // einde van de week
            UpdateWeeknr();
        }

        private void psbWeekNext_Click(object sender, EventArgs e)
        {
            OnOurWeekNextButtonPressedEvent(new CancelEventArgs());
        }

        public event CancelEventHandler OurWeekNextButtonPressedEvent;
        protected virtual void OnOurWeekNextButtonPressedEvent(CancelEventArgs e)
        {
            bool cancel = false;
            if (OurWeekNextButtonPressedEvent != null)
            {
                OurWeekNextButtonPressedEvent(this, e);
                cancel = e.Cancel;
            }
            if (!cancel)
            {
                SkipToNextWeek();
                OnOurWeekButtonPressed();
            }
        }

        /// <summary>
        /// Moves only if the next Monday is strictly before maxDate; the calling handler raises
        /// OurWeekButtonPressed either way.
        /// </summary>
        public void SkipToNextWeek()
        {
            if (startDate.AddDays(7) < maxDate)
            {
                startDate = startDate.AddDays(7);
                endDate = startDate.AddDays(6); // einde van de week
                UpdateWeeknr();
            }
        }

        public string DateColorString
        {
            get { return dateColorString; }
            // Setting the colour rebuilds the label text at once.
            set { dateColorString = value; UpdateWeeknr(); }
        }

        /// <summary>
        /// The number comes from endDate, the Sunday, via DateTimeExtensions.GetWeekNumber. The
        /// designer enables HTML text on the label, so the &lt;b&gt;, &lt;color&gt; and
        /// &lt;size&gt; tags render, and both dates use dd-MM-yyyy.
        /// </summary>
        private void UpdateWeeknr()
        {
            if (endDate != DateTime.MinValue)
            {
                weekNr = DateTimeExtensions.GetWeekNumber(endDate);

                string starDateStr = startDate.ToString("dd-MM-yyyy");
                string enDateStr = endDate.ToString("dd-MM-yyyy");
                var sb = new StringBuilder();
                sb.Append(string.Format("Week <b>{0}</b>  ", weekNr));
                if (dateColorString.IsNotNullOrWhiteSpace())
                    sb.Append("<color=" + dateColorString + ">");
                sb.Append("[" + starDateStr + " <size=8>" + SoltaZaStrings.tm + "</size> " + enDateStr + "]");
                if (dateColorString.IsNotNullOrWhiteSpace())
                    sb.Append("</color>");
                txtWeeknr.Text = sb.ToString();
            }
            else
            {
                // An unset week resets the number and clears the label.
                weekNr = -1;
                txtWeeknr.Text = "";
            }
        }


        private void psbWeekViaDate_Click(object sender, EventArgs e)
        {
            OnOurWeekViaDateButtonPressedEvent(new CancelEventArgs());
        }

        public event CancelEventHandler OurWeekViaDateButtonPressedEvent;
        protected virtual void OnOurWeekViaDateButtonPressedEvent(CancelEventArgs e)
        {
            bool cancel = false;
            if (OurWeekViaDateButtonPressedEvent != null)
            {
                OurWeekViaDateButtonPressedEvent(this, e);
                cancel = e.Cancel;
            }
            if (!cancel)
            {
                WeekViaDate();
                OnOurWeekButtonPressed();
            }
        }

        /// <summary>
        /// Opens the date selector as modal, preset to today, and reads SelectionIsMade and Date
        /// once Show returns.
        /// </summary>
        void WeekViaDate()
        {
            FormCalendarDateSelect fm = new FormCalendarDateSelect();
            fm.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            fm.IsModal = true;

            fm.SetDate(DateTime.Now.Date);
            fm.Show();

            if (fm.SelectionIsMade)
            {
                DateTime st1 = fm.Date;
                // The date must be above MinValue, leave seven days of room below MaxValue for the
                // week arithmetic, and not exceed maxDate; otherwise the week stays as it was.
                if (st1 > DateTime.MinValue && st1 < (DateTime.MaxValue.AddDays(-7)) && st1 <= maxDate)
                {
                    // Here the Monday comes from the PreviousDayOfWeek extension rather than the
                    // day-by-day loop in SetWeekByDate.
                    startDate = st1.PreviousDayOfWeek(DayOfWeek.Monday);
                    endDate = startDate.AddDays(6);
                    UpdateWeeknr();
                }
            }
        }

        /// <summary>
        /// Hiding the button moves the next button into its 24-pixel slot at x 24 and shifts the
        /// label 24 pixels left, from 76 to 52 with the designer layout; showing it moves nothing.
        /// </summary>
        public bool WeekViaDateVisible
        {
            get { return psbWeekViaDate.Visible; }
            set
            {
                psbWeekViaDate.Visible = value;
                if (!value)
                {
                    this.psbWeekNext.Location = this.psbWeekViaDate.Location;
                    this.txtWeeknr.Location = new Point(this.txtWeeknr.Location.X - 24, this.txtWeeknr.Location.Y);
                }
            }
        }
    }
}
