/*
 * Loads the style library before any form is created, then enables visual styles and runs the MDI
 * main form on the STA thread that WinForms requires.
 */
using System;
using System.Windows.Forms;
using SELRADEX.Services;
using SELRADEX.ServerData;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinEditors;
using System.IO;
using Infragistics.Win.Printing;
using SELRADEX.Utils;


namespace Administration
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            StyleManager.Load(StyleLibrary.AdministrationIsl);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIForm());
        }
    }
}
