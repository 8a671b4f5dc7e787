using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MakeCalendar
{
	/// <summary>
	/// Prints the month that the main window shows on one landscape page.
	/// </summary>
	class Printing
	{
		MainForm mainForm;

		public Printing(MainForm mainForm)
		{
			this.mainForm = mainForm;
		}

		/// <summary>
		/// Shows the print dialog and prints on OK.
		/// </summary>
		public void Print()
		{
			using (PrintDocument document = new PrintDocument())
			using (PrintDialog dialog = new PrintDialog())
			{
				document.DefaultPageSettings.Landscape = true;
				document.PrintPage += document_PrintPage;
				dialog.Document = document;
				if (dialog.ShowDialog() == DialogResult.OK)
					document.Print();
			}
		}

		/// <summary>
		/// Draws the month sized to the margin bounds, placed at their corner. It draws in points
		/// (the margin bounds are in hundredths of an inch): in the other page units Mono's printing
		/// puts text that is laid out in a box away from its box.
		/// </summary>
		void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			const float pointsPerHundredth = 0.72f;
			e.Graphics.PageUnit = GraphicsUnit.Point;
			e.Graphics.TranslateTransform(e.MarginBounds.Left * pointsPerHundredth, e.MarginBounds.Top * pointsPerHundredth);
			using (GdiGraphics ag = new GdiGraphics(e.Graphics))
			{
				ag.Width = (int)(e.MarginBounds.Width * pointsPerHundredth);
				ag.Height = (int)(e.MarginBounds.Height * pointsPerHundredth);
				mainForm.DrawCalendar(ag);
			}
		}
	}
}
