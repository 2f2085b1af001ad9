using System;
using System.Data;

namespace WelveVio
{
	internal class MonthController
	{
		private DateTime monthStart;
		/// <summary>
		/// Holds 42 rows, six Monday-first weeks of seven days, created once in the constructor;
		/// later refreshes only rewrite the date column.
		/// </summary>
		private DataTable tblDates;
		public DataTable Dates
		{
			get
			{
				return this.tblDates;
			}
		}
		public MonthController()
		{
			this.InitTableControls();

		}
		private void InitTableControls()
		{
			this.tblDates = new DataTable();
			this.tblDates.Columns.Add(new DataColumn("name", typeof(string)));
			this.tblDates.Columns.Add(new DataColumn("date", typeof(DateTime)));
			string[] array = new string[]
			{
					"ma",
					"di",
					"wo",
					"do",
					"vr",
					"za",
					"zo"
			};
			for (int i = 1; i <= 6; i++)
			{
				foreach (string text in array)
				{
					DataRow dataRow = this.tblDates.NewRow();
					// Row names run "w1ma" through "w6zo": week number 1 to 6, then the day
					// abbreviation.
					dataRow["name"] = string.Format("w{0}{1}", i, text);
					this.tblDates.Rows.Add(dataRow);
				}
			}
		}
		public DateTime MonthStart
		{
			get
			{
				return this.monthStart;
			}
			set
			{
				// Only year and month are kept, so any day of a month yields the same grid.
				this.monthStart = new DateTime(value.Year, value.Month, 1);
				this.RefreshTable();
			}
		}
		public int DatePosition(DateTime dt)
		{
			TimeSpan timeSpan = dt - this.FirstVisibleDate;
			int num = timeSpan.Days;
			// Dates outside the 42 visible cells fall back to position 0, the same as the first
			// cell.
			if (num < 0 || num > 41)
				num = 0;
			return num;
		}
		public DateTime FirstVisibleDate
		{
			get
			{
				// Requires MonthStart to have been set, since the date column is empty until
				// RefreshTable runs.
				return (DateTime)this.tblDates.Rows[0]["date"];
			}
		}
		public DateTime LastVisibleDate
		{
			get
			{
				return (DateTime)this.tblDates.Rows[41]["date"];
			}
		}
		private void RefreshTable()
		{
			int num;
			switch (this.MonthStart.DayOfWeek)
			{
				case DayOfWeek.Sunday:
					num = 6;
					break;
				case DayOfWeek.Monday:
					num = 0;
					break;
				case DayOfWeek.Tuesday:
					num = 1;
					break;
				case DayOfWeek.Wednesday:
					num = 2;
					break;
				case DayOfWeek.Thursday:
					num = 3;
					break;
				case DayOfWeek.Friday:
					num = 4;
					break;
				// Saturday is the only remaining day, giving offset 5.
				default:
					num = 5;
					break;
			}
			for (int i = 0; i < 42; i++)
			{
				// For example, a month starting on a Wednesday gives num 2, so row 0 is the Monday
				// two days earlier.
				this.tblDates.Rows[i]["date"] = this.MonthStart.Date.AddDays((double)(-(double)num + i));
			}
		}
	}
}
