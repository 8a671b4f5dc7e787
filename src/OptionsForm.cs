/*
 * Moves the options between Program.Settings and the dialog's controls: the constructor puts each
 * stored value into its control, OK writes every control back as text and saves the file, and
 * Cancel closes without changing the settings.
 */
using System;
using System.Windows.Forms;

namespace MakeCalendar
{
	/// <summary>
	/// Shows and edits the options of Program.Settings; OK stores and saves them.
	/// </summary>
	public partial class OptionsForm : Form
	{
		public OptionsForm()
		{
			InitializeComponent();
			widthUpDown.Value = Program.Settings.Get("tableWidth", 0);
			heightUpDown.Value = Program.Settings.Get("tableHeight", 0);
			rtlCheckBox.Checked = Program.Settings["direction"] == "rtl";
			hebrewMonthesCheckBox.Checked = Program.Settings["hebrewMonthes"] == "True";
			showGridCheckBox.Checked = Program.Settings["showGrid"] == "True";
			// The stored number is the list index: 0 for the Hebrew year, 1 to 12 for January to
			// December.
			firstMonthComboBox.SelectedIndex = Program.Settings.Get("firstMonth", 0);
			// Any value other than "PDF", a missing one included, selects SVG.
			formatComboBox.SelectedItem = Program.Settings["allYearFormat"] == "PDF" ? "PDF" : "SVG";
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Program.Settings["tableWidth"] = widthUpDown.Value.ToString();
			Program.Settings["tableHeight"] = heightUpDown.Value.ToString();
			Program.Settings["direction"] = rtlCheckBox.Checked ? "rtl" : "ltr";
			// Boolean.ToString gives "True" or "False", the exact text the constructor compares
			// against.
			Program.Settings["hebrewMonthes"] = hebrewMonthesCheckBox.Checked.ToString();
			Program.Settings["showGrid"] = showGridCheckBox.Checked.ToString();
			Program.Settings["firstMonth"] = firstMonthComboBox.SelectedIndex.ToString();
			Program.Settings["allYearFormat"] = formatComboBox.SelectedItem.ToString();
			Program.Settings.Save();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
