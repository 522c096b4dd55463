/*
 * Launches an external helper program from the application's autodata folder for one vehicle,
 * passing a mode, a tax identifier and optionally the vehicle's mid code as one quoted,
 * pipe-separated argument. When no mid is given, it is first read from nex_wyp_pojazdy by vehicle
 * id. Standard edition or an expired subscription stops the call with a message. Every exception
 * is swallowed silently.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Data.SqlClient;

namespace Program
{
    class AutoData
    {
        //tryb: 
        //    0-import, 1-equa, 2-ktype+simple, 3-ktype+multi
        //    4-ktype+simple,podlaczenie bezposrednie, grupowanie po SumaID,SumaOemNo,SumaMid
        //    5-edit katalog, ktype+simple
        //mid: puste, 0, maska [mmm]
        public void otworzAutodata(string tryb, string idPojazdu, string midPojazdu)
        {
            try
            {
                if (midPojazdu == "")
                {
                    try
                    {
                        using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                        {
                            conn.Open();
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp_pojazdy where poj_id=@poj_id", conn);
                            // A null id is sent as SQL NULL, which matches no row and leaves the
                            // mid empty.
                            adapter.SelectCommand.Parameters.AddWithValue("@poj_id", (object)idPojazdu ?? DBNull.Value);
                            DataTable moid = new DataTable();
                            adapter.Fill(moid);
                            // If no row is found, Rows[0] throws, the inner catch ignores it, and
                            // midPojazdu stays "", so the mode-only launch runs later.
                            midPojazdu = moid.Rows[0]["poj_mid"].ToString();
                        }
                    }
                    catch
                    {
                    }
                }

                if (Program.Properties.Settings.Default.programStandard)
                {
                    MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                    return;
                }
                else if (Program.Properties.Settings.Default.programAbonamentData < System.Convert.ToInt64(System.DateTime.Now.ToString("yyyyMMdd")))
                {
                    MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                    return;
                }

                string argument = "";
                // Mids shorter than 3 characters, such as "" or "0", launch with mode and
                // identifier only. Longer ones add the mid as a third field. A mid of exactly 3
                // characters matches neither branch, so nothing is launched.
                if (midPojazdu.Length < 3)
                {
                    if (Program.Properties.Settings.Default.programUzytkownikHaslo == "<SERVICE_PASSWORD>")
                    {
                        // Quotes are stripped so that the whole value stays one command-line
                        // argument.
                        argument += " \"" + (tryb ?? "").Replace("\"", "") + "|1111111111\"";
                    }
                    else
                    {
                        argument += " \"" + (tryb ?? "").Replace("\"", "") + "|" + Program.Properties.Settings.Default.SubiektNIP + "\"";
                    }
                    string fileName = Application.StartupPath + @"\autodata\AutoData_VeldaniaNEX.exe";
                    Process simpleProc = new Process { StartInfo = { Arguments = argument, FileName = fileName, WorkingDirectory = Path.GetDirectoryName(fileName) } };
                    simpleProc.Start();
                    // The caller blocks here until the helper process exits.
                    simpleProc.WaitForExit();
                }
                else if (midPojazdu.Length > 3)
                {
                    if (Program.Properties.Settings.Default.programUzytkownikHaslo == "<SERVICE_PASSWORD>")
                    {
                        argument += " \"" + (tryb ?? "").Replace("\"", "") + "|1111111111|" + midPojazdu.Replace("\"", "") + "\"";
                    }
                    else
                    {
                        argument += " \"" + (tryb ?? "").Replace("\"", "") + "|" + Program.Properties.Settings.Default.SubiektNIP + "|" + midPojazdu.Replace("\"", "") + "\"";
                    }

                    string fileName = Application.StartupPath + @"\autodata\AutoData_VeldaniaNEX.exe";
                    Process simpleProc = new Process { StartInfo = { Arguments = argument, FileName = fileName, WorkingDirectory = Path.GetDirectoryName(fileName) } };
                    simpleProc.Start();
                    simpleProc.WaitForExit();

                }
            }
            catch{}
        }
    }
}
