/*
 * Shows one month of a calendar in a Windows Forms window and exports the same drawing as SVG, as
 * an enhanced metafile on the clipboard, as PDF, to the printer, or as a folder of one file per
 * month. The field date selects the month: toolbar buttons change it and refresh the panel, whose
 * Paint handler wraps the panel's Graphics and calls DrawCalendar. The SVG, clipboard, PDF and
 * whole-year exports also call DrawCalendar, each with a different AbstractGraphics target, so
 * layout and styling live in one method. Panel size comes from the tableWidth and tableHeight
 * settings, where zero means fill the window.
 */
#region using
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using OfficeHelper;
using JewishTimes;
using System.Drawing.Text;
#endregion

namespace MakeCalendar
{
    /// <summary>
    /// Main window. The fields date, sm and cell are shared by every draw, so exports that change
    /// date must restore it afterwards.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel calendarPanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton svgToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton prevYeartoolStripButton;
        private System.Windows.Forms.ToolStripButton prevMonthToolStripButton;
        private System.Windows.Forms.ToolStripButton currentMonthToolStripButton;
        private System.Windows.Forms.ToolStripButton nextMonthToolStripButton;
        private System.Windows.Forms.ToolStripButton nextYearToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton optionsToolStripButton;
        private System.Windows.Forms.ToolStripButton stylesToolStripButton;
        private System.Windows.Forms.ToolStripButton locationStripButton;
        private System.Windows.Forms.ToolStripButton metaFileButton;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton allYearToolStripButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolMyEvent;
        #endregion

        #region Constructor
        /// <summary>
        /// Field initializers run before this body, so date and cell already exist when cell.Date
        /// is set. Holidays are loaded and then converted so the first paint can use them.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();          
            JewishTimes.Place.Initialize();
            cell.Date = date;
            calendarPanel.Left = (ClientSize.Width - calendarPanel.Width) / 2;
            calendarPanel.Top = toolStrip1.Height;
            MyHolidayList.Load();
            MyHolidayList.ConvertToHolidays();

        }

        /// <summary>
        /// Applies the saved table size once loading is done, after the constructor has already
        /// centred the panel using the designer size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetSize();
        }

        /// <summary>
        /// Standard designer dispose pattern: components are released only on an explicit dispose,
        /// not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region SetSize
        /// <summary>
        /// A stored width or height of zero or less turns off both fixed dimensions, and the panel
        /// then fills the client area below the toolbar. Otherwise the panel keeps the fixed size
        /// and is centred, and Top is never allowed above the toolbar. Example: a 500-high panel in
        /// a 671-high client area gives Top = max(54, 85) = 85.
        /// </summary>
        public void SetSize()
        {
            int w = Program.Settings.Get("tableWidth", 0);
            int h = Program.Settings.Get("tableHeight", 0);
            if (w <= 0 || h <= 0)
            {
                w = 0;
                h = 0;
            }
            calendarPanel.Width = (w == 0 ? ClientSize.Width : w);
            calendarPanel.Height = (h == 0 ? ClientSize.Height - toolStrip1.Height : h);
            calendarPanel.Top = Math.Max(toolStrip1.Height, (ClientSize.Height - calendarPanel.Height) / 2);
            calendarPanel.Left = (ClientSize.Width - calendarPanel.Width) / 2;
            calendarPanel.Refresh();

        }
        #endregion
        #region Data members
        /// <summary>
        /// Sunday first, so DayOfWeek values 0 to 6 index it directly.
        /// </summary>
        static protected string[] daysNames =
            new string[] { "ראשון", "שני", "שלישי", "רביעי", "חמישי", "שישי", "שבת" };

        /// <summary>
        /// Indexed by DateTime.Month - 1.
        /// </summary>
        static protected string[] monthes =
            new string[] { "ינואר", "פברואר", "מרץ", "אפריל", "מאי", "יוני", "יולי", "אוגוסט", "ספטמבר", 
        "אוקטובר", "נובמבר", "דצמבר" };
        /// <summary>
        /// Rebuilt on every DrawCalendar call from date and the hebrewMonthes setting.
        /// </summary>
        SelectedMonth sm;
        DateTime date = DateTime.Now;
        bool hebrewMonth;
        /// <summary>
        /// One cell object is reused: DrawCalendar moves its Date to each day of the month in turn.
        /// </summary>
        CalendarCell cell = new CalendarCell();

        #endregion
        #region ChekDemo
        /// <summary>
        /// Returns true and shows a message when the selected year is later than 2016. Every export
        /// handler returns at once when it is true, but on-screen paging is not limited.
        /// </summary>
        bool ChekDemo()
        {
            if (date.Year > 2016)
            {
                MessageBox.Show("בגרסת ההדגמה ניתן להפיק לוחות עד שנת 2016");
                return true;
            }
            return false;
        }
        #endregion

        #region SelectedMonths
        string HebrewTitle()
        {
            if (sm.Hebrew)
                return sm.HTitle;
            return sm.GHTitle;
        }
        /// <summary>
        /// Mirrors a column's left edge when the direction setting is "rtl". Callers pass ag.Width
        /// - w as the width, so column 0 lands on the rightmost cell. Example: w=141 and
        /// ag.Width=988 give 847 - 282 = 565 for column 2.
        /// </summary>
        int X(int x, int w)
        {
            if (Program.Settings["direction"] != "rtl")
                return x;
            else
                return w - x;
        }
        int X(double x, double w)
        {
            return X((int)x, (int)w);
        }

        /// <summary>
        /// Draws one month onto any AbstractGraphics target. ag.Width and ag.Height must be set
        /// first, and both are changed here to whole cell multiples. The month is either the
        /// Gregorian month of date or, when hebrewMonthes is "True", the Hebrew month that contains
        /// date.
        /// </summary>
        public void DrawCalendar(AbstractGraphics ag)
        {
            hebrewMonth = (Program.Settings["hebrewMonthes"] == "True");
            HebrewDate hebrewDate = new HebrewDate();
            hebrewDate.Gregorian = date;
            #region Hebrew Month
            if (hebrewMonth)
                sm = new SelectedMonth("", "", hebrewDate.Year.ToString(), hebrewDate.Month.ToString());
            else
                sm = new SelectedMonth(date.Year.ToString(), date.Month.ToString(), "", "");
            #endregion
            #region Updating style
            // The height is split into a caption band of half a row, day titles of a third of a
            // row, and five week rows, which gives 5.8333 rows. Example: 994x614 gives w=141 and
            // h=105, so the size is trimmed to 988x612, with blankHeight 52, heightTitles 35 and
            // top 87.
            int w = (int)((ag.Width - 1) / 7.0);
            int h = (int)(ag.Height / 5.83333333);
            ag.Width = w * 7 + 1;
            ag.Height = (int)(h * 5.83333333);
            #endregion
            int blankHeight = h / 2;
            int heightTitles = h / 3;
            int top = blankHeight + heightTitles;

            // Font sizes in styles are percentages of the cell width. Example: a size of 20 with
            // w=141 gives 28.2.
            foreach (Style style in Style.Styles)
                ag.AddStyle(style.Name, style.FontFamily, w * style.FontSize / 100.0, 
                    style.Bold,
                    style.StrokeColor,
                    style.StrokeWidth,
                    style.FillColor);

            #region Days titles
            Rectangle rectangle = new Rectangle(0, blankHeight, ag.Width, heightTitles);
            ag.FillRectangle(rectangle, "daysBackground");
            Element element = Element.Titles.Find(x => x.ID == Element.Elements.days);
            for (int i = 0; i < 7; i++)
            {
                rectangle = new Rectangle(X(i * w, ag.Width - w), blankHeight, w, heightTitles);
                element.Draw(ag, daysNames[i], rectangle);
            }
            #endregion
            #region Months Titles

            // The SVG target gets the year before the month name. Every other target gets the
            // month name first.
            String format = (ag.GetType() == typeof(SvgGraphics)) ? " {1} {0} " : " {0} {1} " ;
            element = Element.Titles.Find(x => x.ID == Element.Elements.gCaption);
            rectangle = new Rectangle(0, 0, ag.Width, blankHeight);
            element.Draw(ag, string.Format(format, monthes[date.Month - 1], date.Year), rectangle);
            element = Element.Titles.Find(x => x.ID == Element.Elements.hCaption);
            // The Hebrew caption shares the rectangle of the Gregorian caption. The two elements
            // must place their text apart within it.
            element.Draw(ag, HebrewTitle(), rectangle);
            #endregion
            #region Month cells
            cell.Date = sm.FirstDay;
            // The first cell's column is the day of the week as an integer, with Sunday as 0,
            // mirrored by X when the direction is right to left.
            rectangle = new Rectangle(X(w * cell.Date.DayOfWeek.GetHashCode(), ag.Width - w), top, w, h);
            int shownHebrewMonth = hebrewDate.Month;
            // In Gregorian mode the loop stops when cell.Date leaves date's month. In Hebrew mode
            // hebrewDate is refreshed from cell.Date inside the loop and the break ends it, so
            // cell++ must move Date forward or the loop never ends.
            while (hebrewMonth ? (hebrewDate.Month == shownHebrewMonth) : cell.Date.Month == date.Month)
            {
                hebrewDate.Gregorian = cell.Date;
                if (hebrewMonth && hebrewDate.Month != shownHebrewMonth)
                    break;
                cell.Draw(ag, rectangle);
                // Saturday ends a week row: the next cell starts again at column 0 one row lower.
                // Any other day steps one cell left in "rtl" and one cell right otherwise.
                if (cell.Date.DayOfWeek == DayOfWeek.Saturday)
                {
                    rectangle.X = X(0, ag.Width - w);
                    rectangle.Y += h;
                }
                else
                    rectangle.X += ((Program.Settings["direction"] == "rtl") ? -w : w);
                cell++;
            }
            // After the loop, rectangle is where the next cell would go, so its Bottom marks the
            // last row drawn. Example: top=87 and h=105 with five rows give Bottom 612 and iTo 5,
            // so horizontal lines run from 87 to 612. Eight vertical lines bound the seven
            // columns.
            if (Program.Settings["showGrid"] == "True")
            {
                int iTo = rectangle.Bottom / h;
                for (int i = 0; i <= iTo; i++)

                    ag.DrawLine(0, top + i * h, w * 7, top + i * h, "line");
                for (int i = 0; i < 8; i++)
                    ag.DrawLine(i * w, top, i * w, rectangle.Bottom, "line");
            }
            #endregion
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paint handler, fired by every calendarPanel.Refresh, that draws at the panel's current
        /// size.
        /// </summary>
        private void calendarPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GdiGraphics ag = new GdiGraphics(e.Graphics);
            ag.Width = calendarPanel.Width;
            ag.Height = calendarPanel.Height;
            DrawCalendar(ag);

        }
        #endregion

        #region Resize

        /// <summary>
        /// Only a layout with no fixed height follows the window size. Centring is applied in both
        /// cases.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (Program.Settings.Get("tableHeight", 0) == 0)
            {
                calendarPanel.Width = ClientSize.Width;
                calendarPanel.Height = ClientSize.Height - toolStrip1.Height;
                calendarPanel.Top = toolStrip1.Height;
                Refresh();
            }
            calendarPanel.Left = (ClientSize.Width - calendarPanel.Width) / 2;
        }
        #endregion
        #region Buttons
        /// <summary>
        /// Draws into a fresh SvgGraphics. It has no size set here, so the size is whatever
        /// SvgGraphics starts with. The saved file is then launched through Process.Start.
        /// </summary>
        private void svgToolStripButton_Click(object sender, System.EventArgs e)
        {
            if (ChekDemo()) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "SVG files (*.svg)|*.svg|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SvgGraphics ag = new SvgGraphics();
                DrawCalendar(ag);
            
                ag.Write(dlg.FileName);
           
                System.Diagnostics.Process pro = new System.Diagnostics.Process();
                pro.StartInfo.FileName = dlg.FileName;
                pro.Start();
            }
        }

        /// <summary>
        /// Every navigation button only changes date and repaints. AddMonths and AddYears clamp the
        /// day, so Jan 31 plus one month gives the last day of February.
        /// </summary>
        private void prevYeartoolStripButton_Click(object sender, System.EventArgs e)
        {
            date = date.AddYears(-1);
            calendarPanel.Refresh();

        }

        private void prevMonthToolStripButton_Click(object sender, System.EventArgs e)
        {
            date = date.AddMonths(-1);
            calendarPanel.Refresh();

        }

        private void currentMonthToolStripButton_Click(object sender, System.EventArgs e)
        {
            date = DateTime.Now;
            calendarPanel.Refresh();

        }

        private void nextMonthToolStripButton_Click(object sender, System.EventArgs e)
        {
            date = date.AddMonths(1);
            calendarPanel.Refresh();
        }

        private void nextYearToolStripButton_Click(object sender, System.EventArgs e)
        {
            date = date.AddYears(1);
            calendarPanel.Refresh();
        }

        /// <summary>
        /// SetSize re-reads the table size settings after the dialog is accepted.
        /// </summary>
        private void optionsToolStripButton_Click(object sender, System.EventArgs e)
        {
            OptionsForm dlg = new OptionsForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SetSize();
            }
        }

        private void stylesToolStripButton_Click(object sender, System.EventArgs e)
        {
            StylesForm dlg = new StylesForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                calendarPanel.Refresh();
            }
        }

        private void locationStripButton_Click(object sender, System.EventArgs e)
        {
            Dimentions dlg = new Dimentions();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                calendarPanel.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Records the calendar into an EmfPlusDual metafile and puts it on the clipboard. The
        /// form's HDC is only a reference device and is released once the Metafile exists. The
        /// inner Graphics is disposed before the clipboard call so the recording is complete. A
        /// stored size of zero falls back to the panel size.
        /// </summary>
        private void metaFileButton_Click(object sender, System.EventArgs e)
        {
            if (ChekDemo()) return;
            #region draw and copy to clipboard
            using (Graphics tempGraphics = CreateGraphics())
            using (Metafile m = new Metafile(tempGraphics.GetHdc(),
                EmfType.EmfPlusDual))
            {
                tempGraphics.ReleaseHdc();
                using (Graphics g = Graphics.FromImage(m))
                {
                    GdiGraphics ag = new GdiGraphics(g);
                    ag.Width = Program.Settings.Get("tableWidth", calendarPanel.Width);
                    if (ag.Width == 0) ag.Width = calendarPanel.Width;
                    ag.Height = Program.Settings.Get("tableHeight", calendarPanel.Height);
                    if (ag.Height == 0) ag.Height = calendarPanel.Height;
                    DrawCalendar(ag);
                }

                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(Handle, m);
            }
            #endregion
        }

        /// <summary>
        /// PDF export goes through the clipboard: the metafile handler copies the calendar, and
        /// WordApplication pastes it and saves the file. Any exception in that step shows the
        /// warning message instead.
        /// </summary>
        private void pdfButton_Click(object sender, System.EventArgs e)
        {
            if (ChekDemo()) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                metaFileButton_Click(null, null);
                try
                {
                    using (WordApplication wa = new WordApplication())
                    {
                        wa.PasteAndSavePdf(dlg.FileName);
                    }
                }
                catch
                {
                    MessageBox.Show("אופציה זאת עובדת רק עם מותקן אופיס 2010  על המחשב, במחשב שלך כנראה שאינו מותקן אופיס 2010", "הלוח שלי", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }

        }

        private void printButton_Click(object sender, System.EventArgs e)
        {
            if (ChekDemo()) return;
            Printing print = new Printing(this);
            print.Print();

        }

        /// <summary>
        /// Exports one file per month for a whole year by stepping the shared date field, which
        /// DrawCalendar reads, and restoring the saved value at the end.
        /// </summary>
        private void allYearToolStripButton_Click(object sender, System.EventArgs e)
        {
            if (ChekDemo()) return;

            FolderBrowserDialog fb = new FolderBrowserDialog();
            if (fb.ShowDialog() != DialogResult.OK) return;

            #region months limited
            var savedDate = date;
            DateTime start, end;
            
            int firstMonth = Program.Settings.Get("firstMonth",0);
            // firstMonth 0 means a Hebrew year, running from the start of the Hebrew year of date
            // up to the day before the next one. The end is then stretched to the last day of its
            // Gregorian month. Example: an end of Sept 20 becomes Sept 1, then Oct 1, then Sept
            // 30.
            if (firstMonth == 0)
            {
                HebrewDate h = new HebrewDate { Gregorian = date };
                h = new HebrewDate(h.Year, 0, 0);
                start = h.Gregorian;
                DateTime t = new HebrewDate(h.Year + 1, 0, 0).Gregorian;
                end = t.AddDays(-1);
                t = end.AddDays(1 - end.Day);
                t = t.AddMonths(1);
                end = t.AddDays(-1);
            }
            else
            {
                // Gregorian span of twelve months. Example: firstMonth 9 with a 2015 date gives
                // 2015-09-01 to 2016-08-31.
                start = new DateTime(date.Year,firstMonth,1);
                DateTime t = new DateTime(date.Year +1, firstMonth,1);
                end = t.AddDays(-1);

            }
            #endregion 
            // PDF files are named MMyyyy with no extension added here, and SVG files get ".svg".
            // AddMonths keeps start's day, so in the Hebrew case each step keeps that day number.
            if (Program.Settings["allYearFormat"] == "PDF")
            {
                try
                {
                    using (WordApplication wa = new WordApplication())
                    {
                        date = start;
                        while (date <= end)
                        {
                            metaFileButton_Click(null, null);
                            wa.PasteAndSavePdf(System.IO.Path.Combine(fb.SelectedPath,
                                date.ToString("MMyyyy")));
                            date = date.AddMonths(1);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("אופציה זאת עובדת רק עם מותקן אופיס 2010 על המחשב, במחשב שלך כנראה שאינו מותקן אופיס 2010", "הלוח שלי", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            else
            {
                date = start;
                while (date <= end)
                {
                    SvgGraphics ag = new SvgGraphics();
                    DrawCalendar(ag);
                    ag.Write(System.IO.Path.Combine(fb.SelectedPath, 
                        date.ToString("MMyyyy"))+".svg");
                    date = date.AddMonths(1);
                }

            }
            date = savedDate;
        }
        


        private void MainForm_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the events dialog is accepted, holidays are converted again and the whole form is
        /// repainted.
        /// </summary>
        private void toolMyEvent_Click(object sender, EventArgs e)
        {
            holidaysForm frm = new holidaysForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MyHolidayList.ConvertToHolidays();
                Refresh();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the toolbar in display order and wires each button's Click, the panel's Paint and
        /// the form's Resize and SizeChanged handlers. The form is set to right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.calendarPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.metaFileButton = new System.Windows.Forms.ToolStripButton();
            this.svgToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.allYearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.prevYeartoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.prevMonthToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.currentMonthToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nextMonthToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nextYearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stylesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.locationStripButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolMyEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // calendarPanel
            // 
            this.calendarPanel.BackColor = System.Drawing.SystemColors.Window;
            this.calendarPanel.Location = new System.Drawing.Point(2, 56);
            this.calendarPanel.Name = "calendarPanel";
            this.calendarPanel.Size = new System.Drawing.Size(994, 614);
            this.calendarPanel.TabIndex = 0;
            this.calendarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.calendarPanel_Paint);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.metaFileButton,
            this.svgToolStripButton,
            this.pdfButton,
            this.allYearToolStripButton,
            this.toolStripSeparator1,
            this.prevYeartoolStripButton,
            this.prevMonthToolStripButton,
            this.currentMonthToolStripButton,
            this.nextMonthToolStripButton,
            this.nextYearToolStripButton,
            this.toolStripSeparator2,
            this.optionsToolStripButton,
            this.stylesToolStripButton,
            this.locationStripButton,
            this.printButton,
            this.toolStripLabel1,
            this.toolMyEvent});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(996, 54);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // metaFileButton
            // 
            this.metaFileButton.Image = ((System.Drawing.Image)(resources.GetObject("metaFileButton.Image")));
            this.metaFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.metaFileButton.Name = "metaFileButton";
            this.metaFileButton.Size = new System.Drawing.Size(51, 51);
            this.metaFileButton.Text = "העתקה";
            this.metaFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metaFileButton.Click += new System.EventHandler(this.metaFileButton_Click);
            // 
            // svgToolStripButton
            // 
            this.svgToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("svgToolStripButton.Image")));
            this.svgToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.svgToolStripButton.Name = "svgToolStripButton";
            this.svgToolStripButton.Size = new System.Drawing.Size(36, 51);
            this.svgToolStripButton.Text = "SVG";
            this.svgToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.svgToolStripButton.ToolTipText = "Save as SVG and open";
            this.svgToolStripButton.Click += new System.EventHandler(this.svgToolStripButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = ((System.Drawing.Image)(resources.GetObject("pdfButton.Image")));
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(36, 51);
            this.pdfButton.Text = "PDF";
            this.pdfButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // allYearToolStripButton
            // 
            this.allYearToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("allYearToolStripButton.Image")));
            this.allYearToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.allYearToolStripButton.Name = "allYearToolStripButton";
            this.allYearToolStripButton.Size = new System.Drawing.Size(58, 51);
            this.allYearToolStripButton.Text = "כל השנה";
            this.allYearToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.allYearToolStripButton.Click += new System.EventHandler(this.allYearToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // prevYeartoolStripButton
            // 
            this.prevYeartoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("prevYeartoolStripButton.Image")));
            this.prevYeartoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prevYeartoolStripButton.Name = "prevYeartoolStripButton";
            this.prevYeartoolStripButton.Size = new System.Drawing.Size(70, 51);
            this.prevYeartoolStripButton.Text = "שנה קודמת";
            this.prevYeartoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.prevYeartoolStripButton.Click += new System.EventHandler(this.prevYeartoolStripButton_Click);
            // 
            // prevMonthToolStripButton
            // 
            this.prevMonthToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("prevMonthToolStripButton.Image")));
            this.prevMonthToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prevMonthToolStripButton.Name = "prevMonthToolStripButton";
            this.prevMonthToolStripButton.Size = new System.Drawing.Size(65, 51);
            this.prevMonthToolStripButton.Text = "חודש קודם";
            this.prevMonthToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.prevMonthToolStripButton.Click += new System.EventHandler(this.prevMonthToolStripButton_Click);
            // 
            // currentMonthToolStripButton
            // 
            this.currentMonthToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("currentMonthToolStripButton.Image")));
            this.currentMonthToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.currentMonthToolStripButton.Name = "currentMonthToolStripButton";
            this.currentMonthToolStripButton.Size = new System.Drawing.Size(66, 51);
            this.currentMonthToolStripButton.Text = "חודש נוכחי";
            this.currentMonthToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.currentMonthToolStripButton.Click += new System.EventHandler(this.currentMonthToolStripButton_Click);
            // 
            // nextMonthToolStripButton
            // 
            this.nextMonthToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nextMonthToolStripButton.Image")));
            this.nextMonthToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextMonthToolStripButton.Name = "nextMonthToolStripButton";
            this.nextMonthToolStripButton.Size = new System.Drawing.Size(63, 51);
            this.nextMonthToolStripButton.Text = "חודש הבא";
            this.nextMonthToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.nextMonthToolStripButton.Click += new System.EventHandler(this.nextMonthToolStripButton_Click);
            // 
            // nextYearToolStripButton
            // 
            this.nextYearToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nextYearToolStripButton.Image")));
            this.nextYearToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextYearToolStripButton.Name = "nextYearToolStripButton";
            this.nextYearToolStripButton.Size = new System.Drawing.Size(67, 51);
            this.nextYearToolStripButton.Text = "שנה הבאה";
            this.nextYearToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.nextYearToolStripButton.ToolTipText = "שנה הבאה";
            this.nextYearToolStripButton.Click += new System.EventHandler(this.nextYearToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // optionsToolStripButton
            // 
            this.optionsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripButton.Image")));
            this.optionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.optionsToolStripButton.Name = "optionsToolStripButton";
            this.optionsToolStripButton.Size = new System.Drawing.Size(61, 51);
            this.optionsToolStripButton.Text = "אפשרויות";
            this.optionsToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.optionsToolStripButton.Click += new System.EventHandler(this.optionsToolStripButton_Click);
            // 
            // stylesToolStripButton
            // 
            this.stylesToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("stylesToolStripButton.Image")));
            this.stylesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stylesToolStripButton.Name = "stylesToolStripButton";
            this.stylesToolStripButton.Size = new System.Drawing.Size(49, 51);
            this.stylesToolStripButton.Text = "סגנונות";
            this.stylesToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.stylesToolStripButton.Click += new System.EventHandler(this.stylesToolStripButton_Click);
            // 
            // locationStripButton
            // 
            this.locationStripButton.Image = ((System.Drawing.Image)(resources.GetObject("locationStripButton.Image")));
            this.locationStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.locationStripButton.Name = "locationStripButton";
            this.locationStripButton.Size = new System.Drawing.Size(41, 51);
            this.locationStripButton.Text = "מיקום";
            this.locationStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.locationStripButton.Click += new System.EventHandler(this.locationStripButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = ((System.Drawing.Image)(resources.GetObject("printButton.Image")));
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 51);
            this.printButton.Text = "הדפסה";
            this.printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 51);
            // 
            // toolMyEvent
            // 
            this.toolMyEvent.Image = ((System.Drawing.Image)(resources.GetObject("toolMyEvent.Image")));
            this.toolMyEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMyEvent.Name = "toolMyEvent";
            this.toolMyEvent.Size = new System.Drawing.Size(50, 51);
            this.toolMyEvent.Text = "אירועים";
            this.toolMyEvent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMyEvent.Click += new System.EventHandler(this.toolMyEvent_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 671);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.calendarPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "הלוח שלי";
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
