using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MakeCalendar
{
	/// <summary>
	/// A named drawing style. FontSize is a percentage of the column width, and a colour that is
	/// not used is an empty string.
	/// </summary>
	[Serializable]
	public class Style
	{
		static string path = Path.Combine(Application.UserAppDataPath, "styles.xml");

		public string Name { get; set; }
		public string Description { get; set; }
		public string FontFamily { get; set; }
		public double FontSize { get; set; }
		public bool Bold { get; set; }
		public string FillColor { get; set; }
		public string StrokeColor { get; set; }
		public double StrokeWidth { get; set; }

		static void Add(List<Style> list, string name, string description, double fontSize, bool bold, string fillColor)
		{
			list.Add(new Style { Name = name, Description = description, FontFamily = "Arial", FontSize = fontSize, Bold = bold, FillColor = fillColor, StrokeColor = string.Empty });
		}

		/// <summary>
		/// Lazy getter like Element's lists: the saved file first, else the defaults. Setting it to
		/// null drops unsaved edits.
		/// </summary>
		public static List<Style> Styles
		{
			get
			{
				if (styles == null)
				{
					Load();
				}
				if (styles == null)
				{
					styles = new List<Style>();
					styles.Add(new Style { Name = "daysBackground", Description = "רקע שורת שמות הימים", FontFamily = string.Empty, FillColor = "LightGray", StrokeColor = string.Empty });
					Add(styles, "daysText", "שמות הימים", 10, true, "Black");
					Add(styles, "caption", "הכותרות למעלה (שם החודש והשנה)", 16, true, "Navy");
					Add(styles, "bigNumber", "היום בחודש לפי תאריך לועזי", 16, true, "Black");
					Add(styles, "hebrewDate", "התאריך העברי", 7, false, "Black");
					Add(styles, "holiday", "חגים ואירועים", 6, true, "DarkRed");
					Add(styles, "parasha", "פרשת השבוע", 7, false, "Navy");
					Add(styles, "zmaneshbat", "זמני כניסת השבת וצאתה", 5, false, "Black");
					styles.Add(new Style { Name = "line", Description = "קווי הטבלה", FontFamily = string.Empty, FillColor = string.Empty, StrokeColor = "Black", StrokeWidth = 1 });
				}
				return styles;
			}
			set
			{
				styles = value;
			}
		}

		static List<Style> styles;

		public static void Save()
		{
			File.WriteAllText(path, Serializer.ToXml(Styles));
		}

		static void Load()
		{
			try
			{
				styles = (List<Style>)Serializer.Create(typeof(List<Style>), File.ReadAllText(path));
			}
			catch
			{
				styles = null;
			}
		}

		/// <summary>
		/// Deletes the saved file, so the getter goes back to the defaults.
		/// </summary>
		public static void Reset()
		{
			File.Delete(path);
			Styles = null;
		}
	}
}
