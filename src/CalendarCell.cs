/*
 * Draws one day's cell. It picks the element list by weekday: Friday, Saturday or any other day.
 * It converts the date to a Hebrew date once. Then it has each element draw, inside the rectangle,
 * the text that Value gives for that element's ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using JewishTimes;

namespace MakeCalendar
{
	/// <summary>
	/// One day of the month as drawn in its cell, with the element list of its weekday.
	/// </summary>
	public class CalendarCell
	{
		public DateTime Date { get; set; }

		/// <summary>
		/// Returns a new cell for the next day and leaves the operand unchanged, so cell++ rebinds
		/// the variable. Only Date is carried over.
		/// </summary>
		public static CalendarCell operator ++(CalendarCell cell)
		{
			return new CalendarCell { Date = cell.Date.AddDays(1) };
		}

		public void Draw(AbstractGraphics g, Rectangle rect)
		{
			HebrewDate hebrewDate = new HebrewDate { Gregorian = Date };
			List<Element> elements;
			if (Date.DayOfWeek == DayOfWeek.Friday)
				elements = Element.Friday;
			else if (Date.DayOfWeek == DayOfWeek.Saturday)
				elements = Element.SaturDays;
			else
				elements = Element.RegularDays;
			foreach (Element element in elements)
				element.Draw(g, Value(element, hebrewDate), rect);
		}

		/// <summary>
		/// The text that an element shows for this day.
		/// </summary>
		string Value(Element element, HebrewDate hebrewDate)
		{
			switch (element.ID)
			{
				case Element.Elements.gDate:
					return Date.Day.ToString();
				case Element.Elements.hDate:
					return hebrewDate.ToString("dd MMMM");
				case Element.Elements.parasha:
					return hebrewDate.Parasha;
				case Element.Elements.holiday:
					return hebrewDate.Holidays;
				case Element.Elements.hadlacat:
					// Hadlacat and mozaei elements must be PlaceElement, or the cast throws. The
					// time is formatted in 24-hour form, e.g. "description 16:20".
					return element.description + " " + ((PlaceElement)element).Place.CandleLighting(Date).ToString("HH:mm");
				case Element.Elements.mozaei:
					return element.description + " " + ((PlaceElement)element).Place.ShabbatEnd(Date).ToString("HH:mm");
				// Any other ID draws an empty string.
				default:
					return string.Empty;
			}
		}
	}
}
