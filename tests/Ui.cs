using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using JewishTimes;
using MakeCalendar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
	class ModuleInitializerAttribute : Attribute { }
}

namespace MakeCalendar.Tests
{
	/// <summary>
	/// Drives the program as a user would: its toolbar, and the modal windows it opens.
	/// </summary>
	static class Ui
	{
		public static string OriginalHome;
		public static string Home;

		/// <summary>
		/// Before any test: the saved files go to a new temporary HOME, not the tester's own.
		/// </summary>
		[ModuleInitializer]
		internal static void SetHome()
		{
			OriginalHome = Environment.GetEnvironmentVariable("HOME");
			Home = Path.Combine(Path.GetTempPath(), "MakeCalendar.Tests." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Home);
			Environment.SetEnvironmentVariable("HOME", Home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
		}

		public static void Click(MainForm form, string button)
		{
			form.Controls.OfType<ToolStrip>().Single().Items[button].PerformClick();
		}

		/// <summary>
		/// A main window that shows the given month, reached with the navigation buttons.
		/// </summary>
		public static MainForm ShowMonth(int year, int month)
		{
			MainForm form = new MainForm();
			Click(form, "currentMonthToolStripButton");
			for (int i = year; i < DateTime.Now.Year; i++)
				Click(form, "prevYeartoolStripButton");
			for (int i = month; i < DateTime.Now.Month; i++)
				Click(form, "prevMonthToolStripButton");
			for (int i = DateTime.Now.Month; i < month; i++)
				Click(form, "nextMonthToolStripButton");
			return form;
		}

		/// <summary>
		/// The texts of the month that the window shows, drawn as its SVG export draws them.
		/// </summary>
		public static List<XElement> Texts(MainForm form, string path = null)
		{
			path = path ?? Path.Combine(Home, "month.svg");
			SvgGraphics ag = new SvgGraphics();
			form.DrawCalendar(ag);
			ag.Write(path);
			return XDocument.Load(path).Descendants().Where(e => e.Name.LocalName == "text").ToList();
		}

		/// <summary>
		/// Runs an action that opens modal windows and answers each one as it opens; returns
		/// the titles of those windows and the messages of the message boxes.
		/// </summary>
		public static List<string> WithDialogs(Action action, Action<Form> answer)
		{
			List<string> seen = new List<string>();
			List<Form> handled = new List<Form>();
			Timer timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
				{
					handled.Add(dialog);
					FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
					answer(dialog);
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
			}
			return seen;
		}

		/// <summary>
		/// Answers a dialog: types the file name where there is one, then presses the button.
		/// </summary>
		public static Action<Form> Press(string button, string fileName = null)
		{
			return dialog =>
			{
				List<Control> controls = All(dialog).ToList();
				if (fileName != null)
					controls.OfType<ComboBox>().First(c => c.Text == string.Empty).Text = fileName;
				Button b = controls.OfType<Button>().FirstOrDefault(c => c.Text.Replace("&", "") == button);
				if (b != null)
					b.PerformClick();
				else
					dialog.Close();
			};
		}

		static IEnumerable<Control> All(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (Control grandChild in All(child))
					yield return grandChild;
			}
		}
	}
}
