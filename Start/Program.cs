/*
 * Entry point. It sets Windows Forms rendering, runs the start, and shows the main window until it
 * closes, then disposes the window and the session object.
 */
using System;
using System.Windows.Forms;
using ProductionCommon;

namespace Produkcja.Start
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Cl_Start.Inicjuj();
            // The as-cast yields null when Common is not IDisposable, and a using block over null
            // skips disposal.
            using (Cl_Common.Common as IDisposable)
            using (Form vrlOkno = Cl_Start.UtworzOknoGlowne())
                Application.Run(vrlOkno);
        }
    }
}
