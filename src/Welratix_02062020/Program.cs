/*
 * Starts the Windows Forms message loop with frmWelratix as the main window.
 */
using System;
using System.Windows.Forms;

namespace Zalrevik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmWelratix());
        }
    }
}
