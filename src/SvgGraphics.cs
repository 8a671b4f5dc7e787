/*
 * Builds an SVG document in memory. Each AddStyle call appends a CSS class to the style text and
 * opens an empty group under that style name, and each drawing call appends an element with a
 * fresh id to its style's group. Write wraps every group in a g element in the body, fills the
 * SvgTemplate setting with styles and body, and saves the result. A style must be added before
 * anything is drawn with it, and each name only once, because the dictionaries are keyed by name
 * and Add throws on a repeat.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;

namespace MakeCalendar
{
    class SvgGraphics : AbstractGraphics
    {

        // The list of styles
        StringBuilder styles = new StringBuilder();

        // The document body
        StringBuilder body = new StringBuilder();

        // Prohibits collissions
        int nextId = 0;

        // Groups
        Dictionary<string, StringBuilder> groups = new Dictionary<string, StringBuilder>();

        // Text heights by style
        Dictionary<string, int> fontHeights = new Dictionary<string, int>();

        public SvgGraphics()
        {
            Width = 2100;
            Height = 1485;
        }

        public void Write(string path)
        {

            // Add group entries
            foreach (var key in groups.Keys)
            {
                // Groups take their ids from the same counter as the elements, so a group number
                // never repeats an element number.
                body.AppendLine(string.Format("<g id='G{0}'>\r\n{1}</g>", nextId++, groups[key].ToString()));
            }   

            // The template receives the CSS classes as {0} and the body as {1}; braces meant
            // literally in the template must be doubled for string.Format.
            string svg = string.Format(MakeCalendar.Properties.Settings.Default.SvgTemplate, styles, body);

            File.WriteAllText(path, svg);
        }

        #region AbstractGraphics Members

        public int Width
        {
            get;
            set;
        }

        public int Height
        {
            get;
            set;
        }

        public void AddStyle(string name, Font font, Pen pen, Brush brush)
        {            
            StringBuilder style = new StringBuilder();
            style.AppendFormat(".{0} {{", name);
            if (font != null)
            {
                // Invariant culture keeps the decimal separator a dot, for example 12.5 rather
                // than 12,5, as CSS requires.
                style.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "font-family: '{0}'; font-size:{1}; font-weight:{2};",
                    font.FontFamily.Name, font.Size, font.Bold ? "bold" : "normal");
                // The stored height is the truncated point size, so 12.5 gives 12; DrawString adds
                // it to y.
                fontHeights.Add(name, (int)font.Size);
            }
            if (pen != null)
            {
                style.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "stroke:{0};stroke-width:{1};", ColorTranslator.ToHtml(pen.Color), pen.Width);
            }
            if (brush != null)
            {
                // A CSS fill is one colour, so only a solid brush can be written.
                style.AppendFormat("fill: {0}", ColorTranslator.ToHtml(((SolidBrush)brush).Color));
            }
            style.AppendLine("}");

            styles.Append(style);

            groups.Add(name, new StringBuilder());
        }

        public void AddStyle(string name, string fontFamily, double fontSize, bool Bold,
            string strokeColor, double strokeWidth, string fillColor)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat(".{0} ", name);
            sb.Append("{");
            // Each property is written only when given: an empty string or a zero value leaves it
            // out of the class.
            if (fontFamily != string.Empty) sb.AppendFormat("font-family:'{0}'; ", fontFamily);
            if (fontSize != 0)
            {
                // The size is scaled by 1.4 and truncated, so 12.5 becomes 17px, and the same 17
                // is kept as the text height.
                fontSize = (int)(fontSize * 1.4);
                sb.AppendFormat("font-size:{0}px; ", fontSize);
                fontHeights.Add(name, (int)fontSize);
            }
            if (Bold) sb.Append("font-weight:bold; ");
            if (strokeColor != string.Empty) sb.AppendFormat("stroke:{0}; ", strokeColor);
            // Invariant culture keeps a width such as 0.5 from being written with a comma.
            if (strokeWidth != 0) sb.AppendFormat("stroke-width:{0}; ", strokeWidth.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (fillColor != string.Empty) sb.AppendFormat("fill:{0}; ", fillColor);
            sb.Append("}");

            styles.AppendLine(sb.ToString());

            groups.Add(name, new StringBuilder());
        }

        public void DrawLine(int x1, int y1, int x2, int y2, string style)
        {
            // Indexing the dictionary throws KeyNotFoundException if the style was never added.
            groups[style].AppendFormat("<line id='L{0}' class='{1}' x1='{2}' y1='{3}' x2='{4}' y2= '{5}' />\r\n", nextId++, style, x1, y1, x2, y2);
        }

        public void DrawString(string s, int x, int y, string style, StringAlignment align = StringAlignment.Near)
        {
            // SVG places text by its baseline, so the style's height is added to move the text
            // down, for example y 100 with height 17 gives 117. A style without a font size has no
            // entry here, and the lookup throws.
            y += fontHeights[style];
            // Near maps to text-anchor end, and Center or Far map to start; Escape encodes angle
            // brackets, ampersands and quotes so the text cannot break the markup.
            groups[style].AppendFormat("<text id='T{0}' class='{1}' x='{2}' y='{3}' text-anchor='{4}'>{5}</text>\r\n",
                nextId++, style, x, y, align == StringAlignment.Near ? "end" : "start" , System.Security.SecurityElement.Escape(s));
        }

        public void FillRectangle(Rectangle rect, string style)
        {
            // The rectangle carries only geometry, and its fill and stroke come from the style's
            // CSS class.
            groups[style].AppendFormat("<rect id='R{0}' class='{1}' x='{2}' y='{3}' width='{4}' height='{5}'/>\r\n", nextId++, style, 
                rect.X, rect.Y, rect.Width, rect.Height);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Nothing here holds unmanaged resources, since all the output is kept in string builders
        /// until Write.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
