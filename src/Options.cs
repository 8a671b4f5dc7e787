using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MakeCalendar
{
	/// <summary>
	/// One option: its key and its value as text.
	/// </summary>
	public class Option
	{
		public string Key;
		public string Value;
	}

	/// <summary>
	/// The options that last from one start to the next, by key, kept in a file under
	/// Application.UserAppDataPath like the element positions.
	/// </summary>
	public class Options
	{
		static string path = Path.Combine(Application.UserAppDataPath, "options.xml");

		// The values of a first start.
		Dictionary<string, string> values = new Dictionary<string, string>
		{
			{ "tableWidth", "0" },
			{ "tableHeight", "0" },
			{ "direction", "rtl" },
			{ "hebrewMonthes", "False" },
			{ "showGrid", "True" },
			{ "firstMonth", "0" },
			{ "allYearFormat", "SVG" },
		};

		/// <summary>
		/// The value of a key, or null for a key that was never set.
		/// </summary>
		public string this[string key]
		{
			get
			{
				string value;
				return values.TryGetValue(key, out value) ? value : null;
			}
			set
			{
				values[key] = value;
			}
		}

		/// <summary>
		/// The value of a key as a number, or the given default when it is missing or not a
		/// number.
		/// </summary>
		public int Get(string key, int defaultValue)
		{
			int value;
			return int.TryParse(this[key], out value) ? value : defaultValue;
		}

		public void Save()
		{
			List<Option> list = new List<Option>();
			foreach (var pair in values)
				list.Add(new Option { Key = pair.Key, Value = pair.Value });
			File.WriteAllText(path, Serializer.ToXml(list));
		}

		/// <summary>
		/// The saved options over the defaults; with no readable file, the defaults alone.
		/// </summary>
		public static Options Load()
		{
			Options options = new Options();
			try
			{
				foreach (Option option in (List<Option>)Serializer.Create(typeof(List<Option>), File.ReadAllText(path)))
					options[option.Key] = option.Value;
			}
			catch
			{
				// None saved yet, or unreadable: the defaults stand.
			}
			return options;
		}
	}
}
