/*
 * Entry point: enables visual styles, then runs MainForm with the command-line arguments until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace MiroZaPro
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
