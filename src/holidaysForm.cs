using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MakeCalendar
{
	/// <summary>
	/// Edits the personal events in a grid: a copy of the list, so that cancel drops the edits.
	/// </summary>
	public partial class holidaysForm : Form
	{
		BindingList<MyHoliday> holidays = new BindingList<MyHoliday>();

		public holidaysForm()
		{
			InitializeComponent();
			foreach (MyHoliday holiday in MyHolidayList.Holidays)
				holidays.Add(new MyHoliday { Text = holiday.Text, Date = holiday.Date });
			holidaysDataGridView.AutoGenerateColumns = false;
			holidaysDataGridView.DataSource = holidays;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			MyHolidayList.Holidays = new List<MyHoliday>(holidays);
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
