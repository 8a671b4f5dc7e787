/*
 * Holds, per kind of calendar cell, a list of items with relative position, alignment and style,
 * and draws each item inside a cell rectangle. The four static lists are lazy: a getter with an
 * empty field calls Load, which fills all four fields from XML files or none, and a list still
 * empty gets hard-coded defaults. Save writes all four lists and Reset deletes the files and
 * clears the fields. Items tied to a place are PlaceElement instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JewishTimes;
using System.Xml.Serialization;

namespace MakeCalendar
{
	/// <summary>
	/// XmlInclude lets XML serialization of a List&lt;Element&gt; write and read the PlaceElement
	/// items in it.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(PlaceElement))]
	public class Element
	{
		/// <summary>
		/// One file per list, all in the per-user application data folder; Save, Load and Reset all
		/// use these four paths.
		/// </summary>
		static string rPath = Path.Combine(Application.UserAppDataPath, "regularlocations.xml");
		static string sPath = Path.Combine(Application.UserAppDataPath, "saturdayslocations.xml");
		static string tPath = Path.Combine(Application.UserAppDataPath, "titlelocations.xml");
		static string fPath = Path.Combine(Application.UserAppDataPath, "Fridaylocations.xml");

		/// <summary>
		/// Says which piece of data the item shows; several items in one list may share an ID, as
		/// the four place items do.
		/// </summary>
		public Element.Elements ID;
		public string description	// description of the element
		{
			get;
			set;
		}
		public double X				// x location in percent of the grid
		{
			get;
			set;
		}
		public double Y				// y location in percent of the grid
		{
			get;
			set;
		}
		public StringAlignment Alignment// align
		{
			get;
			set;
		}
		public string Style			// font and color
		{
			get;
			set;
		}
		/// <summary>
		/// Text form of Alignment for the grid's combo column, whose three items match these
		/// strings. Center is the hidden state, which Draw skips. An unknown string leaves
		/// Alignment unchanged, and any other Alignment reads as empty.
		/// </summary>
		public string align
		{
			get
			{
				switch (Alignment)
				{
					case StringAlignment.Near:
						return "ימין";
					case StringAlignment.Far:
						return "שמאל";
					case StringAlignment.Center:
						return "הסתר";
					default:
						return string.Empty;
				}
			}
			set
			{
				switch (value)
				{
					case "ימין":
						Alignment = StringAlignment.Near;
						break;
					case "שמאל":
						Alignment = StringAlignment.Far;
						break;
					case "הסתר":
						Alignment = StringAlignment.Center;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// X and Y are fractions of the cell. For example, rect.X=100, Width=50 and X=0.96 give
		/// x=100+48=148. Style names a style registered with the graphics object.
		/// </summary>
		public void Draw(AbstractGraphics g, string value, Rectangle rect)
		{
			if (Alignment == StringAlignment.Center)
				return;
			value = value.Replace("ה'ת", "ת");
			value = value.Replace("כסליו", "כסלו");
			int x = (int)(rect.X + this.X * rect.Width);
			int y = (int)(rect.Y + this.Y * rect.Height);
			g.DrawString(value, x, y, this.Style, Alignment);
		}

		#region creation
		static void Add(List<Element> type, Elements id, string desc, StringAlignment align, double x, double y, string style)
		{
			type.Add(new Element { ID = id, description = desc, Alignment = align, X = x, Y = y, Style = style });
		}

		/// <summary>
		/// Makes a PlaceElement whose Place is the first entry in Place.places with that name, or
		/// null if none matches.
		/// </summary>
		static void Add(List<Element> type, Elements id, string desc, StringAlignment align, double x, double y, string style, string placeName)
		{
			type.Add(new PlaceElement
			{
				ID = id,
				description = desc,
				Alignment = align,
				X = x,
				Y = y,
				Style = style,
				Place = Place.places.Find(p => p.Name == placeName)
			});
		}

		/// <summary>
		/// Load fills all four lists at once, so reading this getter first also sets the others if
		/// the files load.
		/// </summary>
		public static List<Element> Titles
		{
			get
			{
				if (titles == null)
				{
					Load();
				}
				if (titles == null)
				{
					titles = new List<Element>();
					Add(titles, Elements.days, "הטקסט של הימים: ראשון שני וכו'", StringAlignment.Near, 0.9, 0, "daysText");
					Add(titles, Elements.hCaption, "הכותרת למעלה בעברית(שם החודש והשנה)", StringAlignment.Near, 1, 0, "caption");
					Add(titles, Elements.gCaption, "הכותרת למעלה בלועזית(שם החודש והשנה)", StringAlignment.Far, 0, 0, "caption");
				}
				return titles;
			}
			set
			{
				titles = value;
			}
		}

		static List<Element> titles;

		public static List<Element> RegularDays
		{
			get
			{
				if (regularDays == null)
				{
					Load();
				}
				if (regularDays == null)
				{
					regularDays = new List<Element>();
					Add(regularDays, Elements.gDate, "היום בחודש לפי תאריך לועזי", StringAlignment.Near, 0.96, 0.05, "bigNumber");
					Add(regularDays, Elements.hDate, "היום והחודש לפי התאריך העברי (בתוך המשבצות)", StringAlignment.Near, 0.96, 0.4, "hebrewDate");
					Add(regularDays, Elements.holiday, "חגים", StringAlignment.Near, 0.96, 0.8, "holiday");
				}
				return regularDays;
			}
			set
			{
				regularDays = null;
			}
		}

		static List<Element> regularDays;

		public static List<Element> Friday
		{
			get
			{
				if (friday == null)
				{
					Load();
				}
				if (friday == null)
				{
					friday = new List<Element>();
					Add(friday, Elements.gDate, "היום בחודש לפי תאריך לועזי", StringAlignment.Near, 0.96, 0.05, "bigNumber");
					Add(friday, Elements.hDate, "היום והחודש לפי התאריך העברי (בתוך המשבצות)", StringAlignment.Near, 0.96, 0.4, "hebrewDate");
					Add(friday, Elements.hadlacat, "י-ם", StringAlignment.Near, 0.4, 0.1, "zmaneshbat", "ירושלים");
					Add(friday, Elements.hadlacat, "ת-א", StringAlignment.Near, 0.4, 0.2, "zmaneshbat", "תל אביב");
					Add(friday, Elements.hadlacat, "חיפה", StringAlignment.Near, 0.4, 0.3, "zmaneshbat", "חיפה");
					Add(friday, Elements.hadlacat, "ב-ש", StringAlignment.Near, 0.4, 0.4, "zmaneshbat", "באר שבע");
					Add(friday, Elements.holiday, "חגים", StringAlignment.Near, 0.96, 0.8, "holiday");
				}
				return friday;
			}
			set
			{
				friday = value;
			}
		}

		static List<Element> friday;

		public static List<Element> SaturDays
		{
			get
			{
				if (saturDays == null)
				{
					Load();
				}
				if (saturDays == null)
				{
					saturDays = new List<Element>();
					Add(saturDays, Elements.gDate, "היום בחודש לפי תאריך לועזי", StringAlignment.Near, 0.96, 0.05, "bigNumber");
					Add(saturDays, Elements.hDate, "היום והחודש לפי התאריך העברי (בתוך המשבצות)", StringAlignment.Near, 0.96, 0.4, "hebrewDate");
					Add(saturDays, Elements.parasha, "פרשת השבוע", StringAlignment.Near, 0.96, 0.6, "parasha");
					Add(saturDays, Elements.mozaei, "י-ם", StringAlignment.Near, 0.4, 0.1, "zmaneshbat", "ירושלים");
					Add(saturDays, Elements.mozaei, "ת-א", StringAlignment.Near, 0.4, 0.2, "zmaneshbat", "תל אביב");
					Add(saturDays, Elements.mozaei, "חיפה", StringAlignment.Near, 0.4, 0.3, "zmaneshbat", "חיפה");
					Add(saturDays, Elements.mozaei, "ב-ש", StringAlignment.Near, 0.4, 0.4, "zmaneshbat", "באר שבע");
					Add(saturDays, Elements.holiday, "חגים", StringAlignment.Near, 0.96, 0.8, "holiday");
				}
				return saturDays;
			}
			set
			{
				saturDays = value;
			}
		}

		static List<Element> saturDays;

		#endregion


		/// <summary>
		/// Each getter runs first, so a list not yet read is loaded or given defaults before it is
		/// written.
		/// </summary>
		public static void Save()
		{
			File.WriteAllText(rPath, Serializer.ToXml(RegularDays));
			File.WriteAllText(tPath, Serializer.ToXml(Titles));
			File.WriteAllText(sPath, Serializer.ToXml(SaturDays));
			File.WriteAllText(fPath, Serializer.ToXml(Friday));
		}

		/// <summary>
		/// Loading is all or nothing: if any file is missing or unreadable, no list is changed, so
		/// the lists already in memory stay and the getters build defaults for the others.
		/// </summary>
		public static void Load()
		{
			try
			{
				List<Element> r = (List<Element>)Serializer.Create(typeof(List<Element>), File.ReadAllText(rPath));
				List<Element> s = (List<Element>)Serializer.Create(typeof(List<Element>), File.ReadAllText(sPath));
				List<Element> t = (List<Element>)Serializer.Create(typeof(List<Element>), File.ReadAllText(tPath));
				List<Element> f = (List<Element>)Serializer.Create(typeof(List<Element>), File.ReadAllText(fPath));
				regularDays = r;
				saturDays = s;
				titles = t;
				friday = f;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clearing the fields after deleting the files means the next getter call fails to load
		/// and rebuilds defaults.
		/// </summary>
		public static void Reset()
		{
			File.Delete(rPath);
			File.Delete(sPath);
			File.Delete(tPath);
			File.Delete(fPath);
			RegularDays = null;
			SaturDays = null;
			Titles = null;
			Friday = null;
		}

		/// <summary>
		/// Kinds of value an item can show; each item's ID holds one of these.
		/// </summary>
		public enum Elements
		{
			gDate,
			hDate,
			parasha,
			holiday,
			days,
			fday,
			hCaption,
			gCaption,
			hadlacat,
			mozaei
		}
	}

	public class PlaceElement : Element
	{
		public Place Place
		{
			get;
			set;
		}
	}
}
