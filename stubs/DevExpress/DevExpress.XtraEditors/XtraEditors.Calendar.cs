// Stand-in for DevExpress XtraEditors.Calendar (calendar control and custom drawn day cells), written from the callers.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
	public class CustomDrawDayNumberCellEventArgs : EventArgs
	{
		public CustomDrawDayNumberCellEventArgs(GraphicsCache cache, DateTime date, Rectangle bounds, AppearanceObject style) { Cache = cache; Date = date; Bounds = bounds; Style = style; }
		public GraphicsCache Cache { get; }
		public Graphics Graphics => Cache.Graphics;
		public DateTime Date { get; }
		public Rectangle Bounds { get; }
		public AppearanceObject Style { get; }
		public bool Selected { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Calendar;
	using DevExpress.XtraEditors.Repository;

	public class DateRangeCollection : List<DateRange> { }

	// A calendar on a WinForms MonthCalendar: DateTime/EditValue is the focused day, SelectedRanges the selected days.
	public class CalendarControl : Control
	{
		readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 366 };
		bool updating;
		public CalendarControl()
		{
			calendar.Dock = DockStyle.Fill;
			Controls.Add(calendar);
			calendar.DateChanged += (s, e) =>
			{
				if (updating) return;
				SelectedRanges.Clear();
				SelectedRanges.Add(new DateRange(e.Start, e.End));
				EditValue = e.Start;
				SelectionChanged?.Invoke(this, EventArgs.Empty);
			};
			Size = calendar.Size;
		}
		protected MonthCalendar Calendar => calendar;
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		public DateRangeCollection SelectedRanges { get; } = new DateRangeCollection();
		/// <summary>
		/// FirstDayOfWeek, DrawCellLines and CellPadding are only stored in this stub, and the
		/// MonthCalendar never receives them.
		/// </summary>
		public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Monday;
		public bool ShowTodayButton { get => calendar.ShowToday; set => calendar.ShowToday = value; }
		public bool ShowWeekNumbers { get => calendar.ShowWeekNumbers; set => calendar.ShowWeekNumbers = value; }
		public bool DrawCellLines { get; set; }
		public System.Windows.Forms.Padding CellPadding { get; set; }
		object editValue;
		public object EditValue
		{
			get => editValue;
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				if (value is DateTime d && d >= calendar.MinDate && d <= calendar.MaxDate) { updating = true; try { calendar.SetDate(d); } finally { updating = false; } }
				EditValueChanged?.Invoke(this, EventArgs.Empty);
				DateTimeChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public DateTime DateTime { get => editValue is DateTime d ? d : DateTime.Today; set => EditValue = value; }
		public DateTime SelectionStart => SelectedRanges.Count > 0 ? SelectedRanges[0].StartDate : DateTime;
		public DateTime SelectionEnd => SelectedRanges.Count > 0 ? SelectedRanges[SelectedRanges.Count - 1].EndDate : DateTime;
		public void SetSelection(DateTime start, DateTime end)
		{
			SelectedRanges.Clear();
			SelectedRanges.Add(new DateRange(start, end));
			updating = true;
			try { if (start >= calendar.MinDate && end <= calendar.MaxDate) calendar.SelectionRange = new SelectionRange(start, end); } finally { updating = false; }
		}
		public event EventHandler EditValueChanged;
		public event EventHandler DateTimeChanged;
		public event EventHandler SelectionChanged;
		/// <summary>
		/// This stub never raises this event, unlike DevExpress, which raises it for each day cell
		/// it draws.
		/// </summary>
		public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
	}
}
