/*
 * Checks the JewishTimes calendar against known dates. Most tests build a HebrewDate from a
 * Gregorian date through its Gregorian setter and compare what it reports: the weekly portion, the
 * holidays, the month number and formatted text. Another test checks a place's sunset and Shabbat
 * times. The last registers personal events into the holiday lookup. That lookup is static, so the
 * test clears the event list and converts again before it ends.
 */
using System;
using System.Linq;
using JewishTimes;
using Xunit;

namespace MakeCalendar.Tests
{
	public class JewishTimesTests
	{
		/// <summary>
		/// An empty expected portion covers a Shabbat in Sukkot (2015-10-03), the first day of
		/// Pesach 2016 (2016-04-23) and a Sunday (2015-12-13). Hyphenated rows are portions read
		/// together. The rows from 2016-04-30 to 2016-08-13 follow the Israeli order, which runs a
		/// week ahead of the diaspora order in that stretch.
		/// </summary>
		[Theory]
		[InlineData("2015-03-14", "ויקהל-פקודי")]
		[InlineData("2015-03-28", "צו")]
		[InlineData("2015-05-09", "בהר")]
		[InlineData("2015-05-16", "בחוקותי")]
		[InlineData("2015-07-18", "מטות-מסעי")]
		[InlineData("2015-09-12", "נצבים")]
		[InlineData("2015-09-19", "וילך")]
		[InlineData("2015-09-26", "האזינו")]
		[InlineData("2015-10-03", "")]
		[InlineData("2015-10-10", "בראשית")]
		[InlineData("2015-12-12", "מקץ")]
		[InlineData("2016-04-16", "מצורע")]
		[InlineData("2016-04-23", "")]
		[InlineData("2016-04-30", "אחרי מות")]
		[InlineData("2016-08-06", "מסעי")]
		[InlineData("2016-08-13", "דברים")]
		[InlineData("2017-09-16", "נצבים-וילך")]
		[InlineData("2017-09-23", "האזינו")]
		[InlineData("2025-03-22", "ויקהל")]
		[InlineData("2015-12-13", "")]
		public void WeeklyPortionAsReadInIsrael(string date, string parasha)
		{
			// ISO dates parse the same in any culture, so the row text alone fixes the day.
			Assert.Equal(parasha, new HebrewDate { Gregorian = DateTime.Parse(date) }.Parasha);
		}

		[Theory]
		[InlineData("2013-09-07", "")]                 // 3 Tishrei on Shabbat ...
		[InlineData("2013-09-08", "צום גדליה")]        // ... moves to Sunday
		[InlineData("2014-03-13", "תענית אסתר")]       // 13 Adar II on Shabbat moves back to Thursday
		[InlineData("2014-03-16", "פורים")]            // Adar II in a leap year
		[InlineData("2014-02-14", "")]                 // 14 Adar I
		[InlineData("2015-07-26", "תשעה באב")]
		[InlineData("2015-12-14", "חנוכה")]            // the eighth day, in Tevet
		[InlineData("2015-12-15", "")]
		[InlineData("2015-09-15", "ראש השנה")]
		[InlineData("2015-09-30", "חול המועד סוכות")]
		[InlineData("2016-05-26", "ל\"ג בעומר")]
		public void HolidaysOfADay(string date, string holidays)
		{
			// The whole Holidays string is compared, so a day with no holiday must give exactly
			// "". 2015-12-15 checks that Hanukkah stops after its eighth day.
			Assert.Equal(holidays, new HebrewDate { Gregorian = DateTime.Parse(date) }.Holidays);
		}

		[Fact]
		public void MonthsCountFromTishreiWithTwoAdarsInALeapYear()
		{
			// Months count from 0 at Tishrei, and day 0 is the first of the month. In leap 5776
			// that gives Tishrei 0 … Shevat 4, Adar I 5, Adar II 6, Nisan 7. In plain 5775 Nisan
			// is 6.
			Assert.Equal(new DateTime(2016, 4, 9), new HebrewDate(5776, 7, 0).Gregorian);
			Assert.Equal(new DateTime(2015, 3, 21), new HebrewDate(5775, 6, 0).Gregorian);
			HebrewDate date = new HebrewDate { Gregorian = new DateTime(2016, 1, 25) };
			Assert.Equal(5776, date.Year);
			// 25 January 2016 is 15 Shevat, so the month index is 4.
			Assert.Equal(4, date.Month);
			Assert.Equal("ט\"ו שבט תשע\"ו", date.ToString("dd MMMM yyyy"));
		}

		static void Near(string expected, DateTime actual)
		{
			// The expected clock time is put on the same date as the result, and up to three
			// minutes either way passes.
			DateTime wanted = actual.Date + TimeSpan.Parse(expected);
			Assert.InRange((actual - wanted).TotalMinutes, -3, 3);
		}

		[Fact]
		public void ShabbatTimesInLocalTime()
		{
			// Initialize fills the static Place.places list that the lookups below read.
			Place.Initialize();
			Place jerusalem = Place.places.Single(p => p.Name == "ירושלים");
			Near("16:39", jerusalem.Sunset(new DateTime(2015, 12, 21)));
			Near("19:48", jerusalem.Sunset(new DateTime(2016, 6, 21)));
			// 25 December 2015 is a Friday and the 26th its Shabbat.
			Near("16:01", jerusalem.CandleLighting(new DateTime(2015, 12, 25)));
			Near("17:22", jerusalem.ShabbatEnd(new DateTime(2015, 12, 26)));
			// Exactly four places are loaded.
			Assert.Equal(4, Place.places.Count);
		}

		[Fact]
		public void PersonalEventsLandOnTheirHebrewDateOnce()
		{
			MyHolidayList.Holidays = new System.Collections.Generic.List<MyHoliday>
			{
				new MyHoliday { Text = "אזכרה", Date = new DateTime(2016, 2, 22) },   // 13 Adar I 5776
			};
			MyHolidayList.ConvertToHolidays();
			// Converting twice must still give the event once, not "אזכרה" twice.
			MyHolidayList.ConvertToHolidays();
			Assert.Equal("אזכרה", new HebrewDate { Gregorian = new DateTime(2016, 2, 22) }.Holidays);
			Assert.Equal("תענית אסתר", new HebrewDate { Gregorian = new DateTime(2016, 3, 23) }.Holidays);
			Assert.Equal("אזכרה", new HebrewDate { Gregorian = new DateTime(2019, 2, 18) }.Holidays);
			MyHolidayList.Holidays.Clear();
			MyHolidayList.ConvertToHolidays();
			// After the list is emptied, converting again removes the event, so each conversion
			// rebuilds from the list rather than adding to it.
			Assert.Equal("", new HebrewDate { Gregorian = new DateTime(2016, 2, 22) }.Holidays);
		}
	}
}
