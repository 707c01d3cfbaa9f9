/*
 * Runs the Main form on the STA thread Windows Forms needs.
 */
using System;
using System.Windows.Forms;

namespace App
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
