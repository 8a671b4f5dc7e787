using System;
using System.Collections.Generic;

namespace JewishTimes
{
	/// <summary>
	/// A place whose Shabbat times the calendar shows. It is written and read back with
	/// XmlSerializer inside the element lists, so its data are public read/write properties.
	/// </summary>
	public class Place
	{
		public static List<Place> places;

		public static void Initialize()
		{
			places = new List<Place>
			{
				new Place { Name = "ירושלים", Latitude = 31.778, Longitude = 35.235, CandleMinutes = 40 },
				new Place { Name = "תל אביב", Latitude = 32.085, Longitude = 34.782, CandleMinutes = 20 },
				new Place { Name = "חיפה", Latitude = 32.794, Longitude = 34.990, CandleMinutes = 30 },
				new Place { Name = "באר שבע", Latitude = 31.252, Longitude = 34.791, CandleMinutes = 20 },
			};
		}

		public string Name { get; set; }
		/// <summary>
		/// Degrees north.
		/// </summary>
		public double Latitude { get; set; }
		/// <summary>
		/// Degrees east.
		/// </summary>
		public double Longitude { get; set; }
		/// <summary>
		/// How many minutes before sunset the candles are lit.
		/// </summary>
		public int CandleMinutes { get; set; }

		/// <summary>
		/// Sunset on the given day, in local time: the sun's centre 0.833 degrees below the
		/// horizon.
		/// </summary>
		public DateTime Sunset(DateTime day)
		{
			return SunBelow(day, 0.833);
		}

		public DateTime CandleLighting(DateTime day)
		{
			return Sunset(day).AddMinutes(-CandleMinutes);
		}

		/// <summary>
		/// The end of Shabbat: the sun's centre 8.5 degrees below the horizon.
		/// </summary>
		public DateTime ShabbatEnd(DateTime day)
		{
			return SunBelow(day, 8.5);
		}

		static double Rad(double degrees)
		{
			return degrees * Math.PI / 180;
		}

		static double Deg(double radians)
		{
			return radians * 180 / Math.PI;
		}

		/// <summary>
		/// When, in the evening of the given day, the sun's centre goes the given degrees below
		/// the horizon (the usual solar-position formula), in local time.
		/// </summary>
		DateTime SunBelow(DateTime day, double degrees)
		{
			DateTime midnight = DateTime.SpecifyKind(day.Date, DateTimeKind.Utc);
			// A first guess of 18:00 local solar time, refined once with the sun's place then.
			double minutes = 1080 - 4 * Longitude;
			for (int i = 0; i < 2; i++)
			{
				double jd = midnight.ToOADate() + 2415018.5 + minutes / 1440;
				double t = (jd - 2451545.0) / 36525;
				double l0 = (280.46646 + t * (36000.76983 + t * 0.0003032)) % 360;
				double m = 357.52911 + t * (35999.05029 - 0.0001537 * t);
				double e = 0.016708634 - t * (0.000042037 + 0.0000001267 * t);
				double c = Math.Sin(Rad(m)) * (1.914602 - t * (0.004817 + 0.000014 * t))
					+ Math.Sin(Rad(2 * m)) * (0.019993 - 0.000101 * t) + Math.Sin(Rad(3 * m)) * 0.000289;
				double omega = 125.04 - 1934.136 * t;
				double lambda = l0 + c - 0.00569 - 0.00478 * Math.Sin(Rad(omega));
				double epsilon = 23 + (26 + (21.448 - t * (46.815 + t * (0.00059 - t * 0.001813))) / 60) / 60
					+ 0.00256 * Math.Cos(Rad(omega));
				double declination = Math.Asin(Math.Sin(Rad(epsilon)) * Math.Sin(Rad(lambda)));
				double y = Math.Pow(Math.Tan(Rad(epsilon / 2)), 2);
				double equation = 4 * Deg(y * Math.Sin(2 * Rad(l0)) - 2 * e * Math.Sin(Rad(m))
					+ 4 * e * y * Math.Sin(Rad(m)) * Math.Cos(2 * Rad(l0))
					- 0.5 * y * y * Math.Sin(4 * Rad(l0)) - 1.25 * e * e * Math.Sin(2 * Rad(m)));
				double hourAngle = Deg(Math.Acos(Math.Cos(Rad(90 + degrees))
					/ (Math.Cos(Rad(Latitude)) * Math.Cos(declination))
					- Math.Tan(Rad(Latitude)) * Math.Tan(declination)));
				minutes = 720 - 4 * (Longitude - hourAngle) - equation;
			}
			return TimeZoneInfo.ConvertTimeFromUtc(midnight.AddMinutes(minutes), TimeZoneInfo.Local);
		}
	}
}
