using System;
using System.Collections.Generic;

namespace JewishTimes
{
	/// <summary>
	/// A holiday by Hebrew date: its month by name (see HebrewDate: 5 is Adar, Adar II in a leap
	/// year), its first day (from 0) and how many days it lasts.
	/// </summary>
	public class Holiday
	{
		public int Month;
		public int Day;
		public string Name;
		public int Days = 1;
		/// <summary>
		/// Days by which a fast moves when it falls on Shabbat: 1 to Sunday, -2 back to Thursday.
		/// </summary>
		public int Shift;

		static Holiday Create(int month, int day, string name, int days = 1, int shift = 0)
		{
			return new Holiday { Month = month, Day = day - 1, Name = name, Days = days, Shift = shift };
		}

		/// <summary>
		/// The days that the calendar shows, as kept in Israel; the personal events are added to
		/// it by MyHolidayList.
		/// </summary>
		public static List<Holiday> All = new List<Holiday>
		{
			Create(HebrewDate.Tishrei, 1, "ראש השנה", 2),
			Create(HebrewDate.Tishrei, 3, "צום גדליה", 1, 1),
			Create(HebrewDate.Tishrei, 10, "יום כיפור"),
			Create(HebrewDate.Tishrei, 15, "סוכות"),
			Create(HebrewDate.Tishrei, 16, "חול המועד סוכות", 5),
			Create(HebrewDate.Tishrei, 21, "הושענא רבה"),
			Create(HebrewDate.Tishrei, 22, "שמחת תורה"),
			Create(HebrewDate.Kislev, 25, "חנוכה", 8),
			Create(HebrewDate.Tevet, 10, "עשרה בטבת"),
			Create(HebrewDate.Shevat, 15, "ט\"ו בשבט"),
			Create(HebrewDate.Adar, 13, "תענית אסתר", 1, -2),
			Create(HebrewDate.Adar, 14, "פורים"),
			Create(HebrewDate.Adar, 15, "שושן פורים"),
			Create(HebrewDate.Nisan, 15, "פסח"),
			Create(HebrewDate.Nisan, 16, "חול המועד פסח", 5),
			Create(HebrewDate.Nisan, 21, "שביעי של פסח"),
			Create(HebrewDate.Iyar, 18, "ל\"ג בעומר"),
			Create(HebrewDate.Sivan, 6, "שבועות"),
			Create(HebrewDate.Tammuz, 17, "שבעה עשר בתמוז", 1, 1),
			Create(HebrewDate.Av, 9, "תשעה באב", 1, 1),
		};

		/// <summary>
		/// Whether the holiday is kept on the given day of the given Hebrew year.
		/// </summary>
		public bool FallsOn(DateTime day, int year)
		{
			DateTime? first = HebrewDate.Find(year, Month, Day);
			if (first == null)
				return false;
			DateTime start = first.Value;
			if (Shift != 0 && start.DayOfWeek == DayOfWeek.Saturday)
				start = start.AddDays(Shift);
			int offset = (day - start).Days;
			return offset >= 0 && offset < Days;
		}
	}
}
