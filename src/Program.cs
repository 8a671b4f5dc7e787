/*
 * Starts the application on an en-US culture thread and runs MainForm until the window closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
#region JewishTime in use
using JewishTimes;
#endregion

namespace MakeCalendar
{
    static partial class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both culture settings are fixed, so number and date formatting does not depend on
            // the machine's regional settings.
            System.Globalization.CultureInfo ci =
                System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
