// Stands in for "regsvr32 PosnetLib.ocx", the installation of the PosnetLib control: registers the control's
// stand-in (PosnetLib.dll in this program's folder) under HKEY_CLASSES_ROOT\TypeLib, the key that Posnet.exe
// looks up at start. Under Mono that key lives in /etc/mono/registry, so like regsvr32 it needs an
// administrator (root).
using System;
using System.IO;
using Microsoft.Win32;

namespace regPosnetLib
{
    static class Program
    {
        static void Main()
        {
            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosnetLib.dll");
            RegistryKey key = Registry.ClassesRoot.CreateSubKey("TypeLib\\{04482BBE-BCD6-4BD9-994F-03B26E832DBD}\\1.0");
            key.SetValue("", "PosnetLib");
            RegistryKey win32 = key.CreateSubKey("0\\win32");
            win32.SetValue("", plik);
            win32.Close();
            key.Close();
            Console.WriteLine("Zarejestrowano " + plik);
        }
    }
}
