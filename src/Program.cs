/*
 * Starts the Windows Forms message loop with the demo form as its main window.
 */
using System;
using System.Windows.Forms;

namespace StreetSmart_Simple_Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SimpleDemo());
        }
    }
}
