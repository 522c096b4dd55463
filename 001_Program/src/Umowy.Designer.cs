namespace Program
{
    using System;
    using System.Windows.Forms;
    using System.Linq;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Data;
    using Microsoft.Win32;
    using System.Resources;
    using DevComponents.DotNetBar;

    using MySql.Data.MySqlClient;
    public partial class Umowy : Form
    {
        #region Metody
        private void WpfZdrzenie(string nexo_connect, string nexo_sqlSerwer, string nexo_sqlBaza, string nexo_sqlLogowanie, string nexo_sqlLogin, string nexo_sqlHaslo, string nexo_subiektLogin, string nexo_subiektHaslo, string nexo_program, string nexo_zdarzenie, string nexo_idGlowne, string nexo_subiektOddzial, string nexo_subiektMagazyn, string nexo_przeznaczenie, string nexo_dfOpoznienie, string nexo_utrzymujPolaczenie)
        {
            try
            {

                string _connect = Properties.Settings.Default.connectString;
                string txt = "\r\ndelete from nex_wyp_nexoZdarzenia where nexo_user=@nexo_user\r\n\r\nINSERT INTO [nex_wyp_nexoZdarzenia]\r\n           ([nexo_user]\r\n           ,[nexo_connect]\r\n           ,[nexo_sqlSerwer]\r\n           ,[nexo_sqlBaza]\r\n           ,[nexo_sqlLogowanie]\r\n           ,[nexo_sqlLogin]\r\n           ,[nexo_sqlHaslo]\r\n           ,[nexo_subiektLogin]\r\n           ,[nexo_subiektHaslo]\r\n           ,[nexo_program]\r\n           ,[nexo_zdarzenie]\r\n           ,[nexo_idGlowne]\r\n           ,[nexo_subiektOddzial]\r\n           ,[nexo_subiektMagazyn]\r\n           ,[nexo_przeznaczenie]\r\n           ,[nexo_dfOpoznienie]\r\n           ,[nexo_utrzymujPolaczenie])\r\n     VALUES\r\n           (@nexo_user\r\n           ,@nexo_connect\r\n           ,@nexo_sqlSerwer\r\n           ,@nexo_sqlBaza\r\n           ,@nexo_sqlLogowanie\r\n           ,@nexo_sqlLogin\r\n           ,@nexo_sqlHaslo\r\n           ,@nexo_subiektLogin\r\n           ,@nexo_subiektHaslo\r\n           ,@nexo_program\r\n           ,@nexo_zdarzenie\r\n           ,@nexo_idGlowne\r\n           ,@nexo_subiektOddzial\r\n           ,@nexo_subiektMagazyn\r\n           ,@nexo_przeznaczenie\r\n           ,@nexo_dfOpoznienie\r\n           ,@nexo_utrzymujPolaczenie)";

                SqlConnection conn = new SqlConnection(_connect);
                SqlCommand comm = new SqlCommand(txt, conn);
                Func<string, string> wartosc = v => (v ?? "").Replace("<>", "");
                comm.Parameters.AddWithValue("@nexo_user", wartosc(nazwakomputera));
                comm.Parameters.AddWithValue("@nexo_connect", wartosc(nexo_connect));
                comm.Parameters.AddWithValue("@nexo_sqlSerwer", wartosc(nexo_sqlSerwer));
                comm.Parameters.AddWithValue("@nexo_sqlBaza", wartosc(nexo_sqlBaza));
                comm.Parameters.AddWithValue("@nexo_sqlLogowanie", wartosc(nexo_sqlLogowanie));
                comm.Parameters.AddWithValue("@nexo_sqlLogin", wartosc(nexo_sqlLogin));
                comm.Parameters.AddWithValue("@nexo_sqlHaslo", wartosc(nexo_sqlHaslo));
                comm.Parameters.AddWithValue("@nexo_subiektLogin", wartosc(nexo_subiektLogin));
                comm.Parameters.AddWithValue("@nexo_subiektHaslo", wartosc(nexo_subiektHaslo));
                comm.Parameters.AddWithValue("@nexo_program", wartosc(nexo_program));
                comm.Parameters.AddWithValue("@nexo_zdarzenie", wartosc(nexo_zdarzenie));
                comm.Parameters.AddWithValue("@nexo_idGlowne", wartosc(nexo_idGlowne));
                comm.Parameters.AddWithValue("@nexo_subiektOddzial", wartosc(nexo_subiektOddzial));
                comm.Parameters.AddWithValue("@nexo_subiektMagazyn", wartosc(nexo_subiektMagazyn));
                comm.Parameters.AddWithValue("@nexo_przeznaczenie", wartosc(nexo_przeznaczenie));
                comm.Parameters.AddWithValue("@nexo_dfOpoznienie", "0");
                comm.Parameters.AddWithValue("@nexo_utrzymujPolaczenie", wartosc(nexo_utrzymujPolaczenie));
                try
                {
                    conn.Open();
                }
                catch { }

                comm.ExecuteNonQuery();
                try
                {
                    conn.Close();
                }
                catch { }
            }
            catch
            {
                MessageBox.Show("Błąd dodania zdarzenia do NEXO");
            }
        }
        private bool WpfCzyUruchomiony()
        {
            string s = "";
            try
            {


                Process[] processes = Process.GetProcesses().Where(p => p.SessionId == Process.GetCurrentProcess().SessionId).ToArray();

                foreach (Process p in processes)
                {
                    s += p.ProcessName + "\r\n";
                    if (p.ProcessName == "nexo004wpf")
                    {
                        ShowWindow(p.MainWindowHandle, 1);
                        return true;
                    }
                }
                return false;

            }
            catch (Exception)
            {

                return false;
            }

        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
