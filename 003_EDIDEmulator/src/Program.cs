/*
 * Entry point: turns on visual styles, empties the debug log, then runs the EDIDEmulator form
 * until it closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace EDIDEmulator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This runs before Run, so the log file holds only this session's messages.
            ModuleHelper.ClearDebugLog();
            Application.Run(new EDIDEmulator());
        }
    }
}
