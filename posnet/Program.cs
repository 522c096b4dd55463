/*
 * Before the main form opens, checks under HKEY_CLASSES_ROOT whether a type library is registered.
 * If it is not, runs regsvr32 silently with elevation on PosnetLib.ocx in the startup folder and
 * waits for it to finish. If the check throws, it starts the same registration without waiting,
 * shows the exception text, and still opens the form.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;  // Process Class
using Microsoft.Win32;   // For RegistryKey


namespace posnet
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            try
            {
                // The key is opened read-only, and a null result means it is absent, which is
                // taken to mean the library is not registered.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("TypeLib\\{04482BBE-BCD6-4BD9-994F-03B26E832DBD}", false);

                if (key == null)
                {
                    ProcessStartInfo processInfo = new ProcessStartInfo();
                    processInfo.FileName = "regsvr32.exe";
                    processInfo.Arguments = "/s \"" + Application.StartupPath + "\\PosnetLib.ocx\"";
                    // The "runas" verb asks Windows for elevation.
                    processInfo.Verb = "runas";
                    // Wait for registration to finish before the form below opens.
                    using (Process regProcess = Process.Start(processInfo))
                    {
                        // Process.Start can return null when no new process is started, so the
                        // wait is skipped then.
                        if (regProcess != null)
                            regProcess.WaitForExit();
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = "regsvr32.exe";
                processInfo.Arguments = "/s \"" + Application.StartupPath + "\\PosnetLib.ocx\"";
                processInfo.Verb = "runas";
                // A failed or declined launch is ignored here so the message box below still
                // shows.
                try
                {
                    Process.Start(processInfo);
                }
                catch (Exception)
                {
                }
                MessageBox.Show(ex.ToString());
            }

            // This runs whether registration succeeded, failed or was skipped.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
