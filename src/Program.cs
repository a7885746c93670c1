/*
 * Enables visual styles and GDI text rendering for controls, then runs a PsyJ_CS2 form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Psy_CS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PsyJ_CS2());
        }
    }
}
