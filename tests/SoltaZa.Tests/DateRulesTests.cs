/*
 * Pins down the date helpers with fixed dates: ISO week numbers at year edges, moving to a
 * weekday, the two-letter weekday code, whole-day counts from 1900 and age in completed years.
 */
using System;
using SoltaZa;
using Xunit;

namespace SoltaZa.Tests
{
	/// <summary>Week numbers, week days and day counts that planning and period screens rest on.</summary>
	public class DateRulesTests
	{
		/// <summary>
		/// ISO weeks belong to the year that holds their Thursday, so Monday 31 Dec 2018 is week 1
		/// and Friday 1 Jan 2021 is still week 53.
		/// </summary>
		[Theory]
		[InlineData(2018, 12, 31, 1)]
		[InlineData(2021, 1, 1, 53)]
		[InlineData(2024, 5, 15, 20)]
		public void GetWeekNumber_gives_the_ISO_week(int year, int month, int day, int week)
		{
			Assert.Equal(week, new DateTime(year, month, day).GetWeekNumber());
		}

		[Fact]
		public void PreviousAndNextDayOfWeek_stay_on_a_matching_day_and_otherwise_move_to_it()
		{
			// 15 May 2024 is a Wednesday: the prior Monday is the 13th, the coming Sunday is the
			// 19th, and asking for Wednesday returns the date unchanged.
			var wednesday = new DateTime(2024, 5, 15);
			Assert.Equal(new DateTime(2024, 5, 13), wednesday.PreviousDayOfWeek(DayOfWeek.Monday));
			Assert.Equal(new DateTime(2024, 5, 19), wednesday.NextDayOfWeek(DayOfWeek.Sunday));
			Assert.Equal(wednesday, wednesday.NextDayOfWeek(DayOfWeek.Wednesday));
		}

		[Fact]
		public void WeekdagCode_is_the_Dutch_two_letter_code()
		{
			Assert.Equal("ma", DateTimeExtensions.WeekdagCodeFromDayOfWeek(DayOfWeek.Monday));
			Assert.Equal("zo", DateTimeExtensions.WeekdagCodeFromDayOfWeek(DayOfWeek.Sunday));
		}

		[Fact]
		public void DaysSince1900_drops_the_time_and_round_trips()
		{
			// 2 Jan 1900 gives 1, so 1 Jan 1900 is day 0, and the 23:00 time is dropped instead of
			// rounding up.
			Assert.Equal(1, new DateTime(1900, 1, 2, 23, 0, 0).DaysSince1900());
			var date = new DateTime(2024, 2, 29);
			Assert.Equal(date, date.DaysSince1900().DateFromDaysSince1900());
			Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 0), date.Add1439Minutes());
		}

		[Fact]
		public void GetAge_counts_a_year_only_once_the_birthday_is_reached()
		{
			// Built from DateTime.Today, so the birthday falls exactly today (counted) or tomorrow
			// (not yet); a birth date in the future gives null.
			Assert.Equal(30, DateUtils.GetAge(DateTime.Today.AddYears(-30)));
			Assert.Equal(29, DateUtils.GetAge(DateTime.Today.AddYears(-30).AddDays(1)));
			Assert.Null(DateUtils.GetAge(DateTime.Today.AddDays(1)));
		}
	}
}
