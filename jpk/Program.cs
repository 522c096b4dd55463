using System;
using System.Windows.Forms;

namespace jpk
{
    static class Program
    {
        /// <summary>
        /// Started by the main program as jpk\jpk.exe "connection string" "JPK_VAT" (or "JPK_FA").
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
