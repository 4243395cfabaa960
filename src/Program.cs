/*
 * Starts the app by running Form1's message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace pokus_knihovna
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
