using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace MakeCalendar.Tests
{
	/// <summary>
	/// The options and rules that the drawn month rests on.
	/// </summary>
	public class DrawingTests
	{
		public DrawingTests()
		{
			Program.Settings = new Options();
		}

		static int X(System.Collections.Generic.List<XElement> texts, string value)
		{
			return int.Parse(texts.First(t => t.Value == value).Attribute("x").Value);
		}

		[Fact]
		public void DirectionMirrorsTheColumns()
		{
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				var rtl = Ui.Texts(form);
				Assert.True(X(rtl, "ראשון") > X(rtl, "שבת"));
				Program.Settings["direction"] = "ltr";
				var ltr = Ui.Texts(form);
				Assert.True(X(ltr, "ראשון") < X(ltr, "שבת"));
				// Tuesday the 1st and Wednesday the 2nd, one column apart either way.
				Assert.Equal(X(rtl, "1") - X(rtl, "2"), X(ltr, "2") - X(ltr, "1"));
				// Each day name stands over its weekday's cells: Sunday the 6th, Saturday the 5th.
				int w = X(ltr, "2") - X(ltr, "1");
				foreach (var texts in new[] { rtl, ltr })
				{
					Assert.Equal(X(texts, "6") / w, X(texts, "ראשון") / w);
					Assert.Equal(X(texts, "5") / w, X(texts, "שבת") / w);
				}
			}
		}

		[Fact]
		public void GridLinesOnlyWithShowGrid()
		{
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				string path = Path.Combine(Ui.Home, "grid.svg");
				Func<int> lines = () => { Ui.Texts(form, path); return XDocument.Load(path).Descendants().Count(e => e.Name.LocalName == "line"); };
				// December 2015 takes five rows: six row lines and eight column lines.
				Assert.Equal(14, lines());
				Program.Settings["showGrid"] = "False";
				Assert.Equal(0, lines());
			}
		}

		[Fact]
		public void HebrewMonthsShowAWholeHebrewMonth()
		{
			Program.Settings["hebrewMonthes"] = "True";
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				var texts = Ui.Texts(form);
				// The 25th is 13 Tevet: Tevet 5776 runs from 13 December to 10 January.
				Assert.Contains(texts, t => t.Value == "טבת תשע\"ו");
				Assert.Contains(texts, t => t.Value == "א' טבת");
				Assert.Contains(texts, t => t.Value == "כ\"ט טבת");
				Assert.DoesNotContain(texts, t => t.Value.EndsWith("כסלו") || t.Value.EndsWith("שבט"));
				Assert.Equal(29, texts.Count(t => t.Attribute("class").Value == "bigNumber"));
			}
		}

		[Fact]
		public void TitleOfAGregorianMonthNamesItsHebrewMonths()
		{
			Assert.Equal("כסלו - טבת תשע\"ו", new SelectedMonth("2015", "12", "", "").GHTitle);
			Assert.Equal("אלול תשע\"ה - תשרי תשע\"ו", new SelectedMonth("2015", "9", "", "").GHTitle);
			// November 2027 lies wholly in Cheshvan 5788.
			Assert.Equal("חשון תשפ\"ח", new SelectedMonth("2027", "11", "", "").GHTitle);
			SelectedMonth nisan = new SelectedMonth("", "", "5776", "7");
			Assert.True(nisan.Hebrew);
			Assert.Equal(new DateTime(2016, 4, 9), nisan.FirstDay);
			Assert.Equal("ניסן תשע\"ו", nisan.HTitle);
		}

		[Fact]
		public void OptionsFallBackToTheirDefaults()
		{
			Options options = new Options();
			Assert.Equal(7, options.Get("missing", 7));
			options["tableWidth"] = "wide";
			Assert.Equal(0, options.Get("tableWidth", 0));
			Assert.Null(options["missing"]);
			string path = Path.Combine(System.Windows.Forms.Application.UserAppDataPath, "options.xml");
			File.WriteAllText(path, "not xml");
			Assert.Equal("rtl", Options.Load()["direction"]);
			File.Delete(path);
		}
	}
}
