using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MakeCalendar
{
	/// <summary>
	/// Edits the personal events in a grid of their own rows, so that cancel drops the edits.
	/// </summary>
	public partial class holidaysForm : Form
	{
		public holidaysForm()
		{
			InitializeComponent();
			foreach (MyHoliday holiday in MyHolidayList.Holidays)
				holidaysDataGridView.Rows.Add(holiday.Text, holiday.Date);
		}

		/// <summary>
		/// Keeps the rows; a date that can't be read is refused and the dialog stays open.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			List<MyHoliday> holidays = new List<MyHoliday>();
			foreach (DataGridViewRow row in holidaysDataGridView.Rows)
			{
				if (row.IsNewRow)
					continue;
				// Mono's grid keeps the typed text rather than the date that the column parses.
				DateTime date;
				if (!DateTime.TryParse(Convert.ToString(row.Cells[1].Value), out date))
				{
					MessageBox.Show("הוקלדו נתונים שגויים בטבלה");
					return;
				}
				holidays.Add(new MyHoliday { Text = Convert.ToString(row.Cells[0].Value), Date = date });
			}
			MyHolidayList.Holidays = holidays;
			MyHolidayList.Save();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void holidaysDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("הוקלדו נתונים שגויים בטבלה");
			// Cancelling keeps the cell in edit mode so the bad value is not committed.
			e.Cancel = true;
		}
	}
}
