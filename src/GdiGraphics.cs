/*
 * Draws lines, filled rectangles and text on a System.Drawing.Graphics using styles looked up by
 * name. Styles must be added with AddStyle before any draw call names them. The object owns the
 * styles' fonts, pens and brushes and disposes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MakeCalendar
{
	internal class GdiGraphics : AbstractGraphics, IDisposable
	{
		#region fields
		System.Drawing.Graphics graphics;
		Dictionary<string, GdiStyle> styles = new Dictionary<string, GdiStyle>();
		static System.Drawing.ColorConverter ColorConverter = new System.Drawing.ColorConverter();

		#endregion

		#region Constructor
		public GdiGraphics(System.Drawing.Graphics gr)
		{
			graphics = gr;
			// Width is the width of the box that DrawString lays text into, not the width of the
			// page.
			Width = 800;
			Height = 700;
		}
		#endregion

		#region properties

		public int Width { get; set; }

		public int Height { get; set; }

		#endregion

		#region methods
		public void AddStyle(string name, System.Drawing.Font font, System.Drawing.Pen pen, System.Drawing.Brush brush)
		{
			var style = new GdiStyle() { Font = font, Pen = pen, Brush = brush };
			styles.Add(name, style);
		}

		/// <summary>
		/// Empty font or stroke strings leave those members null. On any failure, including a name
		/// already added, the partial style is disposed and not stored, so a later draw with that
		/// name throws KeyNotFoundException.
		/// </summary>
		public void AddStyle(string name, string fontFamily, double fontSize, bool Bold, string strokeColor, double strokeWidth, string fillColor)
		{
			var style = new GdiStyle();
			try
			{
				if (fontFamily != string.Empty)
					style.Font = new System.Drawing.Font(fontFamily, (float)fontSize, Bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
				if (strokeColor != string.Empty)
					style.Pen = new System.Drawing.Pen((System.Drawing.Color)ColorConverter.ConvertFromString(strokeColor), (float)strokeWidth);
				if (fillColor != null)
					style.Brush = new System.Drawing.SolidBrush((System.Drawing.Color)ColorConverter.ConvertFromString(fillColor));
				styles.Add(name, style);
			}
			catch (Exception e)
			{
				style.Dispose();
				MessageBox.Show(string.Format("הוגדרו פרטים לא נכונים ל'{0}\r\nנא לתקן את הפרטים בתיבת עריכת סגנונות'\r\nפרטים טכניים:\r\n{1}", name, e.Message));
			}

		}

		public void DrawLine(int x1, int y1, int x2, int y2, string style)
		{
			graphics.DrawLine(styles[style].Pen, x1, y1, x2, y2);
		}

		/// <summary>
		/// With right-to-left layout, Near ends the text at x: for x=500 and Width=800 the box runs
		/// from -300 to 500. Far starts the text at x in a box running right. The box is always 100
		/// high.
		/// </summary>
		public void DrawString(string s, int x, int y, string style, System.Drawing.StringAlignment align = System.Drawing.StringAlignment.Near)
		{
			System.Drawing.Rectangle r;
			var f = new System.Drawing.StringFormat();
			f.Alignment = align;
			f.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft;
			if (align == System.Drawing.StringAlignment.Far)
			{
				r = new System.Drawing.Rectangle(x, y, Width, 100);
			}
			else
			{
				r = new System.Drawing.Rectangle(x - Width, y, Width, 100);
			}
			graphics.DrawString(s, styles[style].Font, styles[style].Brush, r, f);
			f.Dispose();
		}

		public void FillRectangle(System.Drawing.Rectangle rect, string style)
		{
			graphics.FillRectangle(styles[style].Brush, rect);
		}

		/// <summary>
		/// Only styles are disposed; the Graphics given to the constructor stays the caller's.
		/// </summary>
		public void Dispose()
		{
			foreach (var item in styles.Keys)
			{
				styles[item].Dispose();
			}
		}
		#endregion

	}

	/// <summary>
	/// Any of the three members may be null, so Dispose checks each one.
	/// </summary>
	class GdiStyle : IDisposable
	{
		public System.Drawing.Font Font;
		public System.Drawing.Pen Pen;
		public System.Drawing.Brush Brush;

		#region IDisposable Members

		public void Dispose()
		{
			if (Font != null)
				Font.Dispose();
			if (Pen != null)
				Pen.Dispose();
			if (Brush != null)
				Brush.Dispose();
		}

		#endregion
	}
}
