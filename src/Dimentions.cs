/*
 * A dialog for editing where calendar items are drawn. The combo box picks one of four Element
 * lists and binds it to the grid. OK saves every list to disk; Cancel drops them so the next read
 * reloads from disk or defaults; Reset deletes the saved files.
 */
using System;
using System.Windows.Forms;

namespace MakeCalendar
{
	public partial class Dimentions : Form
	{

		public Dimentions()
		{
			InitializeComponent();
			// Columns come only from the designer, bound by DataPropertyName; setting
			// SelectedIndex already binds RegularDays through the change handler.
			dimGridView.AutoGenerateColumns = false;
			typeComboBox.SelectedIndex = 0;
			dimGridView.DataSource = Element.RegularDays;
		}

		void typeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (typeComboBox.SelectedIndex)
			{
				case 0:
					dimGridView.DataSource = Element.RegularDays;
					break;
				case 1:
					dimGridView.DataSource = Element.SaturDays;
					break;
				case 2:
					dimGridView.DataSource = Element.Titles;
					break;
				case 3:
					dimGridView.DataSource = Element.Friday;
					break;
				default:
					break;
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Element.Save();
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			Element.RegularDays = null;
			Element.SaturDays = null;
			Element.Titles = null;
			Element.Friday = null;
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void resetButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("האם להחזיר את כל הערכים לברירות המחדל?", "הלוח שלי", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				Element.Reset();
				// Rebinding calls the getter, which finds no files after Reset and so builds the
				// default list.
				typeComboBox_SelectedIndexChanged(null, null);
			}
		}

	}
}
