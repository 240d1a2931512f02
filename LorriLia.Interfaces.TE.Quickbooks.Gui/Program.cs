using System;
using System.Windows.Forms;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
