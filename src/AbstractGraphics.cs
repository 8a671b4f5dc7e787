/*
 * Defines a drawing surface with a settable size, named styles built either from font, pen and
 * brush objects or from plain values, and line, text and rectangle calls that pick a style by
 * name.
 */
using System;
using System.Drawing;

namespace MakeCalendar
{
    public interface AbstractGraphics: IDisposable
    {
        int Width { get; set; }
        int Height { get; set; }
        void AddStyle(string name, Font font, Pen pen, Brush brush);
        void AddStyle(string name, string fontFamily, double fontSize, bool Bold, string strokeColor, double strokeWidth, string fillColor);
        void DrawLine(int x1, int y1, int x2, int y2, string style);
        void DrawString(string s, int x, int y, string style, StringAlignment align = StringAlignment.Near);
        void FillRectangle(Rectangle rect, string style);
    }
}
