/*
 * Starts the Windows Forms application on a single-threaded apartment thread, with an Osillograph
 * form as its main window.
 */
using System;
using System.Windows.Forms;

namespace Advantech.ActiveDaq.DesignReference
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Osillograph());
        }
    }
}
