using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JewishTimes;

namespace MakeCalendar
{
	/// <summary>
	/// A personal event: a text and a date.
	/// </summary>
	public class MyHoliday
	{
		public string Text { get; set; }
		public DateTime Date { get; set; }
	}

	/// <summary>
	/// The personal events, kept in a file under Application.UserAppDataPath, and shown every
	/// year on their Hebrew date beside the holidays.
	/// </summary>
	public static class MyHolidayList
	{
		static string path = Path.Combine(Application.UserAppDataPath, "myevents.xml");

		public static List<MyHoliday> Holidays = new List<MyHoliday>();

		// What the last ConvertToHolidays added to Holiday.All.
		static List<Holiday> added = new List<Holiday>();

		/// <summary>
		/// Reads the saved events; none saved, an empty list.
		/// </summary>
		public static void Load()
		{
			try
			{
				Holidays = (List<MyHoliday>)Serializer.Create(typeof(List<MyHoliday>), File.ReadAllText(path));
			}
			catch
			{
				Holidays = new List<MyHoliday>();
			}
		}

		public static void Save()
		{
			File.WriteAllText(path, Serializer.ToXml(Holidays));
		}

		/// <summary>
		/// Puts each event into Holiday.All on the Hebrew day and month of its date, in place of
		/// what the previous call put there.
		/// </summary>
		public static void ConvertToHolidays()
		{
			Holiday.All.RemoveAll(added.Contains);
			added.Clear();
			foreach (MyHoliday holiday in Holidays)
			{
				HebrewDate date = new HebrewDate { Gregorian = holiday.Date };
				added.Add(new Holiday { Month = date.NamedMonth, Day = date.Day, Name = holiday.Text });
			}
			Holiday.All.AddRange(added);
		}
	}
}
