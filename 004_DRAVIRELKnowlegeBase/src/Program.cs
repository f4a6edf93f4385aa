/*
 * Starts the knowledge base window on a single-threaded apartment thread, as Windows Forms
 * requires.
 */
using System;
using System.Windows.Forms;

namespace DRAVIREL.KnowlegeBase
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new fmMain());
        }
    }
}
