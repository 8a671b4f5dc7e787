/*
 * Drives the main window through its toolbar buttons and the dialogs they open, with one test for
 * each job. Results are checked in the SVG texts of the drawn month, in the files written, in the
 * titles and messages of the dialogs seen, and in the settings, styles, layout and events saved to
 * disk. Program.Settings and the saved lists are static and shared between tests. So the
 * constructor starts each test from default options, and the tests that save files write the
 * defaults back or reset before they finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using JewishTimes;
using Xunit;

namespace MakeCalendar.Tests
{
	/// <summary>
	/// One test a job, through the toolbar and dialogs as a user reaches them.
	/// </summary>
	public class JobTests
	{
		public JobTests()
		{
			// xUnit creates a new instance for each test, so every test begins with default
			// options in memory; files on disk are left as they are.
			Program.Settings = new Options();
		}

		/// <summary>
		/// The text stands once, in the cell of the given Hebrew date.
		/// </summary>
		static void OnDay(System.Collections.Generic.List<XElement> texts, string text, string hebrewDate)
		{
			// Single fails when the text is missing or drawn twice.
			XElement shown = texts.Single(t => t.Value == text);
			XElement day = texts.Single(t => t.Value == hebrewDate);
			Assert.Equal(day.Attribute("x").Value, shown.Attribute("x").Value);
			// The same x means the same column; the event must sit between 1 and 200 units below
			// the date text.
			Assert.InRange(int.Parse(shown.Attribute("y").Value) - int.Parse(day.Attribute("y").Value), 1, 200);
		}

		static bool Has(System.Collections.Generic.List<XElement> texts, string value)
		{
			return texts.Any(t => t.Value == value);
		}

		[Fact]
		public void StartShowsTheCurrentMonthInTheWindow()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();
				Application.DoEvents();
				Assert.Equal("הלוח שלי", form.Text);
				ToolStrip strip = form.Controls.OfType<ToolStrip>().Single();
				// Fourteen toolbar buttons carry an image.
				Assert.Equal(14, strip.Items.OfType<ToolStripButton>().Count(b => b.Image != null));
				Panel panel = form.Controls.OfType<Panel>().Single();
				// The panel fills the client area below the toolbar.
				Assert.Equal(new Rectangle(0, strip.Height, form.ClientSize.Width, form.ClientSize.Height - strip.Height), panel.Bounds);
				using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
				{
					panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));
					// Every second pixel in each direction is sampled.
					int dark = 0;
					for (int x = 0; x < bitmap.Width; x += 2)
						for (int y = 0; y < bitmap.Height; y += 2)
							if (bitmap.GetPixel(x, y).GetBrightness() < 0.3)
								dark++;
					Assert.True(dark > 500, "the panel holds no drawing");
				}
				var texts = Ui.Texts(form);
				Assert.Contains(texts, t => t.Value.Contains(DateTime.Now.Year.ToString()));
				// The last day number of the current month must be drawn.
				Assert.True(Has(texts, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month).ToString()));
			}
		}

		[Fact]
		public void NavigationButtonsMoveTheMonth()
		{
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				// Of the caption-class texts, only the Gregorian one contains the year's "20".
				// Trim strips the spaces that surround it in the SVG.
				Func<string> caption = () => Ui.Texts(form).First(t => t.Attribute("class").Value == "caption" && t.Value.Contains("20")).Value.Trim();
				Assert.Equal("2015 דצמבר", caption());
				Ui.Click(form, "nextMonthToolStripButton");
				Assert.Equal("2016 ינואר", caption());
				Ui.Click(form, "prevYeartoolStripButton");
				// Previous year from January 2016 lands on January 2015.
				Assert.Equal("2015 ינואר", caption());
				Ui.Click(form, "nextYearToolStripButton");
				Ui.Click(form, "prevMonthToolStripButton");
				Assert.Equal("2015 דצמבר", caption());
				Ui.Click(form, "currentMonthToolStripButton");
				Assert.Contains(DateTime.Now.Year.ToString(), caption());
			}
		}

		[Fact]
		public void SvgButtonWritesTheMonth()
		{
			string path = Path.Combine(Ui.Home, "december.svg");
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				// The file is written before the program asks the system to open it, which this
				// Mono refuses for a file that is not executable.
				try
				{
					// Press types the path into the empty combo box of the save dialog, then
					// presses Save.
					Ui.WithDialogs(() => Ui.Click(form, "svgToolStripButton"), Ui.Press("Save", path));
				}
				catch (Win32Exception)
				{
				}
			}
			var texts = XDocument.Load(path).Descendants().Where(e => e.Name.LocalName == "text").ToList();
			Assert.True(Has(texts, " 2015 דצמבר "));
			// The Gregorian caption stands left of its place, so it begins there.
			Assert.Equal("start", texts.Single(t => t.Value == " 2015 דצמבר ").Attribute("text-anchor").Value);
			Assert.True(Has(texts, "כסלו - טבת תשע\"ו"));
			Assert.True(Has(texts, "שבת"));
			Assert.True(Has(texts, "31"));
			Assert.True(Has(texts, "י\"ט כסלו"));
			Assert.True(Has(texts, "חנוכה"));
			Assert.True(Has(texts, "מקץ"));
			// 16:01 is Jerusalem's candle lighting on Friday 25 December, the same value
			// JewishTimesTests checks. The end of Shabbat is matched by prefix because it is only
			// known to within minutes.
			Assert.True(Has(texts, "י-ם 16:01"));
			Assert.Contains(texts, t => t.Value.StartsWith("י-ם 17:2"));
		}

		[Fact]
		public void WholeYearButtonWritesAFileAMonth()
		{
			string folder = Path.Combine(Ui.Home, "year");
			Directory.CreateDirectory(folder);
			// The current folder is restored in finally so later tests are unaffected.
			string cwd = Environment.CurrentDirectory;
			// This Mono's folder dialog answers OK with the current folder.
			Environment.CurrentDirectory = folder;
			try
			{
				using (MainForm form = Ui.ShowMonth(2015, 12))
					Ui.WithDialogs(() => Ui.Click(form, "allYearToolStripButton"), Ui.Press("OK"));
			}
			finally
			{
				Environment.CurrentDirectory = cwd;
			}
			// 5776 runs from September 2015 to October 2016.
			string[] files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f.Substring(2) + f).ToArray();
			Assert.Equal(14, files.Length);
			Assert.Equal("092015.svg", files.First());
			Assert.Equal("102016.svg", files.Last());
			var texts = XDocument.Load(Path.Combine(folder, "042016.svg")).Descendants().Where(e => e.Name.LocalName == "text");
			Assert.Contains(texts, t => t.Value == " 2016 אפריל ");
		}

		[Fact]
		public void ExportsPastTheDemoYearShowTheDemoMessageOnly()
		{
			// January 2017 is past the demo limit.
			using (MainForm form = Ui.ShowMonth(2017, 1))
			{
				foreach (string button in new[] { "svgToolStripButton", "pdfButton", "metaFileButton", "printButton", "allYearToolStripButton" })
				{
					var seen = Ui.WithDialogs(() => Ui.Click(form, button), Ui.Press("OK"));
					// Each export shows exactly one window, the demo message, and nothing else.
					Assert.Equal(new[] { "בגרסת ההדגמה ניתן להפיק לוחות עד שנת 2016" }, seen);
				}
			}
		}

		[Fact]
		public void PrintButtonPrintsTheMonthOnThePrinter()
		{
			// The printer here is stubs/pdf-printer.sh: CUPS writes the page as a PDF under the
			// printing user's ~/PDF.
			string pdfs = Path.Combine(Ui.OriginalHome, "PDF");
			Directory.CreateDirectory(pdfs);
			// Files already present are excluded, and the loop polls up to 120 × 0.5 s = 60 s for
			// a new non-empty file.
			var before = Directory.GetFiles(pdfs);
			using (MainForm form = Ui.ShowMonth(2015, 12))
				Assert.Equal(new[] { "Print" }, Ui.WithDialogs(() => Ui.Click(form, "printButton"), Ui.Press("OK")));
			string pdf = null;
			for (int i = 0; i < 120 && pdf == null; i++)
			{
				Thread.Sleep(500);
				pdf = Directory.GetFiles(pdfs).Except(before).FirstOrDefault(f => new FileInfo(f).Length > 0);
			}
			Assert.NotNull(pdf);
			// The "-" argument makes pdftotext write the text to standard output.
			var text = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
			Assert.Contains("2015", text);
			Assert.Contains("16:01", text);
		}

		[Fact]
		public void WholeYearInPdfWithoutWordShowsTheOfficeWarning()
		{
			Program.Settings["allYearFormat"] = "PDF";
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				var seen = Ui.WithDialogs(() => Ui.Click(form, "allYearToolStripButton"), Ui.Press("OK"));
				// Two windows are seen, and the second is the warning message.
				Assert.Equal(2, seen.Count);
				Assert.StartsWith("אופציה זאת עובדת רק עם מותקן אופיס 2010", seen[1]);
			}
		}

		[Fact]
		public void OptionsDialogShowsEditsAndKeepsTheOptions()
		{
			using (MainForm form = Ui.ShowMonth(2015, 12))
			{
				form.Show();
				Ui.WithDialogs(() => Ui.Click(form, "optionsToolStripButton"), dialog =>
				{
					Assert.Equal("אפשרויות", dialog.Text);
					CheckBox rtl = (CheckBox)dialog.Controls["rtlCheckBox"];
					// The box is checked because the default direction is rtl.
					Assert.True(rtl.Checked);
					rtl.Checked = false;
					((NumericUpDown)dialog.Controls["widthUpDown"]).Value = 500;
					((NumericUpDown)dialog.Controls["heightUpDown"]).Value = 400;
					((ComboBox)dialog.Controls["firstMonthComboBox"]).SelectedIndex = 9;
					((Button)dialog.Controls["okButton"]).PerformClick();
				});
				Assert.Equal(500, form.Controls.OfType<Panel>().Single().Width);
			}
			// The options are reloaded from disk, which proves that OK saved them; showGrid was
			// not touched and keeps its default.
			Options saved = Options.Load();
			Assert.Equal("ltr", saved["direction"]);
			Assert.Equal(400, saved.Get("tableHeight", 0));
			Assert.Equal(9, saved.Get("firstMonth", 0));
			Assert.Equal("True", saved["showGrid"]);
			// The defaults are written back so later loads start clean.
			new Options().Save();
		}

		[Fact]
		public void StylesDialogSavesAndResetsTheStyles()
		{
			using (MainForm form = new MainForm())
				Ui.WithDialogs(() => Ui.Click(form, "stylesToolStripButton"), dialog =>
				{
					// The shared static list is edited directly, then OK saves it.
					Style.Styles.Single(s => s.Name == "holiday").FillColor = "Green";
					((Button)dialog.Controls["okBbutton"]).PerformClick();
				});
			// Dropping the list forces the getter to reread the saved file.
			Style.Styles = null;
			Assert.Equal("Green", Style.Styles.Single(s => s.Name == "holiday").FillColor);
			Style.Reset();
			// Reset deletes the file, so the default DarkRed returns.
			Assert.Equal("DarkRed", Style.Styles.Single(s => s.Name == "holiday").FillColor);
		}

		[Fact]
		public void PositionsDialogKeepsTheElementsWithTheirPlaces()
		{
			// A new installation: no saved layout files.
			Element.Reset();
			using (MainForm form = Ui.ShowMonth(2015, 12))
				Ui.WithDialogs(() => Ui.Click(form, "locationStripButton"), dialog =>
				{
					// The main window draws while the dialog is open; the grid edits the list it
					// shows, first the weekdays'.
					Ui.Texts(form);
					((List<Element>)((DataGridView)dialog.Controls["dimGridView"]).DataSource)[0].X = 0.5;
					((Button)dialog.Controls["okButton"]).PerformClick();
				});
			Element.Load();
			// After reloading, the Haifa element must resolve to a place whose candle lighting
			// equals that of Haifa in Place.places.
			PlaceElement haifa = Element.Friday.OfType<PlaceElement>().Single(e => e.description == "חיפה");
			Assert.Equal(0.5, Element.RegularDays[0].X);
			Assert.Equal("חיפה", haifa.Place.Name);
			DateTime friday = new DateTime(2015, 12, 25);
			Assert.Equal(Place.places.Single(p => p.Name == "חיפה").CandleLighting(friday), haifa.Place.CandleLighting(friday));
			// Reset removes the saved layout files so later tests start from a new installation.
			Element.Reset();
		}

		[Fact]
		public void EventsDialogShowsAnEventOnItsHebrewDateEveryYear()
		{
			using (MainForm form = Ui.ShowMonth(2016, 5))
			{
				Ui.WithDialogs(() => Ui.Click(form, "toolMyEvent"), dialog =>
				{
					DataGridView grid = (DataGridView)dialog.Controls["holidaysDataGridView"];
					// The '&' checks that the text survives saving and drawing unchanged.
					grid.Rows.Add("יום הולדת לאבא & אמא", "1990-05-15");
					((Button)dialog.Controls["okButton"]).PerformClick();
				});
				OnDay(Ui.Texts(form), "יום הולדת לאבא & אמא", "כ' אייר");
			}
			// After a restart, on 20 Iyar of the next year too.
			MyHolidayList.Holidays.Clear();
			using (MainForm restarted = Ui.ShowMonth(2017, 5))
				OnDay(Ui.Texts(restarted), "יום הולדת לאבא & אמא", "כ' אייר");
			MyHolidayList.Holidays.Clear();
			MyHolidayList.Save();
			// An empty list is saved and converted, so no event remains for later tests.
			MyHolidayList.ConvertToHolidays();
		}

		[Fact]
		public void EventsDialogRefusesADateThatCannotBeRead()
		{
			// The test starts from an empty event list.
			MyHolidayList.Holidays.Clear();
			using (MainForm form = new MainForm())
			{
				Form events = null;
				// The buttons are pressed from the window's queue, so that the message box that OK
				// opens is answered in turn.
				var seen = Ui.WithDialogs(() => Ui.Click(form, "toolMyEvent"), dialog =>
				{
					// The first modal window is the events form; the next is the message box
					// raised by its OK button.
					if (events == null)
					{
						events = dialog;
						((DataGridView)dialog.Controls["holidaysDataGridView"]).Rows.Add("יום הולדת", "abc");
						dialog.BeginInvoke((Action)(() => ((Button)dialog.Controls["okButton"]).PerformClick()));
					}
					else
					{
						Ui.Press("OK")(dialog);
						// The refused OK leaves the form open, so it is cancelled here.
						events.BeginInvoke((Action)(() => ((Button)events.Controls["cancelButton"]).PerformClick()));
					}
				});
				Assert.Equal(new[] { "אירועים", "הוקלדו נתונים שגויים בטבלה" }, seen);
			}
			// Cancel keeps nothing from the typed row.
			Assert.Empty(MyHolidayList.Holidays);
		}
	}
}
