// Stand-in for DevExpress XtraScheduler date navigator (a painted multi-month calendar), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
	public class TimeInterval
	{
		public TimeInterval(DateTime start, TimeSpan duration) { Start = start; Duration = duration; }
		public TimeInterval(DateTime start, DateTime end) : this(start, end - start) { }
		public DateTime Start { get; }
		public TimeSpan Duration { get; }
		public DateTime End => Start + Duration;
		public bool Contains(TimeInterval other) => other.Start >= Start && (other.Duration == TimeSpan.Zero ? other.Start < End : other.End <= End);
	}
	public class DayIntervalCollection : List<TimeInterval>
	{
		public bool Contains(TimeInterval interval) => this.Any(i => i.Contains(interval));
	}

	// Shows as many months as fit; click selects a day, drag or Shift+click a range, Ctrl+click adds a range.
	// As in the callers, a range's end is the day after its last day.
	public class DateNavigator : Control, ISupportInitialize, IDateNavigatorControllerOwner
	{
		readonly List<DateRange> ranges = new List<DateRange>();
		DateTime date = DateTime.Today, anchor = DateTime.Today, firstMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		bool dragging;

		public DateNavigator() { DoubleBuffered = true; BackColor = Color.White; ranges.Add(new DateRange(date, date.AddDays(1))); }
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		/// <summary>
		/// Never read: day cells are sized from the font alone in this stub, while the real
		/// navigator pads its cells by this value.
		/// </summary>
		public Padding CellPadding { get; set; }
		public bool DrawCellLines { get; set; }
		/// <summary>
		/// Only stored: this stub paints no Today button, whereas the real navigator shows one when
		/// this is true.
		/// </summary>
		public bool ShowTodayButton { get; set; } = true;
		public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
		public DateTime DateTime { get => date; set { SetDate(value.Date, false, false); } }
		public DateTime SelectionStart => ranges.Count == 0 ? date : ranges.Min(r => r.StartDate);
		public DateTime SelectionEnd => ranges.Count == 0 ? date : ranges.Max(r => r.EndDate);
		public List<DateRange> SelectedRanges => ranges;
		public void SetSelection(DateTime start, DateTime end) { ranges.Clear(); ranges.Add(new DateRange(start.Date, end.Date > start.Date ? end.Date : start.Date.AddDays(1))); Invalidate(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
		public DayIntervalCollection GetSelection() { var c = new DayIntervalCollection(); foreach (var r in ranges) c.Add(new TimeInterval(r.StartDate, r.EndDate)); return c; }
		public event EventHandler EditValueChanged;
		public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
		public void BeginInit() { }
		public void EndInit() { }

		void SetDate(DateTime d, bool extend, bool add)
		{
			if (d.Year < 1900) d = DateTime.Today;
			date = d;
			if (!extend) anchor = d;
			if (!add) ranges.Clear();
			var s = extend ? (anchor < d ? anchor : d) : d;
			var e = extend ? (anchor < d ? d : anchor) : d;
			if (extend && ranges.Count > 0) ranges.RemoveAt(ranges.Count - 1);
			ranges.Add(new DateRange(s, e.AddDays(1)));
			int shown = Layout().Count / 42;
			var m = new DateTime(d.Year, d.Month, 1);
			if (m < firstMonth) firstMonth = m;
			else if (m >= firstMonth.AddMonths(Math.Max(1, shown))) firstMonth = m.AddMonths(1 - Math.Max(1, shown));
			Invalidate();
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		Size Cell => new Size(Font.Height * 2, Font.Height + 6);
		Size Block => new Size(Cell.Width * 7 + 12, Cell.Height * 8 + 10);
		// The day cells of every shown month (42 a month, blank days with MinValue).
		List<KeyValuePair<Rectangle, DateTime>> Layout()
		{
			var list = new List<KeyValuePair<Rectangle, DateTime>>();
			int cols = Math.Max(1, Width / Block.Width), rowsN = Math.Max(1, Height / Block.Height);
			for (int b = 0; b < cols * rowsN; b++) {
				var month = firstMonth.AddMonths(b);
				int x0 = (b % cols) * Block.Width + 6, y0 = (b / cols) * Block.Height + Cell.Height * 2 + 4;
				int offset = ((int)month.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
				for (int i = 0; i < 42; i++) {
					var d = month.AddDays(i - offset);
					list.Add(new KeyValuePair<Rectangle, DateTime>(new Rectangle(x0 + (i % 7) * Cell.Width, y0 + (i / 7) * Cell.Height, Cell.Width, Cell.Height), d.Month == month.Month ? d : DateTime.MinValue));
				}
			}
			return list;
		}
		bool IsSelected(DateTime d) => ranges.Any(r => d >= r.StartDate && d < r.EndDate);

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var cells = Layout();
			var cache = new GraphicsCache(e.Graphics);
			var names = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
			for (int b = 0; b < cells.Count / 42; b++) {
				var month = firstMonth.AddMonths(b);
				var first = cells[b * 42].Key;
				var head = new Rectangle(first.X, first.Y - Cell.Height * 2, Cell.Width * 7, Cell.Height);
				TextRenderer.DrawText(e.Graphics, month.ToString("MMMM yyyy"), Font, head, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				if (b == 0) TextRenderer.DrawText(e.Graphics, "<", Font, new Rectangle(head.X, head.Y, Cell.Width, head.Height), ForeColor);
				if (b == cells.Count / 42 - 1) TextRenderer.DrawText(e.Graphics, ">", Font, new Rectangle(head.Right - Cell.Width, head.Y, Cell.Width, head.Height), ForeColor, TextFormatFlags.Right);
				for (int i = 0; i < 7; i++)
					TextRenderer.DrawText(e.Graphics, names[((int)FirstDayOfWeek + i) % 7], Font, new Rectangle(first.X + i * Cell.Width, head.Bottom, Cell.Width, Cell.Height), SystemColors.GrayText, TextFormatFlags.HorizontalCenter);
			}
			foreach (var c in cells.Where(c => c.Value != DateTime.MinValue)) {
				var style = new AppearanceObject { Font = Font, ForeColor = ForeColor };
				var a = new CustomDrawDayNumberCellEventArgs(cache, c.Value, c.Key, style) { Selected = IsSelected(c.Value) };
				CustomDrawDayNumberCell?.Invoke(this, a);
				if (a.Handled) continue;
				if (a.Selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, c.Key);
				TextRenderer.DrawText(e.Graphics, c.Value.Day.ToString(), Font, c.Key, a.Selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				if (DrawCellLines) e.Graphics.DrawRectangle(SystemPens.ControlLight, c.Key);
			}
		}
		DateTime HitDate(Point p) => Layout().FirstOrDefault(c => c.Value != DateTime.MinValue && c.Key.Contains(p)).Value;
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			var cells = Layout();
			if (cells.Count > 0 && e.Y < cells[0].Key.Y - Cell.Height) {
				if (e.X < cells[0].Key.X + Cell.Width) { firstMonth = firstMonth.AddMonths(-1); Invalidate(); return; }
				if (e.X > cells[cells.Count - 1].Key.Right - Cell.Width) { firstMonth = firstMonth.AddMonths(1); Invalidate(); return; }
			}
			var d = HitDate(e.Location);
			if (d == DateTime.MinValue || e.Button != MouseButtons.Left) return;
			SetDate(d, (ModifierKeys & Keys.Shift) != 0, (ModifierKeys & Keys.Control) != 0);
			dragging = true;
		}
		protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); var d = HitDate(e.Location); if (dragging && d != DateTime.MinValue && d != date) SetDate(d, true, false); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; }
		protected override bool IsInputKey(Keys keyData) => (keyData & Keys.KeyCode) >= Keys.Left && (keyData & Keys.KeyCode) <= Keys.Down || base.IsInputKey(keyData);
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			int delta = e.KeyCode == Keys.Left ? -1 : e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Up ? -7 : e.KeyCode == Keys.Down ? 7 : 0;
			if (delta != 0) SetDate(date.AddDays(delta), e.Shift, false);
		}
		protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
	}
}

namespace DevExpress.XtraScheduler.Native
{
	public interface IDateNavigatorControllerOwner
	{
		DevExpress.XtraScheduler.DayIntervalCollection GetSelection();
	}
}
