using System;
using JewishTimes;

namespace MakeCalendar
{
	/// <summary>
	/// The month that the calendar shows: a Gregorian month (gYear, gMonth from 1) or a Hebrew
	/// month (hYear, hMonth from 0 like HebrewDate); the other pair is empty.
	/// </summary>
	public class SelectedMonth
	{
		public SelectedMonth(string gYear, string gMonth, string hYear, string hMonth)
		{
			Hebrew = hYear != string.Empty;
			if (Hebrew)
				FirstDay = new HebrewDate(int.Parse(hYear), int.Parse(hMonth), 0).Gregorian;
			else
				FirstDay = new DateTime(int.Parse(gYear), int.Parse(gMonth), 1);
		}

		public bool Hebrew { get; private set; }

		public DateTime FirstDay { get; private set; }

		/// <summary>
		/// The Hebrew month's name and year, e.g. כסלו תשע"ו.
		/// </summary>
		public string HTitle
		{
			get { return new HebrewDate { Gregorian = FirstDay }.ToString("MMMM yyyy"); }
		}

		/// <summary>
		/// The Hebrew months that the Gregorian month spans, e.g. כסלו - טבת תשע"ו; the year is
		/// written after each month when they are of two years.
		/// </summary>
		public string GHTitle
		{
			get
			{
				HebrewDate first = new HebrewDate { Gregorian = FirstDay };
				HebrewDate last = new HebrewDate { Gregorian = FirstDay.AddMonths(1).AddDays(-1) };
				if (first.Year == last.Year && first.Month == last.Month)
					return last.ToString("MMMM yyyy");
				if (first.Year != last.Year)
					return first.ToString("MMMM yyyy") + " - " + last.ToString("MMMM yyyy");
				return first.ToString("MMMM") + " - " + last.ToString("MMMM yyyy");
			}
		}
	}
}
