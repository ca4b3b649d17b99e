/*
 * Runs Form1 as the application's main window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace CAN_2054C_demo
{
    static class Program
    {
        // -----[Main]-----------------------------------------------------
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
