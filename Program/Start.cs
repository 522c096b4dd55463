using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Program
{
    static class Start
    {
        [STAThread]
        static void Main()
        {
            // the program reads and writes dates in the Polish short form of Windows (yyyy-MM-dd); Mono's is dd.MM.yyyy
            CultureInfo kultura = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            if (kultura.Name == "pl-PL") kultura.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture = kultura;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
