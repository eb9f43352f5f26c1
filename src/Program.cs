/*
 * Starts the Windows Forms message loop with the report form as its main window.
 */
using System;
using System.Windows.Forms;

namespace TalleRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmRaportyExcel());
        }
    }
}
