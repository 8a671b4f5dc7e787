using System;
using System.Collections.Generic;
using System.Globalization;

namespace JewishTimes
{
	/// <summary>
	/// A day seen in the Hebrew calendar. Month and day count from 0, and month 0 is Tishrei; in a
	/// leap year Adar I and Adar II are months 5 and 6, so Nisan ... Elul come one later than in an
	/// ordinary year.
	/// </summary>
	public class HebrewDate
	{
		static HebrewCalendar calendar = new HebrewCalendar();
		static CultureInfo culture = HebrewCulture();

		static CultureInfo HebrewCulture()
		{
			CultureInfo ci = new CultureInfo("he-IL");
			ci.DateTimeFormat.Calendar = calendar;
			return ci;
		}

		public HebrewDate()
		{
			Gregorian = DateTime.Today;
		}

		public HebrewDate(int year, int month, int day)
		{
			Gregorian = calendar.ToDateTime(year, month + 1, day + 1, 0, 0, 0, 0);
		}

		public DateTime Gregorian
		{
			get;
			set;
		}

		public int Year
		{
			get { return calendar.GetYear(Gregorian); }
		}

		public int Month
		{
			get { return calendar.GetMonth(Gregorian) - 1; }
		}

		public int Day
		{
			get { return calendar.GetDayOfMonth(Gregorian) - 1; }
		}

		/// <summary>
		/// The date in Hebrew letters as the he-IL culture writes it, e.g. "dd MMMM" gives
		/// ט"ו שבט and "MMMM yyyy" gives שבט תשע"ו.
		/// </summary>
		public string ToString(string format)
		{
			return Gregorian.ToString(format, culture);
		}

		#region months by name
		// A month by its name, the same in every year: 0 Tishrei ... 5 Adar (Adar II in a leap
		// year), 6 Nisan ... 11 Elul, and 12 for Adar I, which only a leap year has.
		internal const int Tishrei = 0, Kislev = 2, Tevet = 3, Shevat = 4, Adar = 5, Nisan = 6, Iyar = 7, Sivan = 8, Tammuz = 9,
			Av = 10, AdarI = 12;

		/// <summary>
		/// The month of a year (counted from 0) that has the given name, or -1 when the year has
		/// no such month.
		/// </summary>
		internal static int MonthOf(int year, int named)
		{
			if (!calendar.IsLeapYear(year))
				return named == AdarI ? -1 : named;
			if (named == AdarI)
				return Adar;
			return named >= Adar ? named + 1 : named;
		}

		/// <summary>
		/// This date's month by name.
		/// </summary>
		internal int NamedMonth
		{
			get
			{
				if (!calendar.IsLeapYear(Year) || Month < Adar)
					return Month;
				return Month == Adar ? AdarI : Month - 1;
			}
		}

		/// <summary>
		/// The day of the given year with that month name and day (both from 0), or null when the
		/// year has no such day.
		/// </summary>
		internal static DateTime? Find(int year, int named, int day)
		{
			int month = MonthOf(year, named);
			if (month < 0 || day >= calendar.GetDaysInMonth(year, month + 1))
				return null;
			return new HebrewDate(year, month, day).Gregorian;
		}
		#endregion

		/// <summary>
		/// The names of this day's holidays and personal events, joined by commas.
		/// </summary>
		public string Holidays
		{
			get
			{
				List<string> names = new List<string>();
				foreach (Holiday holiday in Holiday.All)
				{
					if (holiday.FallsOn(Gregorian.Date, Year))
						names.Add(holiday.Name);
				}
				return string.Join(", ", names);
			}
		}

		#region weekly portion
		static string[] parashot = {
			"בראשית", "נח", "לך לך", "וירא", "חיי שרה", "תולדות", "ויצא", "וישלח", "וישב", "מקץ", "ויגש", "ויחי",
			"שמות", "וארא", "בא", "בשלח", "יתרו", "משפטים", "תרומה", "תצוה", "כי תשא", "ויקהל", "פקודי",
			"ויקרא", "צו", "שמיני", "תזריע", "מצורע", "אחרי מות", "קדושים", "אמור", "בהר", "בחוקותי",
			"במדבר", "נשא", "בהעלותך", "שלח", "קרח", "חקת", "בלק", "פנחס", "מטות", "מסעי",
			"דברים", "ואתחנן", "עקב", "ראה", "שופטים", "כי תצא", "כי תבוא", "נצבים", "וילך", "האזינו" };
		const int Vayakhel = 21, Tzav = 24, Devarim = 43, Nitzavim = 50, Haazinu = 52;
		// The pairs that may be joined after Pesach, in the order in which they are joined:
		// מטות-מסעי, תזריע-מצורע, אחרי מות-קדושים, בהר-בחוקותי.
		static int[] pairsAfterPesach = { 41, 26, 28, 31 };

		/// <summary>
		/// True on Rosh Hashana, Yom Kippur, 15-22 Tishrei, 15-21 Nisan and Shavuot (Israel),
		/// when no weekly portion is read.
		/// </summary>
		static bool IsFestival(DateTime day)
		{
			HebrewDate h = new HebrewDate { Gregorian = day };
			int d = h.Day + 1;
			switch (h.NamedMonth)
			{
				case Tishrei:
					return d <= 2 || d == 10 || (d >= 15 && d <= 22);
				case Nisan:
					return d >= 15 && d <= 21;
				case Sivan:
					return d == 6;
				default:
					return false;
			}
		}

		/// <summary>
		/// The first Saturday after the given day.
		/// </summary>
		static DateTime NextSaturday(DateTime day)
		{
			return day.AddDays(7 - ((int)day.DayOfWeek + 1) % 7);
		}

		/// <summary>
		/// The Shabbat of בראשית: the first Shabbat after 22 Tishrei of the year.
		/// </summary>
		static DateTime CycleStart(int year)
		{
			return NextSaturday(new HebrewDate(year, Tishrei, 21).Gregorian);
		}

		/// <summary>
		/// The Saturdays from `from` up to, not including, `to`, less the festivals.
		/// </summary>
		static int FreeShabbatot(DateTime from, DateTime to)
		{
			int count = 0;
			for (DateTime d = NextSaturday(from.AddDays(-1)); d < to; d = d.AddDays(7))
			{
				if (!IsFestival(d))
					count++;
			}
			return count;
		}

		static string Joined(int first)
		{
			return parashot[first] + "-" + parashot[first + 1];
		}

		/// <summary>
		/// What is read, one entry a free Shabbat, from בראשית of the given year to the last
		/// Shabbat before the next year's בראשית, as read in Israel.
		/// </summary>
		static List<string> Readings(int year)
		{
			List<string> readings = new List<string>();
			DateTime start = CycleStart(year);
			DateTime pesach = Find(year, Nisan, 14).Value;
			DateTime av9 = Find(year, Av, 8).Value;
			// The Shabbat on or before 9 Av reads דברים.
			DateTime devarim = av9.AddDays(-(((int)av9.DayOfWeek + 1) % 7));

			// Up to Pesach, one a Shabbat; in an ordinary year ויקהל-פקודי are joined when that
			// brings צו to the last Shabbat before Pesach.
			int beforePesach = FreeShabbatot(start, pesach);
			bool joinVayakhel = !calendar.IsLeapYear(year) && beforePesach <= Tzav;
			int p = 0;
			while (readings.Count < beforePesach)
			{
				if (joinVayakhel && p == Vayakhel)
				{
					readings.Add(Joined(p));
					p += 2;
				}
				else
					readings.Add(parashot[p++]);
			}

			// From Pesach, pairs not yet begun are joined until דברים falls on its Shabbat.
			int joins = (Devarim - p + 1) - FreeShabbatot(pesach, devarim.AddDays(1));
			List<int> joined = new List<int>();
			foreach (int first in pairsAfterPesach)
			{
				if (joins > 0 && first >= p)
				{
					joined.Add(first);
					joins--;
				}
			}
			while (p <= Devarim)
			{
				if (joined.Contains(p))
				{
					readings.Add(Joined(p));
					p += 2;
				}
				else
					readings.Add(parashot[p++]);
			}

			// ואתחנן ... כי תבוא, then נצבים and וילך, joined unless the next Rosh Hashana falls on
			// Monday or Tuesday, and האזינו last.
			while (p < Nitzavim)
				readings.Add(parashot[p++]);
			DayOfWeek roshHashana = new HebrewDate(year + 1, Tishrei, 0).Gregorian.DayOfWeek;
			if (roshHashana == DayOfWeek.Monday || roshHashana == DayOfWeek.Tuesday)
			{
				readings.Add(parashot[Nitzavim]);
				readings.Add(parashot[Nitzavim + 1]);
			}
			else
				readings.Add(Joined(Nitzavim));
			readings.Add(parashot[Haazinu]);
			return readings;
		}

		/// <summary>
		/// The weekly portion read in Israel on this day: empty unless it is a Saturday that is
		/// not a festival.
		/// </summary>
		public string Parasha
		{
			get
			{
				DateTime day = Gregorian.Date;
				if (day.DayOfWeek != DayOfWeek.Saturday || IsFestival(day))
					return string.Empty;
				int year = Year;
				DateTime start = CycleStart(year);
				if (day < start)
					start = CycleStart(--year);
				List<string> readings = Readings(year);
				int index = FreeShabbatot(start, day);
				return index < readings.Count ? readings[index] : string.Empty;
			}
		}
		#endregion
	}
}
