/*
 * Lets the user edit the shared Style.Styles list in a grid bound to it, with font and colour
 * pickers behind the button columns. The handlers read and write cells by column index, so they
 * depend on the column order set up in InitializeComponent. Edits go into the bound Style objects
 * as cells are committed. OK then calls Style.Save, Cancel sets Style.Styles to null without
 * saving, and Reset calls Style.Reset and rebinds the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MakeCalendar
{
    public partial class StylesForm : Form
    {
        /// <summary>
        /// One converter, shared by every instance, turns the colour text in a grid cell into a
        /// Color for the colour dialog.
        /// </summary>
        static ColorConverter ColorConverter = new ColorConverter();

        public StylesForm()
        {
            InitializeComponent();

            // Without this the grid would add a column for each public property of Style; the
            // designer columns bind by DataPropertyName instead.
            stylesDataGridView.AutoGenerateColumns = false;

            stylesDataGridView.DataSource = Style.Styles;
        }

        private void stylesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header's text comes with row index -1.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = stylesDataGridView.Rows[e.RowIndex];
            int colIndex = e.ColumnIndex;

            // Column indexes follow the designer order: 1 is the font button over cells 2 to 4
            // (family, size, bold), and 5 and 7 are colour buttons whose colour text sits in the
            // next column.
            switch (colIndex)
            {

                case 1:
                    FontDialog fd = new FontDialog();
                    Style style = (Style)row.DataBoundItem;

                    if (string.IsNullOrEmpty(style.FontFamily))
                    {
                        MessageBox.Show(string.Format("ל{0} אין גופן", style.Description));
                        return;
                    }

                    // The Font constructor can throw for a family or size it cannot use, so a
                    // failure ends here without opening the dialog.
                    try
                    {
                        fd.Font = new Font(style.FontFamily, (float)style.FontSize, style.Bold ? FontStyle.Bold : FontStyle.Regular);
                    }
                    catch
                    {
                        MessageBox.Show("לא ניתן לשנות גופן זה");
                        return;
                    }

                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's family, size and bold state are written back to their
                        // cells, with Bold going in as the text True or False.
                        row.Cells[2].Value = fd.Font.FontFamily.Name;
                        row.Cells[3].Value = fd.Font.Size;
                        row.Cells[4].Value = fd.Font.Bold.ToString();
                    }
                    break;

                case 5:
                case 7:
                    ColorDialog colorDialog = new ColorDialog();
                    // Example: a click in column 7 reads and later writes cell 8, the stroke
                    // colour, while column 5 pairs with cell 6, the fill colour.
                    colorDialog.Color =
                        (Color)ColorConverter.ConvertFromString(row.Cells[e.ColumnIndex + 1].Value.ToString());
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen colour is stored in HTML form, a text format that the shared
                        // converter can read back.
                        row.Cells[e.ColumnIndex + 1].Value = ColorTranslator.ToHtml(colorDialog.Color);
                    }
                    break;

            }
        }

        private void okBbutton_Click(object sender, EventArgs e)
        {
            Style.Save();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Style.Styles = null;
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void stylesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("הוקלדו נתונים שגויים בטבלה");
            // Cancelling keeps rejected text, such as letters typed into the size column, from
            // being committed to the bound Style.
            e.Cancel = true;
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("האם להחזיר את כל הסגנונות לברירת המחדל?", "הלוח שלי", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
            {
                Style.Reset();
                // Setting the DataSource again makes the grid show whatever list Style.Styles
                // holds after the reset.
                stylesDataGridView.DataSource = Style.Styles;
            }
        }
    }
}
